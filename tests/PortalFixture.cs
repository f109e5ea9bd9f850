using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

namespace TelreRix.Tests
{
    /// <summary>
    /// Starts the C/O portal stand-in with its shipped data.xml on the ports App.config names
    /// (HTTPS 18543 needs make-cert.sh to have run), and stops it after the portal tests.
    /// </summary>
    public sealed class PortalFixture : IDisposable
    {
        internal const string Token = "dv-7f3c2a91-token";
        private readonly Process _portal;

        public PortalFixture()
        {
            string folder = AppDomain.CurrentDomain.BaseDirectory;
            _portal = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(folder, "CoPortal.exe") + "\" \"" + Path.Combine(folder, "data.xml") + "\" 18180 18543")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            Task<string> listening = _portal.StandardOutput.ReadLineAsync();
            Assert.True(listening.Wait(TimeSpan.FromSeconds(30)) && listening.Result != null, "The portal stand-in did not start.");
        }

        public void Dispose()
        {
            _portal.Kill();
            _portal.WaitForExit();
            _portal.Dispose();
        }
    }

    [CollectionDefinition("Portal")]
    public class PortalCollection : ICollectionFixture<PortalFixture>
    {
    }
}
