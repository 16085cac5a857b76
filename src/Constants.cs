namespace TELRAREX
{
    public static class Constants
    {
        /// <summary>
        /// Ends with a slash so an action name such as API_REGISTER can follow directly.
        /// </summary>
        public static string API_PATH => "https://dc.licensing-service.example/api/license/";
        public const string API_REGISTER = "Register";
        public const string API_REVOKE = "Revoke";

        public const string PATH = @"C:\Users\Public\Documents\system\lic";
        public const string ENC_KEY = "ENC_KEY_PLACEHOLDER";
    }
}
