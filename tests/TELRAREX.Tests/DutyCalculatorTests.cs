/*
 * Drives the duty calculator through its window and through RateCalculator directly, checking the
 * charges produced for fixed inputs. The window test fills each input box by control name, clicks
 * Calculate and reads the ten result boxes back as decimals. The other two tests build
 * RateCalculator objects and compare their properties.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace TELRAREX.Tests
{
    public class DutyCalculatorTests
    {
        [Fact]
        public void WorkedExampleThroughTheWindow()
        {
            using (frmDutyCalculator form = new frmDutyCalculator())
            {
                form.Show();
                Dialogs.Find<Control>(form, "USPricePaidTextBox").Text = "100";
                Dialogs.Find<Control>(form, "WeightTextBox").Text = "11";
                Dialogs.Find<CheckBox>(form, "KGCheckBox").Checked = false;
                Dialogs.Find<Control>(form, "ExchangeRateTextBox").Text = "150";
                Dialogs.Find<Control>(form, "PerKiloRateTextBox").Text = "2";
                Dialogs.Find<Control>(form, "DutyRateTextBox").Text = "20";
                Dialogs.Find<Control>(form, "GCTRateTextBox").Text = "16.5";
                Dialogs.Find<Control>(form, "PDiscountTextBox").Text = "10";
                Dialogs.Find<CheckBox>(form, "ComCAFCheckBox").Checked = false;
                Dialogs.Find<Button>(form, "CalculateButton").PerformClick();

                string[] results = { "FreightTextBox", "DutyTextBox", "SCFTextBox", "ENVLTextBox", "CAFTextBox", "GCTTextBox",
                    "StampDutyTextBox", "SubTotalTextBox", "DiscountTextBox", "TotalTextBox" };
                // The expected figures fit together. Freight 1500 plus the six charges 3333, 50,
                // 83.32, 2500, 3321.67 and 100 gives the 10887.99 subtotal. Ten percent of that,
                // 1088.799, rounds to the 1088.80 discount, and 10887.99 − 1088.80 leaves 9799.19.
                Assert.Equal(new[] { 1500.00m, 3333.00m, 50.00m, 83.32m, 2500.00m, 3321.67m, 100.00m, 10887.99m, 1088.80m, 9799.19m },
                    results.Select(name => decimal.Parse(Dialogs.Find<Control>(form, name).Text)));
            }
        }

        [Fact]
        public void StampDutyThreshold()
        {
            // CIF is (price + freight) x 1.01 x exchange rate: 5500 exactly stays under the threshold.
            decimal atThreshold = 5500m / 1.01m;
            Assert.Equal(5.00m, new RateCalculator(atThreshold, 0, 1, 0, 0, 0, 0, false).StampDuty);
            // One hundredth above the threshold, the stamp duty jumps from 5 to 100.
            Assert.Equal(100.00m, new RateCalculator(atThreshold + 0.01m, 0, 1, 0, 0, 0, 0, false).StampDuty);
        }

        [Fact]
        public void CommercialCAFDoublesTheFeeAndEntersTheTotals()
        {
            RateCalculator retail = new RateCalculator(100, 5, 150, 2, 0.2m, 0.165m, 0.1m, false);
            RateCalculator commercial = new RateCalculator(100, 5, 150, 2, 0.2m, 0.165m, 0.1m, true);
            Assert.Equal(5000.00m, commercial.CAFRate);
            // The two calculators differ only in the last argument, so the commercial total
            // exceeds the retail one by exactly the extra 2500 of fee.
            Assert.Equal(retail.TotalCostBeforeDiscount + 2500m, commercial.TotalCostBeforeDiscount);
            Assert.Equal(commercial.TotalCostBeforeDiscount - commercial.TotalDiscountAmount, commercial.TotalCost);
        }
    }
}
