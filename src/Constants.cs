namespace TELRAREX
{
    public static class Constants
    {
        /// <summary>
        /// Ends with a slash so an action name such as API_REGISTER can follow directly. Read from the
        /// application setting API_PATH, so the built .exe.config can point it at another server.
        /// </summary>
        public static string API_PATH => Properties.Settings.Default.API_PATH;
        public const string API_REGISTER = "Register";
        public const string API_REVOKE = "Revoke";

        public const string PATH = @"C:\Users\Public\Documents\system\lic";
        public const string ENC_KEY = "ENC_KEY_PLACEHOLDER";
    }
}
