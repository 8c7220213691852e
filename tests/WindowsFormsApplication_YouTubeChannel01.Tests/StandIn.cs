using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    /// <summary>
    /// Starts the stand-in server of stubs/YouTubeStandIn on a free port and points the program at
    /// it: the stubs through YOUTUBE_STANDIN_URL, the user page through the YouTubeUrl setting.
    /// </summary>
    public sealed class StandIn : IDisposable
    {
        public const string ChannelA = "UCstandInChannelA00000001";
        readonly Process server;

        public StandIn()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            int port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            server = Process.Start(new ProcessStartInfo("mono", "YouTubeStandIn.exe " + port)
            {
                WorkingDirectory = AppDomain.CurrentDomain.BaseDirectory,
                UseShellExecute = false,
                RedirectStandardOutput = true
            });
            if (server.StandardOutput.ReadLine()?.StartsWith("listening") != true)
                throw new InvalidOperationException("the stand-in server did not start");
            Url = "http://127.0.0.1:" + port + "/";
            Environment.SetEnvironmentVariable("YOUTUBE_STANDIN_URL", Url);
        }

        static string Url;

        public void Dispose()
        {
            server.Kill();
        }

        /// <summary>Opens Form1 in a new empty current folder, with an application name and API key in the 設定 tab.</summary>
        public static Form1 Open()
        {
            string folder = Path.Combine(Path.GetTempPath(), "youtube-tests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Directory.SetCurrentDirectory(folder);
            var form = Ui.Open();
            Ui.Settings["YouTubeUrl"] = Url;
            Ui.Get<TextBox>(form, "textBoxSettingApiAppName").Text = "tests";
            Ui.Get<TextBox>(form, "textBoxSettingApiKey").Text = "test-key";
            Ui.Get<TextBox>(form, "textBoxRegionCode").Text = "";
            return form;
        }

        /// <summary>Saves one video from the upper box of the 個別 tab.</summary>
        public static void Download(Form1 form, string urlOrId)
        {
            Ui.Get<TextBox>(form, "textBoxMainDownloadVideo").Text = urlOrId;
            Ui.Click(form, "buttonMainDownloadVideo");
        }
    }

    [CollectionDefinition("stand-in")]
    public class StandInCollection : ICollectionFixture<StandIn>
    {
    }
}
