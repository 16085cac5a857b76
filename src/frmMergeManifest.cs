using System.Windows.Forms;

namespace TELRAREX
{
    /// <summary>
    /// Opened from the Merge Manifest menu item. Nothing in the program says yet what this window does, so
    /// it holds no controls.
    /// </summary>
    public partial class frmMergeManifest : Form
    {
        public frmMergeManifest()
        {
            InitializeComponent();
        }
    }
}
