using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    [Collection("stand-in")]
    public class DownloadTests
    {
        static string Probe(string file)
        {
            var psi = new ProcessStartInfo("ffprobe", "-v error -show_entries stream=codec_type -of csv=p=0 \"" + file + "\"")
            {
                UseShellExecute = false,
                RedirectStandardOutput = true
            };
            using (var p = Process.Start(psi))
            {
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return string.Join(",", output.Split(new[] { '\n' }, System.StringSplitOptions.RemoveEmptyEntries).OrderBy(s => s));
            }
        }

        static void DownloadOne(Form1 form, string text)
        {
            Ui.Get<TextBox>(form, "textBoxMainDownloadVideo").Text = text;
            Ui.Click(form, "buttonMainDownloadVideo");
        }

        [Fact]
        public void WatchUrlSavesTheVideoWithItsXmlThumbnailRowAndListFile()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    DownloadOne(form, "https://www.youtube.com/watch?v=stdA0000002&t=10s");
                    string file = "./video/20190210-090000_stdA0000002_360_夕方の風景.mp4";
                    Assert.True(File.Exists(file), Ui.Log(form));
                    Assert.Equal("audio,video", Probe(file));
                    Assert.True(File.Exists(file + ".xml"));
                    Assert.True(File.Exists(file + ".jpg"));
                    Assert.Contains("mode=muxing", Ui.Log(form));
                    Ui.Get<TabControl>(form, "tabControlMain").SelectedIndex = 2;
                    Ui.Pump(100);
                    var rows = Ui.Get<DataGridView>(form, "dataGridViewSavedVideos").Rows;
                    Assert.Equal(1, rows.Count);
                    Assert.Equal("夕方の風景", rows[0].Cells["titleDataGridViewTextBoxColumn1"].Value);
                    Assert.Contains("stdA0000002", File.ReadAllText("videolist.xml"));
                }
            });
        }
    }
}
