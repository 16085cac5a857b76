/*
 * Reads the shipment inputs from the form's numeric fields, converts them into the units and
 * fractions that RateCalculator takes, and writes each computed charge into the read-only result
 * fields when the calculate button is clicked.
 */
using System;
using System.Windows.Forms;

namespace TELRAREX {
    public partial class frmDutyCalculator: Form {
        public frmDutyCalculator() {
            InitializeComponent();

            // Runs after InitializeComponent, because the controls exist only once it has run; the
            // airline rate and exchange rate start from the saved application settings.
            PerKiloRateTextBox.Text = Properties.Settings.Default.AIRLINE_PER_KILO_RATE.ToString();
            ExchangeRateTextBox.Text = Properties.Settings.Default.EXCHANGE_RATE.ToString();
        }
        private void frmDutyCalculator_Load(object sender, EventArgs e) {

        }

        private void CalculateButton_Click(object sender, EventArgs e) {
            decimal usPricePaid = 0;
            decimal weight = 0;
            decimal exchangeRate = 0;
            decimal airlinePerKiloRate = 0;
            decimal dutyRate = 0;
            decimal GCTRate = 0;
            decimal possibleDiscount = 0;

            // If TryParse fails it leaves the variable at 0, so an unreadable field counts as zero
            // instead of raising an error.
            decimal.TryParse(USPricePaidTextBox.Text, out usPricePaid);
            decimal.TryParse(WeightTextBox.Text, out weight);
            decimal.TryParse(ExchangeRateTextBox.Text, out exchangeRate);
            decimal.TryParse(PerKiloRateTextBox.Text, out airlinePerKiloRate);
            decimal.TryParse(DutyRateTextBox.Text, out dutyRate);
            decimal.TryParse(GCTRateTextBox.Text, out GCTRate);
            decimal.TryParse(PDiscountTextBox.Text, out possibleDiscount);

            // Weight is taken as pounds unless KG is checked, so 22 becomes 10 kg. Rates entered
            // as percentages become fractions, so 15 becomes 0.15.
            var rateCalculator = new RateCalculator(
                usPricePaid,
                KGCheckBox.Checked ? weight : weight / (decimal)2.2,
                exchangeRate,
                airlinePerKiloRate,
                dutyRate / 100,
                GCTRate / 100,
                possibleDiscount / 100,
                ComCAFCheckBox.Checked
            );

            FreightTextBox.Text = rateCalculator.FreightCost.ToString();
            DutyTextBox.Text = rateCalculator.DutyCharge.ToString();
            SCFTextBox.Text = rateCalculator.SCFCharge.ToString();
            ENVLTextBox.Text= rateCalculator.ENVLCharge.ToString();
            CAFTextBox.Text= rateCalculator.CAFRate.ToString();
            GCTTextBox.Text= rateCalculator.GCTCharge.ToString();
            StampDutyTextBox.Text= rateCalculator.StampDuty.ToString();
            SubTotalTextBox.Text= rateCalculator.TotalCostBeforeDiscount.ToString();
            DiscountTextBox.Text= rateCalculator.TotalDiscountAmount.ToString();
            TotalTextBox.Text= rateCalculator.TotalCost.ToString();
        }
    }
}
