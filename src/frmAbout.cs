/*
 * Fills the about box with the product name and version of the running assembly while the window
 * is built, and the OK button closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace TELRAREX
{
    /// <summary>
    /// Shows the product name and version of the running assembly.
    /// </summary>
    public partial class frmAbout : Form
    {
        public frmAbout()
        {
            InitializeComponent();

            // This runs after InitializeComponent, because that call creates both labels and
            // leaves their text empty.
            Assembly assembly = Assembly.GetExecutingAssembly();
            ProductLabel.Text = assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
            VersionLabel.Text = "Version " + assembly.GetName().Version.ToString();
        }

        private void OKButton_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
