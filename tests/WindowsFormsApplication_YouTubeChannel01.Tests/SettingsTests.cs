using System;
using System.IO;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    public class SettingsTests
    {
        /// <summary>
        /// The application's config file beside the test assemblies, which the test rewrites and
        /// then restores.
        /// </summary>
        static readonly string ConfigFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WindowsFormsApplication_YouTubeChannel01.exe.config");

        static void ChangeSettingsAndCloseWithYes()
        {
            Ui.WhenShown(form =>
            {
                // Tab 3 is the settings tab. A malformed proxy address is typed first to capture
                // the validity label's error text, then a valid one to capture its success text.
                Ui.Get<TabControl>(form, "tabControlMain").SelectedIndex = 3;
                Ui.Get<TextBox>(form, "textBoxRegionCode").Text = "US,GB";
                Ui.Get<NumericUpDown>(form, "numericUpDownMaxCount").Value = 7;
                Ui.Get<CheckBox>(form, "checkBoxSettingUseProxy").Checked = true;
                Ui.Get<TextBox>(form, "textBoxSetingUseProxy").Text = "http://[bad";
                AppDomain.CurrentDomain.SetData("error", Ui.Get<Label>(form, "labelSettingUseProxyValidity").Text);
                Ui.Get<TextBox>(form, "textBoxSetingUseProxy").Text = "http://localhost:3128";
                AppDomain.CurrentDomain.SetData("validity", Ui.Get<Label>(form, "labelSettingUseProxyValidity").Text);
                // The dialog shown on closing is answered Yes, and the settings are expected in
                // the config file afterwards.
                Ui.OnDialog(form, dialog => { dialog.DialogResult = DialogResult.Yes; return false; });
                form.Close();
            });
        }

        static void ReadSettingsTab()
        {
            Ui.WhenShown(form =>
            {
                AppDomain.CurrentDomain.SetData("textBoxRegionCode", Ui.Get<TextBox>(form, "textBoxRegionCode").Text);
                AppDomain.CurrentDomain.SetData("numericUpDownMaxCount", Ui.Get<NumericUpDown>(form, "numericUpDownMaxCount").Value);
                AppDomain.CurrentDomain.SetData("textBoxSetingUseProxy", Ui.Get<TextBox>(form, "textBoxSetingUseProxy").Text);
                AppDomain.CurrentDomain.SetData("checkBoxSettingUseProxy", Ui.Get<CheckBox>(form, "checkBoxSettingUseProxy").Checked);
                form.Dispose();
            });
        }

        [Fact]
        public void ClosingWithYesWritesTheSettingsTabIntoTheExeConfigAndTheNextStartShowsThem()
        {
            string original = File.ReadAllText(ConfigFile);
            try
            {
                Ui.Run(() =>
                {
                    var first = Ui.Start(ChangeSettingsAndCloseWithYes);
                    Assert.StartsWith("Invalid URI", (string)first.GetData("error"));
                    Assert.Equal("(vaild)", first.GetData("validity"));
                    AppDomain.Unload(first);

                    var xml = new XmlDocument();
                    xml.Load(ConfigFile);
                    Assert.Equal("US,GB", xml.SelectSingleNode("//setting[@name='RegionCode']/value").InnerText);
                    Assert.Equal("7", xml.SelectSingleNode("//setting[@name='MaxCount']/value").InnerText);

                    var next = Ui.Start(ReadSettingsTab);
                    Assert.Equal("US,GB", next.GetData("textBoxRegionCode"));
                    // NumericUpDown.Value is a decimal, hence 7m.
                    Assert.Equal(7m, next.GetData("numericUpDownMaxCount"));
                    Assert.Equal("http://localhost:3128", next.GetData("textBoxSetingUseProxy"));
                    Assert.Equal(true, next.GetData("checkBoxSettingUseProxy"));
                    AppDomain.Unload(next);
                });
            }
            finally
            {
                File.WriteAllText(ConfigFile, original);
            }
        }
    }
}
