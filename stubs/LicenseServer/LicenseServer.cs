// STAND-IN: a license server for trying and testing license registration here. The real server
// cannot be had, so this one never issues a license: it answers every request with 403 and a
// short JSON message, and prints what it received.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;

namespace TELRAREX.Stubs
{
    public static class LicenseServer
    {
        /// <summary>
        /// The bodies of the requests received so far.
        /// </summary>
        public static readonly List<string> Received = new List<string>();

        /// <summary>
        /// Listens on the prefix, for example http://127.0.0.1:5080/, until the listener is
        /// stopped.
        /// </summary>
        public static HttpListener Start(string prefix)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            listener.BeginGetContext(Answer, listener);
            return listener;
        }

        private static void Answer(IAsyncResult result)
        {
            HttpListener listener = (HttpListener)result.AsyncState;
            HttpListenerContext context;
            try
            {
                context = listener.EndGetContext(result);
                listener.BeginGetContext(Answer, listener);
            }
            catch (Exception)
            {
                // The listener was stopped.
                return;
            }

            string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
            lock (Received)
            {
                Received.Add(body);
            }
            Console.WriteLine(context.Request.HttpMethod + " " + context.Request.Url.AbsolutePath + " " + body);

            byte[] answer = Encoding.UTF8.GetBytes("{\"Message\":\"License key refused.\"}");
            context.Response.StatusCode = 403;
            context.Response.ContentType = "application/json";
            context.Response.OutputStream.Write(answer, 0, answer.Length);
            context.Response.Close();
        }

        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:5080/";
            Start(prefix);
            Console.WriteLine("License server stand-in refusing every request at " + prefix + "; Ctrl+C stops it.");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
        }
    }
}
