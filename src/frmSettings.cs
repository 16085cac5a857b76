using System;
using System.Windows.Forms;
using TELRAREX.Properties;

namespace TELRAREX
{
    /// <summary>
    /// Edits the user settings that the Duty Calculator and the XML windows read when they open.
    /// </summary>
    public partial class frmSettings : Form
    {
        public frmSettings()
        {
            InitializeComponent();

            PerKiloRateTextBox.Text = Settings.Default.AIRLINE_PER_KILO_RATE.ToString();
            ExchangeRateTextBox.Text = Settings.Default.EXCHANGE_RATE.ToString();
            CourierTRNTextBox.Text = Settings.Default.COURIER_TRN;
            ConvertToKiloCheckBox.Checked = Settings.Default.CONVERT_TO_KILO;
        }

        /// <summary>
        /// Marks every rate that is not a number, so all of them show at once. Returns false if
        /// any check failed.
        /// </summary>
        private Boolean CheckAllInput()
        {
            bool passedValidation = true;
            PerKiloRateError.Visible = false;
            ExchangeRateError.Visible = false;
            if (!decimal.TryParse(PerKiloRateTextBox.Text, out _))
            {
                PerKiloRateError.Visible = true;
                passedValidation = false;
            }

            if (!decimal.TryParse(ExchangeRateTextBox.Text, out _))
            {
                ExchangeRateError.Visible = true;
                passedValidation = false;
            }

            return passedValidation;
        }

        private void SaveButton_Click(object sender, EventArgs e)
        {
            if (!CheckAllInput()) { return; }

            Settings.Default.AIRLINE_PER_KILO_RATE = decimal.Parse(PerKiloRateTextBox.Text);
            Settings.Default.EXCHANGE_RATE = decimal.Parse(ExchangeRateTextBox.Text);
            Settings.Default.COURIER_TRN = CourierTRNTextBox.Text.Trim();
            Settings.Default.CONVERT_TO_KILO = ConvertToKiloCheckBox.Checked;
            Settings.Default.Save();
            Close();
        }
    }
}
