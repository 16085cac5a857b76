/*
 * Checks the license window against a local HTTP listener that refuses every key, and against a
 * port where nothing listens. The tests assert that no license file exists at the end, so they
 * depend on starting without one and on the window never creating one.
 */
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using TELRAREX.Properties;
using TELRAREX.Stubs;
using Xunit;

namespace TELRAREX.Tests
{
    public class LicenseTests
    {
        private const string LicenseFile = Constants.PATH + @"\LIC";

        /// <summary>
        /// Binding port 0 lets the system choose a free port. The probe is stopped at once, leaving
        /// the port free for the listener, or unanswered when no listener is started.
        /// </summary>
        private static string FreePrefix()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return "http://127.0.0.1:" + port + "/";
        }

        private static Dialogs Register(frmLicense form, string key)
        {
            Dialogs.Find<TextBox>(form, "LicenseKeyTextBox").Text = key;
            // A null save path makes Dialogs cancel any save dialog, while message boxes are
            // closed and their text is kept.
            return Dialogs.Answer(null, () => Dialogs.Find<Button>(form, "RegisterButton").PerformClick());
        }

        [Fact]
        public void WithoutALicenseTheLicenseWindowShowsAndClosingItClosesTheMainWindow()
        {
            Assert.False(File.Exists(LicenseFile));
            frmParent main = new frmParent();
            // As Program.Main starts it: Run returns once the main window has closed.
            Dialogs dialogs = Dialogs.Answer(null, () => Application.Run(main));
            // The License window is the only modal window answered, and closing it ends the run of
            // the main window.
            Assert.Equal("License", dialogs.Closed.Single().Text);
            Assert.True(main.IsDisposed);
        }

        [Fact]
        public void RefusedRegistrationReportsTheServerMessageAndWritesNoLicense()
        {
            string prefix = FreePrefix();
            HttpListener server = LicenseServer.Start(prefix);
            Settings.Default["API_PATH"] = prefix + "api/license/";
            try
            {
                using (frmLicense form = new frmLicense())
                {
                    form.Show();
                    // Received is static and lasts as long as the process, so it is cleared before
                    // this test counts its requests.
                    LicenseServer.Received.Clear();
                    // An empty key marks the error label without any request reaching the server.
                    Register(form, "");
                    Assert.Empty(LicenseServer.Received);
                    Assert.True(Dialogs.Find<Label>(form, "LicenseKeyError").Visible);

                    Dialogs dialogs = Register(form, "KEY-123");
                    Assert.Contains("\"LicenseKey\":\"KEY-123\"", Assert.Single(LicenseServer.Received));
                    Assert.Contains("403", dialogs.Messages.Single());
                    Assert.Contains("License key refused.", dialogs.Messages.Single());
                    Assert.False(Dialogs.Find<Label>(form, "LicenseKeyError").Visible);
                    Assert.False(form.IsDisposed);
                }
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion fails. The listener's
                // pending callback then returns on the exception.
                server.Stop();
            }
            Assert.False(File.Exists(LicenseFile));
        }

        [Fact]
        public void UnreachableServerShowsAMessage()
        {
            Settings.Default["API_PATH"] = FreePrefix() + "api/license/";
            using (frmLicense form = new frmLicense())
            {
                form.Show();
                Dialogs dialogs = Register(form, "KEY-123");
                Assert.StartsWith("Could not reach the license server!", dialogs.Messages.Single());
            }
            Assert.False(File.Exists(LicenseFile));
        }
    }
}
