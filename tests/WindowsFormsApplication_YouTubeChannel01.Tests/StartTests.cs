/*
 * Checks the program as it starts: the window's title, icon, tab names, start message and setting
 * fields; that an exception thrown on the UI thread is appended to ErrLog.txt and shown in a
 * message; and that the version dialog shows the assembly's product and version. Each test runs
 * its body through Ui.Run on the shared UI thread. The error test instead starts the real program
 * in an AppDomain of its own and reads results back from that domain's data slots.
 */
using System;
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

        /// <summary>A paint handler throws; the program's message is read and closing answered Yes.</summary>
        static void ThrowOnTheUiThreadAndAnswerTheMessages()
        {
            // This runs inside the program's AppDomain before Program.Main, so it registers its
            // work for the first idle moment and passes results out only through SetData.
            Ui.WhenShown(form =>
            {
                AppDomain.CurrentDomain.SetData("startup", Application.StartupPath);
                Ui.OnDialog(form, dialog =>
                {
                    // Only the first dialog's text is kept: its private string fields, read by
                    // reflection and joined with spaces.
                    if (AppDomain.CurrentDomain.GetData("message") == null)
                        AppDomain.CurrentDomain.SetData("message", string.Join(" ", dialog.GetType()
                            .GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                            .Where(f => f.FieldType == typeof(string)).Select(f => f.GetValue(dialog))));
                    dialog.DialogResult = DialogResult.Yes;
                    // Returning false keeps the timer answering every later dialog with Yes as
                    // well, including the question on closing.
                    return false;
                });
                var menu = Ui.Get<MenuStrip>(form, "menuStrip1");
                PaintEventHandler paint = null;
                paint = (s, e) =>
                {
                    // The handler removes itself before throwing, so the exception is raised once,
                    // on the paint that Invalidate causes.
                    menu.Paint -= paint;
                    throw new InvalidOperationException("test failure");
                };
                menu.Paint += paint;
                menu.Invalidate();
            });
        }

        [Fact]
        public void UnhandledErrorIsAppendedToErrLogAndShown()
        {
            Ui.Run(() =>
            {
                var domain = Ui.Start(ThrowOnTheUiThreadAndAnswerTheMessages);
                // Both slots are read before Unload, because the domain's data is gone once it is
                // unloaded.
                string errLog = Path.Combine((string)domain.GetData("startup"), "ErrLog.txt");
                string message = (string)domain.GetData("message");
                AppDomain.Unload(domain);
                try
                {
                    Assert.Contains("test failure", message);
                    string log = File.ReadAllText(errLog);
                    Assert.Contains("Application_ThreadException", log);
                    Assert.Contains("{message} test failure", log);
                }
                finally
                {
                    // The log is deleted even when an assertion fails, because the program appends
                    // to it and old entries would remain for later runs.
                    File.Delete(errLog);
                }
            });
        }

        [Fact]
        public void AboutBoxShowsTheAssemblysProductAndOkClosesIt()
        {
            Ui.Run(() =>
            {
                using (var form = Ui.Open())
                {
                    string product = null, version = null;
                    bool shown = false;
                    Ui.OnDialog(form, dialog =>
                    {
                        product = Ui.Get<Label>(dialog, "labelProductName").Text;
                        version = Ui.Get<Label>(dialog, "labelVersion").Text;
                        Ui.Get<Button>(dialog, "okButton").PerformClick();
                        // Returning true stops the timer after this first dialog and records that
                        // it appeared.
                        return shown = true;
                    });
                    Ui.Get<ToolStripMenuItem>(form, "バージョン情報ToolStripMenuItem").PerformClick();
                    Assert.True(shown);
                    Assert.Equal("YouTubeチャンネル動画・ユーザ動画まとめてDL", product);
                    Assert.Contains(typeof(Form1).Assembly.GetName().Version.ToString(), version);
                }
            });
        }
    }
}
