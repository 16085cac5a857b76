namespace TELRAREX
{
    /// <summary>
    /// The decrypted content of the license file. The license is valid on the machine whose ID it
    /// names.
    /// </summary>
    public class License
    {
        public string MachineID { get; set; }
    }
}
