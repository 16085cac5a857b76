/*
 * Posts license data as JSON to a given URL and returns the HTTP response, trying up to three
 * times with a one-second pause after each failed attempt.
 */
using Newtonsoft.Json;
using System.Net.Http;
using System.Text;
using System.Windows.Forms;
using System.Threading.Tasks;
using System;

namespace TELRAREX
{
    public class APIHelper
    {
        //Retry 3 times
        const int NumberOfRetries = 3;

        //period of wait before attempting again
        const int DelayOnRetry = 1000;

        public static HttpResponseMessage RegisterLicense(string url, LicenseBindingModel LicenseInformation)
        {
            HttpResponseMessage _Result = new HttpResponseMessage();

            using (var httpClient = new HttpClient())
            {
                for (int i = 1; i <= NumberOfRetries; ++i)
                {
                    try
                    {
                        var json = JsonConvert.SerializeObject(LicenseInformation);

                        var content = new StringContent(json, Encoding.UTF8, "application/json");

                        // Only exceptions cause a retry; a response with an error status returns
                        // at once. The filter lets the third attempt's exception escape to the
                        // caller.
                        return httpClient.PostAsync(url, content).Result;
                    }
                    catch (Exception) when (i < NumberOfRetries)
                    {
                        Task.Delay(DelayOnRetry).Wait();
                    }
                }
            }

            return _Result;
        }
    }
}
