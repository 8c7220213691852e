using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    [Collection("stand-in")]
    public class SavedVideosTests
    {
        static DataGridViewRowCollection SavedRows(Form1 form)
        {
            Ui.ShowTab(form, 2);
            return Ui.Get<DataGridView>(form, "dataGridViewSavedVideos").Rows;
        }

        /// <summary>
        /// Yields every descendant control depth first, each parent before its children, so buttons
        /// nested inside the dialog's panels are found too.
        /// </summary>
        static IEnumerable<Control> Controls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var child in Controls(c))
                    yield return child;
            }
        }

        /// <summary>Chooses path in the file dialog that the menu item opens, with its Open or Save button.</summary>
        static void ChooseFile(Form1 form, FileDialog dialog, string path, string menuItem)
        {
            // FileName is set before the dialog opens, so pressing its Open or Save button accepts
            // this path. The button is found by its English caption.
            dialog.FileName = path;
            Ui.OnDialog(form, d =>
            {
                Controls(d).OfType<Button>().First(b => b.Text == "Open" || b.Text == "Save").PerformClick();
                return true;
            });
            Ui.Get<ToolStripMenuItem>(form, menuItem).PerformClick();
            Ui.Pump(100);
        }

        [Fact]
        public void ListFileSavedAndOpenedBringsBackTheRowsAndMarksTheCurrentList()
        {
            Ui.Run(() =>
            {
                string listFile;
                using (var form = StandIn.Open())
                {
                    StandIn.Download(form, "stdB0000002");
                    // The path is made absolute before any file is opened, because opening a list
                    // file must also change the current directory (checked below), which would
                    // shift a relative path.
                    listFile = Path.GetFullPath("saved/list.xml");
                    Directory.CreateDirectory("saved");
                    ChooseFile(form, Ui.Get<SaveFileDialog>(form, "saveFileDialogSetting"), listFile, "設定を保存SToolStripMenuItem");
                    Assert.Contains("動画リストを保存しました", Ui.Log(form));
                }
                using (var form = StandIn.Open())
                {
                    // The fresh form lists channel B first, so that opening the list has a current
                    // list whose rows it can mark.
                    Ui.Get<TextBox>(form, "textBoxChannelId").Text = "UCstandInChannelB00000002";
                    Ui.Click(form, "buttonMainChannelGetVideoList");
                    ChooseFile(form, Ui.Get<OpenFileDialog>(form, "openFileDialogSetting"), listFile, "設定を開くOToolStripMenuItem");
                    Assert.Equal(Path.GetDirectoryName(listFile), Directory.GetCurrentDirectory());

                    var rows = SavedRows(form);
                    Assert.Equal(1, rows.Count);
                    Assert.Equal("Bチャンネルの動画2", rows[0].Cells["titleDataGridViewTextBoxColumn1"].Value);
                    Assert.Equal("Stand-in Channel B", rows[0].Cells["ChannelName"].Value);
                    Assert.Equal(120, ((System.Drawing.Image)rows[0].Cells["thumbnailDataGridViewImageColumn1"].Value).Width);
                    var item = rows[0].DataBoundItem;
                    // The bound item's Video property is read through reflection and must keep the
                    // channel ID from the saved list.
                    var video = (Google.Apis.YouTube.v3.Data.Video)item.GetType().GetProperty("Video").GetValue(item);
                    Assert.Equal("UCstandInChannelB00000002", video.Snippet.ChannelId);

                    Ui.ShowTab(form, 1);
                    var listed = Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList").Rows.Cast<DataGridViewRow>()
                        .ToDictionary(r => (string)r.Cells["idDataGridViewTextBoxColumn"].Value, r => (bool)r.Cells["downloadedDataGridViewCheckBoxColumn"].Value);
                    // In the channel list, only the video found in the opened list is marked
                    // downloaded.
                    Assert.True(listed["stdB0000002"]);
                    Assert.False(listed["stdB0000001"]);
                }
            });
        }

        [Fact]
        public void TitleSearchFiltersTheSavedVideosAndRestoreShowsThemAll()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    StandIn.Download(form, "stdB0000002");
                    StandIn.Download(form, "stdA0000002");
                    Assert.Equal(2, SavedRows(form).Count);
                    // Two videos from different channels are saved. Searching the title text
                    // Bチャンネル keeps only channel B's video, and Restore brings back both.
                    Ui.Get<TextBox>(form, "textBoxSavedVideoSearch").Text = "Bチャンネル";
                    Ui.Click(form, "buttonSavedVideoSearch");
                    var rows = SavedRows(form);
                    Assert.Equal(1, rows.Count);
                    Assert.Equal("Bチャンネルの動画2", rows[0].Cells["titleDataGridViewTextBoxColumn1"].Value);
                    Ui.Click(form, "buttonSavedVideoRestore");
                    Assert.Equal(2, SavedRows(form).Count);
                }
            });
        }
    }
}
