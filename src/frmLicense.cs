using System;
using System.IO;
using System.Net.Http;
using System.Windows.Forms;

namespace TELRAREX
{
    /// <summary>
    /// Registers a license key for this machine with the license server and saves the encrypted
    /// license it sends back where frmParent looks for it.
    /// </summary>
    public partial class frmLicense : Form
    {
        public frmLicense()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and marks the key box when no key was typed.
        /// </summary>
        private Boolean CheckAllInput()
        {
            bool passedValidation = true;
            LicenseKeyError.Visible = false;
            if (LicenseKeyTextBox.Text.Trim() == "")
            {
                LicenseKeyError.Visible = true;
                passedValidation = false;
            }
            return passedValidation;
        }

        /// <summary>
        /// Posts the key and this machine's ID. A success status saves the response body as the
        /// license file and closes the window; a refusal leaves the window open.
        /// </summary>
        private void RegisterButton_Click(object sender, EventArgs e)
        {
            if (!CheckAllInput()) { return; }

            LicenseBindingModel model = new LicenseBindingModel();
            model.LicenseKey = LicenseKeyTextBox.Text.Trim();
            model.MachineID = frmParent.GetMachineID();
            try
            {
                HttpResponseMessage response = APIHelper.RegisterLicense(Constants.API_PATH + Constants.API_REGISTER, model);
                string body = response.Content.ReadAsStringAsync().Result;
                if (response.IsSuccessStatusCode)
                {
                    // The same path that frmParent.LicenseValid reads.
                    Directory.CreateDirectory(Constants.PATH);
                    File.WriteAllText(Constants.PATH + @"\LIC", body);
                    Close();
                }
                else
                {
                    MessageBox.Show("License registration was refused (" + (int)response.StatusCode + " " + response.StatusCode + ").\n\n" + body);
                }
            }
            catch (Exception)
            {
                MessageBox.Show("Could not reach the license server!\n\nCheck the connection and try again.");
            }
        }
    }
}
