using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace TELRAREX.Tests
{
    /// <summary>
    /// Answers the modal windows that a handler opens while it runs: a save dialog is given a
    /// path (or cancelled when there is none), and any other modal window, such as a message box,
    /// is closed with its text kept.
    /// </summary>
    public class Dialogs
    {
        public readonly List<string> Messages = new List<string>();
        public readonly List<string> SuggestedNames = new List<string>();
        public readonly List<Form> Closed = new List<Form>();

        public static Dialogs Answer(string savePath, Action action)
        {
            Dialogs dialogs = new Dialogs();
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (sender, e) => dialogs.AnswerOpen(savePath);
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
                timer.Dispose();
            }
            return dialogs;
        }

        private void AnswerOpen(string savePath)
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && f.Visible).ToList())
            {
                List<Control> controls = All(form).ToList();
                ComboBox fileName = controls.OfType<ComboBox>().FirstOrDefault(c => c.DropDownStyle == ComboBoxStyle.DropDown);
                if (form.GetType().FullName.Contains("CommonDialog") && fileName != null)
                {
                    SuggestedNames.Add(fileName.Text);
                    fileName.Text = savePath ?? "";
                    controls.OfType<Button>().First(b => b.Text == (savePath == null ? "Cancel" : "Save")).PerformClick();
                }
                else
                {
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    Messages.Add(text != null ? (string)text.GetValue(form) : form.Text);
                    Closed.Add(form);
                    form.Close();
                }
            }
        }

        private static IEnumerable<Control> All(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in All(child))
                {
                    yield return grandChild;
                }
            }
        }

        /// <summary>
        /// The control of the given name anywhere on the form.
        /// </summary>
        public static T Find<T>(Control form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }
    }
}
