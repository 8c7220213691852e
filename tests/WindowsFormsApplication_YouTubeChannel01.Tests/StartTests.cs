using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    public class StartTests
    {
        [Fact]
        public void WindowOpensWithTheSettingsInItsFields()
        {
            Ui.Run(() =>
            {
                using (var form = Ui.Open())
                {
                    Assert.Equal("YouTubeチャンネル動画・ユーザ動画まとめてDL", form.Text);
                    Assert.NotNull(form.Icon);
                    Assert.Equal(new[] { "個別", "チャンネル/ユーザ動画", "保存済み動画", "設定" },
                        Ui.Get<TabControl>(form, "tabControlMain").TabPages.Cast<TabPage>().Select(p => p.Text));
                    Assert.Contains("起動しました", Ui.Log(form));
                    Assert.Equal(Ui.Settings["RegionCode"], Ui.Get<TextBox>(form, "textBoxRegionCode").Text);
                    Assert.Equal(Ui.Settings["CountPerPage"], Ui.Get<NumericUpDown>(form, "numericUpDownSettingCountPerPage").Value);
                }
            });
        }
    }
}
