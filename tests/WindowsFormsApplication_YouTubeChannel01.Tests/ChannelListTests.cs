using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    [Collection("stand-in")]
    public class ChannelListTests
    {
        static string[] Rows(Form1 form)
        {
            return Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells["idDataGridViewTextBoxColumn"].Value).ToArray();
        }

        static void GetList(Form1 form, string channel, string user = "")
        {
            Ui.Get<TextBox>(form, "textBoxChannelId").Text = channel;
            Ui.Get<TextBox>(form, "textBoxUserId").Text = user;
            Ui.Click(form, "buttonMainChannelGetVideoList");
        }

        [Fact]
        public void ChannelUrlListsTheChannelsVideosNewestFirstWithThumbnails()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    GetList(form, "https://www.youtube.com/channel/" + StandIn.ChannelA + "/videos");
                    Assert.Equal(new[] { "stdA0000005", "stdA0000004", "stdA0000003", "stdA0000002", "stdA0000001" }, Rows(form));
                    var row = Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList").Rows[0];
                    Assert.Equal("配信終了", row.Cells["titleDataGridViewTextBoxColumn"].Value);
                    Assert.Equal(120, ((System.Drawing.Image)row.Cells["thumbnailDataGridViewImageColumn"].Value).Width);
                    Assert.Equal(true, row.Cells["downloadDataGridViewCheckBoxColumn"].Value);
                    Assert.Equal(false, row.Cells["downloadedDataGridViewCheckBoxColumn"].Value);
                }
            });
        }
    }
}
