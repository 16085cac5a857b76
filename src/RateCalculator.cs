using System;

namespace TELRAREX
{
    /// <summary>
    /// Estimates Jamaica's import charges in J$ for one package bought in US$ and flown in by
    /// weight. Rates are passed as fractions, so a 20% duty is 0.20. Every result is rounded to
    /// two places, and the totals add the rounded amounts.
    /// </summary>
    public class RateCalculator
    {
        // Insurance at 1% of cost and freight, the air-cargo rate.
        private const decimal INSURANCE_RATE = 0.01m;
        private const decimal SCF_RATE = 0.003m;
        private const decimal ENVL_RATE = 0.005m;
        private const decimal CAF = 2500.00m;
        private const decimal COMMERCIAL_CAF = 5000.00m;
        private const decimal STAMP_DUTY_THRESHOLD = 5500m;
        private const decimal STAMP_DUTY_ABOVE_THRESHOLD = 100.00m;
        private const decimal STAMP_DUTY = 5.00m;

        public decimal FreightCost { get; }
        public decimal DutyCharge { get; }
        public decimal SCFCharge { get; }
        public decimal ENVLCharge { get; }
        public decimal CAFRate { get; }
        public decimal GCTCharge { get; }
        public decimal StampDuty { get; }
        public decimal TotalCostBeforeDiscount { get; }
        public decimal TotalDiscountAmount { get; }
        public decimal TotalCost { get; }

        public RateCalculator(decimal usPricePaid, decimal weightKg, decimal exchangeRate, decimal airlinePerKiloRate,
            decimal dutyRate, decimal gctRate, decimal possibleDiscount, bool commercialCAF)
        {
            decimal usFreight = weightKg * airlinePerKiloRate;
            decimal cif = (usPricePaid + usFreight) * (1 + INSURANCE_RATE) * exchangeRate;
            decimal duty = cif * dutyRate;
            decimal scf = cif * SCF_RATE;
            decimal envl = cif * ENVL_RATE;

            FreightCost = Math.Round(usFreight * exchangeRate, 2);
            DutyCharge = Math.Round(duty, 2);
            SCFCharge = Math.Round(scf, 2);
            ENVLCharge = Math.Round(envl, 2);
            CAFRate = commercialCAF ? COMMERCIAL_CAF : CAF;
            GCTCharge = Math.Round((cif + duty + scf + envl) * gctRate, 2);
            StampDuty = cif > STAMP_DUTY_THRESHOLD ? STAMP_DUTY_ABOVE_THRESHOLD : STAMP_DUTY;
            TotalCostBeforeDiscount = FreightCost + DutyCharge + SCFCharge + ENVLCharge + CAFRate + GCTCharge + StampDuty;
            TotalDiscountAmount = Math.Round(TotalCostBeforeDiscount * possibleDiscount, 2);
            TotalCost = TotalCostBeforeDiscount - TotalDiscountAmount;
        }
    }
}
