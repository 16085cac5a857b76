using System.Windows.Forms;

namespace TELRAREX
{
    /// <summary>
    /// Opened from the House AWB menu item. Nothing in the program says yet what this window does, so
    /// it holds no controls.
    /// </summary>
    public partial class frmHouseAWB : Form
    {
        public frmHouseAWB()
        {
            InitializeComponent();
        }
    }
}
