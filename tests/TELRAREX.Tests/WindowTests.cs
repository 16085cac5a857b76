/*
 * Drives the main MDI window and several forms through their controls, as a user would: it clicks
 * menu items and buttons, then checks which windows opened, what the settings form saved and what
 * the About labels show. MenusOpenTheirWindows walks the Customs and Help menus of one parent
 * window. The settings test writes values through one form, reloads the persisted user settings,
 * reads them back in a second form, and resets them in a finally block. Controls are found by menu
 * text or control name, so renaming any of them breaks these tests.
 */
using System.Linq;
using System.Windows.Forms;
using TELRAREX.Properties;
using Xunit;

namespace TELRAREX.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// OfType skips separators and other non-menu items, and Single throws if no item or more
        /// than one item has the text.
        /// </summary>
        private static ToolStripMenuItem Item(ToolStripItemCollection items, string text)
        {
            return items.OfType<ToolStripMenuItem>().Single(m => m.Text == text);
        }

        [Fact]
        public void MenusOpenTheirWindows()
        {
            // The window is not shown, so its license check does not run; the menus are clicked
            // as a user would behind it.
            using (frmParent main = new frmParent())
            {
                Assert.True(main.IsMdiContainer);
                Assert.NotNull(main.Icon);
                ToolStripMenuItem customs = Item(main.MainMenuStrip.Items, "Customs");
                ToolStripMenuItem asycuda = Item(customs.DropDownItems, "ASYCUDA/PCS");
                // The item is hidden, yet the test still clicks it below and expects its form
                // among the children.
                Assert.False(Item(customs.DropDownItems, "Flatten Tariff Codes").Available);
                string[] children = { "Generate XML/Manifest", "Merge XML", "Merge Manifest", "Regflo XML" };
                foreach (string text in children)
                {
                    Item(asycuda.DropDownItems, text).PerformClick();
                }
                Item(customs.DropDownItems, "House AWB").PerformClick();
                Item(customs.DropDownItems, "Duty Calculator").PerformClick();
                Item(customs.DropDownItems, "Flatten Tariff Codes").PerformClick();
                // The expected types follow the click order above, so MdiChildren is expected in
                // opening order. That makes index 2 Merge Manifest and index 4 House AWB.
                Assert.Equal(new[] { typeof(frmASYCUDAXMLManifest), typeof(frmMergeXML), typeof(frmMergeManifest), typeof(frmASYCUDAXMLRegFlo),
                    typeof(frmHouseAWB), typeof(frmDutyCalculator), typeof(frmFlattenTarrifCodes) }, main.MdiChildren.Select(c => c.GetType()));
                Assert.Equal("House AWB", main.MdiChildren[4].Text);
                Assert.Equal("Merge Manifest", main.MdiChildren[2].Text);

                ToolStripMenuItem help = Item(main.MainMenuStrip.Items, "Help");
                Dialogs dialogs = Dialogs.Answer(null, () =>
                {
                    Item(help.DropDownItems, "About").PerformClick();
                    Item(help.DropDownItems, "Settings").PerformClick();
                });
                // About and Settings are expected in dialogs.Closed, in click order, and not among
                // the MDI children.
                Assert.Equal(new[] { typeof(frmAbout), typeof(frmSettings) }, dialogs.Closed.Select(f => f.GetType()));
            }
        }

        [Fact]
        public void SettingSavedInSettingsShowsInANewDutyCalculator()
        {
            try
            {
                using (frmSettings settings = new frmSettings())
                {
                    settings.Show();
                    // "abc" is not a decimal, so saving is expected to show the error label and
                    // leave the stored rate at 0.
                    Dialogs.Find<TextBox>(settings, "PerKiloRateTextBox").Text = "abc";
                    Dialogs.Find<Button>(settings, "SaveButton").PerformClick();
                    Assert.True(Dialogs.Find<Label>(settings, "PerKiloRateError").Visible);
                    Assert.Equal(0m, Settings.Default.AIRLINE_PER_KILO_RATE);

                    Dialogs.Find<TextBox>(settings, "PerKiloRateTextBox").Text = "3.75";
                    Dialogs.Find<TextBox>(settings, "ExchangeRateTextBox").Text = "157.2";
                    Dialogs.Find<Button>(settings, "SaveButton").PerformClick();
                    // A valid save is expected to close and dispose the form.
                    Assert.True(settings.IsDisposed);
                }

                // Read back from the saved user settings, not from this run's memory.
                Settings.Default.Reload();
                using (frmDutyCalculator calculator = new frmDutyCalculator())
                {
                    calculator.Show();
                    Assert.Equal(3.75m, decimal.Parse(Dialogs.Find<Control>(calculator, "PerKiloRateTextBox").Text));
                    Assert.Equal(157.2m, decimal.Parse(Dialogs.Find<Control>(calculator, "ExchangeRateTextBox").Text));
                }
            }
            finally
            {
                // Reset puts the settings back to their defaults, even when an assertion above
                // fails, so later runs start from 0.
                Settings.Default.Reset();
            }
        }

        [Fact]
        public void AboutShowsProductAndVersionAndCloses()
        {
            using (frmAbout about = new frmAbout())
            {
                about.Show();
                Assert.Equal("TELRAREX", Dialogs.Find<Label>(about, "ProductLabel").Text);
                Assert.Equal("Version 1.0.0.0", Dialogs.Find<Label>(about, "VersionLabel").Text);
                Dialogs.Find<Button>(about, "OKButton").PerformClick();
                // OK is expected to close and dispose the form.
                Assert.True(about.IsDisposed);
            }
        }
    }
}
