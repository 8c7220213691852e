using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    [Collection("stand-in")]
    public class ChannelListTests
    {
        /// <summary>
        /// Reads the id column in displayed row order, so the assertions below check order as well
        /// as content.
        /// </summary>
        static string[] Rows(Form1 form)
        {
            return Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList").Rows.Cast<DataGridViewRow>()
                .Select(r => (string)r.Cells["idDataGridViewTextBoxColumn"].Value).ToArray();
        }

        /// <summary>
        /// Sets both boxes on every call, so a channel or user left over from an earlier call in
        /// the same form cannot decide the next fetch.
        /// </summary>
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
                    // A freshly listed row starts marked for download and not yet downloaded.
                    Assert.Equal(true, row.Cells["downloadDataGridViewCheckBoxColumn"].Value);
                    Assert.Equal(false, row.Cells["downloadedDataGridViewCheckBoxColumn"].Value);
                }
            });
        }

        [Fact]
        public void UserPageUrlListsTheSameVideosThroughTheChannelIdOnThePage()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    GetList(form, "", "https://www.youtube.com/user/standinuser");
                    // The log must show the search starting on ChannelA, the ID that the user page
                    // resolves to.
                    Assert.Contains("検索結果の取得を開始します: " + StandIn.ChannelA, Ui.Log(form));
                    Assert.Equal(new[] { "stdA0000005", "stdA0000004", "stdA0000003", "stdA0000002", "stdA0000001" }, Rows(form));
                }
            });
        }

        [Fact]
        public void UnknownUserIsLoggedAsAFailureAndKeepsTheOldList()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // Channel B's two videos are loaded first, so the final assertion can show
                    // that the failed user lookup leaves that list in place instead of clearing
                    // it.
                    GetList(form, "UCstandInChannelB00000002");
                    GetList(form, "", "nobody");
                    Assert.Contains("■エラー■チャンネルIDの取得に失敗しました", Ui.Log(form));
                    Assert.Contains("[GetVideoList]動画リスト取得失敗", Ui.Log(form));
                    Assert.Equal(new[] { "stdB0000002", "stdB0000001" }, Rows(form));
                }
            });
        }

        [Fact]
        public void SmallPagesGatherEachVideoOnceAndThePageCapStopsEarly()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    // With two per page, the five videos span three pages, and each must still
                    // appear once, in the same order as with the default page size.
                    Ui.Get<NumericUpDown>(form, "numericUpDownSettingCountPerPage").Value = 2;
                    GetList(form, StandIn.ChannelA);
                    Assert.Equal(new[] { "stdA0000005", "stdA0000004", "stdA0000003", "stdA0000002", "stdA0000001" }, Rows(form));

                    Ui.Get<NumericUpDown>(form, "numericUpDownMaxCount").Value = 2;
                    // The page size is still 2 here. A MaxCount of 2 leaves three rows, and the
                    // Substring limits the Page=3 check to the log written after this second
                    // search began.
                    GetList(form, StandIn.ChannelA);
                    Assert.Equal(new[] { "stdA0000005", "stdA0000004", "stdA0000003" }, Rows(form));
                    Assert.DoesNotContain("Page=3", Ui.Log(form).Substring(Ui.Log(form).LastIndexOf("検索結果の取得を開始します")));
                }
            });
        }

        [Fact]
        public void EachRegionIsSearchedAndNoVideoIsListedTwice()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    Ui.Get<TextBox>(form, "textBoxRegionCode").Text = "JP,US";
                    GetList(form, StandIn.ChannelA);
                    // The expected order is not newest first: stdA0000004 comes last. stdA0000005,
                    // found in both regions, is listed once and logged as a duplicate.
                    Assert.Equal(new[] { "stdA0000005", "stdA0000003", "stdA0000002", "stdA0000001", "stdA0000004" }, Rows(form));
                    Assert.Contains("重複: stdA0000005", Ui.Log(form));
                }
            });
        }

        [Fact]
        public void CheckAllAndUncheckAllChangeEveryRow()
        {
            Ui.Run(() =>
            {
                using (var form = StandIn.Open())
                {
                    GetList(form, StandIn.ChannelA);
                    var grid = Ui.Get<DataGridView>(form, "dataGridViewChannelVideoList");
                    bool[] Checks() => grid.Rows.Cast<DataGridViewRow>().Select(r => (bool)r.Cells["downloadDataGridViewCheckBoxColumn"].Value).ToArray();
                    Ui.Click(form, "buttonMainChannelUncheckAll");
                    Assert.All(Checks(), Assert.False);
                    grid.Rows[1].Cells["downloadDataGridViewCheckBoxColumn"].Value = true;
                    // The handler is attached after the manual edit of row 1, so only changes made
                    // by Check all are counted: five rows minus the one already checked gives 4
                    // ItemChanged events.
                    int changed = 0;
                    Ui.Get<BindingSource>(form, "mySearchResultBindingSource").ListChanged += (s, e) => changed += e.ListChangedType == ListChangedType.ItemChanged ? 1 : 0;
                    Ui.Click(form, "buttonMainChannelCheckAll");
                    Assert.All(Checks(), Assert.True);
                    Assert.Equal(4, changed);
                }
            });
        }
    }
}
