namespace TELRAREX
{
    /// <summary>
    /// What a license registration posts to the license server.
    /// </summary>
    public class LicenseBindingModel
    {
        public string LicenseKey { get; set; }
        public string MachineID { get; set; }
    }
}
