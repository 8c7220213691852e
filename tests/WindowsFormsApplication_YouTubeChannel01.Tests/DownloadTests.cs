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
            // Lists the codec type of each stream in the file with ffprobe, one per line, then
            // sorts and joins them. A file with one audio and one video stream gives "audio,video"
            // whatever the stream order.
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

        [Fact]
        public void WatchUrlSavesTheVideoWithItsXmlThumbnailRowAndListFile()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // The watch URL carries an extra t parameter, and the video ID must still be
                    // picked out of it.
                    StandIn.Download(form, "https://www.youtube.com/watch?v=stdA0000002&t=10s");
                    string file = "./video/20190210-090000_stdA0000002_360_夕方の風景.mp4";
                    Assert.True(File.Exists(file), Ui.Log(form));
                    Assert.Equal("audio,video", Probe(file));
                    // Besides the .mp4, an .xml file and a .jpg file named after it with those
                    // suffixes are expected beside it.
                    Assert.True(File.Exists(file + ".xml"));
                    Assert.True(File.Exists(file + ".jpg"));
                    Assert.Contains("mode=muxing", Ui.Log(form));
                    // Tab 2 holds the saved-video grid. It should now list exactly this video, and
                    // videolist.xml on disk should mention it.
                    Ui.ShowTab(form, 2);
                    var rows = Ui.Get<DataGridView>(form, "dataGridViewSavedVideos").Rows;
                    Assert.Equal(1, rows.Count);
                    Assert.Equal("夕方の風景", rows[0].Cells["titleDataGridViewTextBoxColumn1"].Value);
                    Assert.Contains("stdA0000002", File.ReadAllText("videolist.xml"));

                    // A bare ID of the same video must now be refused as already saved, with that
                    // error as the last log line.
                    StandIn.Download(form, "stdA0000002");
                    Assert.EndsWith("■エラー■動画は保存済みです\r\n", Ui.Log(form));
                }
            });
        }

        [Fact]
        public void OneVideoNeedsAnIdAnAppNameAndAnApiKey()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // The three calls pin down the order of checks. A missing ID is reported
                    // first. With an ID but no ApiKey, the ApiKey error appears. With both ApiKey
                    // and AppName empty, the AppName error wins, so AppName is checked before
                    // ApiKey. None of these calls may create the video folder.
                    StandIn.Download(form, "");
                    Assert.EndsWith("■エラー■動画IDが検出できません\r\n", Ui.Log(form));
                    Ui.Get<TextBox>(form, "textBoxSettingApiKey").Text = "";
                    StandIn.Download(form, "stdA0000002");
                    Assert.EndsWith("■エラー■ApiKey が空です\r\n", Ui.Log(form));
                    Ui.Get<TextBox>(form, "textBoxSettingApiAppName").Text = "";
                    StandIn.Download(form, "stdA0000002");
                    Assert.EndsWith("■エラー■AppName が空です\r\n", Ui.Log(form));
                    Assert.False(Directory.Exists("video"));
                }
            });
        }

        [Fact]
        public void MuxedStreamTallerThanTheVideoOnlyStreamIsSavedAsIs()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    StandIn.Download(form, "https://youtu.be/stdA0000001");
                    Assert.Contains("360p / Aac, mode=muxed", Ui.Log(form));
                    string file = "./video/20190110-090000_stdA0000001_240_朝の風景.mp4";
                    Assert.Equal("audio,video", Probe(file));
                }
            });
        }

        [Fact]
        public void VideoWithoutAMuxedOrAVideoOnlyStreamIsSavedFromTheOther()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // stdC0000001 has only separate audio and video streams, so they are merged.
                    // stdC0000002 has only a muxed stream, so that one is saved as is.
                    StandIn.Download(form, "stdC0000001");
                    Assert.Contains("mode=muxing", Ui.Log(form));
                    Assert.Equal("audio,video", Probe("./video/20210110-090000_stdC0000001_360_分離ストリームのみ.mp4"));
                    StandIn.Download(form, "stdC0000002");
                    Assert.Contains("360p / Aac, mode=muxed", Ui.Log(form));
                    Assert.Equal("audio,video", Probe("./video/20210210-090000_stdC0000002_360_映像音声一体のみ.mp4"));
                }
            });
        }

        [Fact]
        public void VideoWithoutStreamsIsLoggedAsAFailure()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // stdA0000005 has an empty stream list. The error is logged, and the video
                    // folder, if it exists at all, must hold no file.
                    StandIn.Download(form, "stdA0000005");
                    Assert.Contains("■エラー■動画リソースのリストが空です", Ui.Log(form));
                    Assert.False(Directory.Exists("video") && Directory.GetFiles("video").Length > 0);
                }
            });
        }

        [Fact]
        public void SeveralLinksSkipDuplicatesAndSavedOnesAndCountThoseTheChannelOrNameFilterRejects()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // stdB0000002 is saved first so that the batch meets an already-saved video.
                    // The text holds four URLs: stdB0000001 in two forms, stdB0000002 and
                    // stdA0000003. Dropping the repeat and the saved one leaves two unsaved. The
                    // channel filter then rejects stdA0000003, so one succeeds, one is filtered,
                    // and the folder holds two .mp4 files.
                    StandIn.Download(form, "stdB0000002");
                    Ui.Get<TextBox>(form, "textBoxMainDownloadVideoMulti").Text =
                        "https://youtu.be/stdB0000001 and https://www.youtube.com/watch?v=stdB0000001\r\n"
                        + "saved: https://www.youtube.com/watch?v=stdB0000002, other channel: https://youtu.be/stdA0000003";
                    Ui.Get<TextBox>(form, "textBoxMainDownloadVideoMultiFilterChannel").Text = "UCstandInChannelB00000002";
                    Ui.Click(form, "buttonMainDownloadVideoMulti");
                    Assert.Contains("検出されたURL: 4個", Ui.Log(form));
                    Assert.Contains("未保存の動画: 2個", Ui.Log(form));
                    Assert.Contains("チャンネルIDが一致しないため保存されませんでした", Ui.Log(form));
                    Assert.Contains("(成功: 1 件, 失敗・フィルタ済み: 1件)", Ui.Log(form));
                    Assert.Equal(2, Directory.GetFiles("video", "*.mp4").Length);

                    // Only the user-name filter is set now. Channel B's name still rejects
                    // stdA0000003, while Channel A's name lets it through, so its file appears.
                    Ui.Get<TextBox>(form, "textBoxMainDownloadVideoMultiFilterChannel").Text = "";
                    Ui.Get<TextBox>(form, "textBoxMainDownloadVideoMultiFilterUserName").Text = "Stand-in Channel B";
                    Ui.Click(form, "buttonMainDownloadVideoMulti");
                    Assert.Contains("ユーザIDが一致しないため保存されませんでした", Ui.Log(form));
                    Ui.Get<TextBox>(form, "textBoxMainDownloadVideoMultiFilterUserName").Text = "Stand-in Channel A";
                    Ui.Click(form, "buttonMainDownloadVideoMulti");
                    Assert.True(File.Exists("./video/20190310-090000_stdA0000003_360_夜景: 前編-後編?.mp4"), Ui.Log(form));
                }
            });
        }

        static bool[] Column(Form1 form, string column)
        {
            // Switches to tab 1, then reads one checkbox column of the channel grid in row order.
            Ui.ShowTab(form, 1);
            return Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList").Rows.Cast<DataGridViewRow>()
                .Select(r => (bool)r.Cells[column].Value).ToArray();
        }

        [Fact]
        public void SaveDownloadsOnlyTheCheckedRowsAndMarksThemSaved()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // The list runs from stdA0000005 to stdA0000001, newest first. Unchecking rows
                    // 0 and 2 (stdA0000005 and stdA0000003) leaves three to save. So the log
                    // reports three, the downloaded column becomes false, true, false, true, true,
                    // and the IDs taken from the second part of each file name split at '_' are 1,
                    // 2 and 4.
                    Ui.Get<TextBox>(form, "textBoxChannelId").Text = StandIn.ChannelA;
                    Ui.Click(form, "buttonMainChannelGetVideoList");
                    var grid = Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList");
                    grid.Rows[0].Cells["downloadDataGridViewCheckBoxColumn"].Value = false;
                    grid.Rows[2].Cells["downloadDataGridViewCheckBoxColumn"].Value = false;
                    Ui.Click(form, "buttonMainChannelVideoDownload");
                    Assert.Contains("処理開始(3件)", Ui.Log(form));
                    Assert.Equal(new[] { false, true, false, true, true }, Column(form, "downloadedDataGridViewCheckBoxColumn"));
                    Assert.Equal(new[] { "stdA0000001", "stdA0000002", "stdA0000004" },
                        Directory.GetFiles("video", "*.mp4").Select(f => Path.GetFileName(f).Split('_')[1]).OrderBy(id => id));
                }
            });
        }

        [Fact]
        public void AutoWatchTickIsSkippedDuringAFetchAndSavesOnlyTheVideosSinceTheDate()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // Channel B's list is requested and a tick is forced right after it, both
                    // through PerformClick. The test then pumps until the form's timerWorking
                    // field is false. The tick's start line must be missing, so a tick that
                    // arrives during a fetch is skipped.
                    Ui.Get<TextBox>(form, "textBoxChannelId").Text = "UCstandInChannelB00000002";
                    Ui.Get<DateTimePicker>(form, "dateTimePickerSettingAutoWatchDate").Value = new System.DateTime(2020, 6, 15);
                    Ui.Get<Button>(form, "buttonMainChannelGetVideoList").PerformClick();
                    Ui.Get<Button>(form, "buttonSettingAutoWatchForceTick").PerformClick();
                    Ui.PumpUntil(() => !Ui.Get<bool>(form, "timerWorking"));
                    Assert.DoesNotContain("タイマーにより巡回を開始します", Ui.Log(form));

                    // Enabling auto watch with an interval of 2 minutes must start timerAutoWatch
                    // at 2 × 60 × 1000 = 120000 ms. It is switched off again before the forced
                    // tick.
                    Ui.Get<NumericUpDown>(form, "numericUpDownSettingAutoWatchInterval").Value = 2;
                    Ui.Get<CheckBox>(form, "checkBoxSettingAutoWatchEnable").Checked = true;
                    var timer = Ui.Get<Timer>(form, "timerAutoWatch");
                    Assert.True(timer.Enabled);
                    Assert.Equal(120000, timer.Interval);
                    Ui.Get<CheckBox>(form, "checkBoxSettingAutoWatchEnable").Checked = false;

                    // Only stdB0000002, in row 0, is newer than the watch date set above. So the
                    // forced tick checks and saves just that row, and the folder holds one .mp4.
                    Ui.Click(form, "buttonSettingAutoWatchForceTick");
                    Assert.Contains("タイマーによる巡回を完了しました", Ui.Log(form));
                    Assert.Equal(new[] { true, false }, Column(form, "downloadDataGridViewCheckBoxColumn"));
                    Assert.Equal(new[] { true, false }, Column(form, "downloadedDataGridViewCheckBoxColumn"));
                    Assert.Single(Directory.GetFiles("video", "*_stdB0000002_*.mp4"));
                    Assert.Single(Directory.GetFiles("video", "*.mp4"));
                }
            });
        }
    }
}
