/*
 * Holds a shipment's fields as plain auto-properties with no logic, so each string starts null,
 * each number zero and each flag false until something sets it.
 */
namespace TELRAREX
{
    /// <summary>
    /// One house shipment of a manifest. The grid binds these properties by DataPropertyName, and
    /// the XML and EDI exports read them back.
    /// </summary>
    public class PackageDTO
    {
        public string AirWayBill { get; set; }
        public string Ctn_reference { get; set; }
        public string Type_of_container { get; set; }
        public string Empty_Full { get; set; }
        public string FullName { get; set; }
        public string LastName { get; set; }
        public string CustomerAddress { get; set; }
        public string Notify { get; set; }
        public string NotifyAddress { get; set; }
        public string Exporter { get; set; }
        public string ExporterAddress { get; set; }
        public string ShippingMarks { get; set; }
        /// <summary>
        /// Kept as text rather than a number, so any count arithmetic must parse it first and can
        /// meet non-numeric input.
        /// </summary>
        public string NumberOfPackages { get; set; }
        public string PackageType { get; set; }
        public string Description { get; set; }
        public string HSCode { get; set; }
        public string PCIndicator { get; set; }
        public string FreightCurrency { get; set; }
        public string CustomsCurrency { get; set; }
        public string InsuranceCurrency { get; set; }
        public string TransportCurrency { get; set; }
        /// <summary>
        /// The weights are double while the money, volume and count fields are decimal, so mixing
        /// them in arithmetic needs an explicit conversion.
        /// </summary>
        public double Weight { get; set; }
        public double FreightWeight { get; set; }
        public decimal VolumeCubicMeter { get; set; }
        public decimal NumCtnThisBOL { get; set; }
        public decimal Value { get; set; }
        public decimal CustomsValue { get; set; }
        public decimal InsuranceValue { get; set; }
        public decimal TransportValue { get; set; }
        /// <summary>
        /// Both flags stay false until they are set.
        /// </summary>
        public bool IncludeRecord { get; set; }
        public bool MasterRecord { get; set; }
    }
}
