using System;
using System.Collections.Concurrent;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace WindowsFormsApplication_YouTubeChannel01.Tests
{
    /// <summary>Drives Form1 the way a user does: on a UI thread of its own, pumping its messages.</summary>
    static class Ui
    {
        static readonly BlockingCollection<Action> Work = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() =>
            {
                foreach (var work in Work.GetConsumingEnumerable())
                    work();
            }) { IsBackground = true };
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        /// <summary>
        /// Runs body on the one UI thread of the tests: WinForms under Mono marshals every await
        /// back to the first thread that made a control.
        /// </summary>
        public static void Run(Action body)
        {
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Work.Add(() =>
                {
                    try { body(); }
                    catch (Exception e) { error = e; }
                    done.Set();
                });
                done.Wait();
            }
            if (error != null)
                ExceptionDispatchInfo.Capture(error).Throw();
        }

        static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;

        /// <summary>Starts the program through Program.Main in an AppDomain of its own, with the exe's config, and runs onShown on its window.</summary>
        public static AppDomain Start(CrossAppDomainDelegate onShown)
        {
            var domain = AppDomain.CreateDomain("program", null, new AppDomainSetup { ApplicationBase = Folder, ConfigurationFile = Path.Combine(Folder, "WindowsFormsApplication_YouTubeChannel01.exe.config") });
            domain.DoCallBack(onShown);
            domain.ExecuteAssembly(Path.Combine(Folder, "WindowsFormsApplication_YouTubeChannel01.exe"));
            return domain;
        }

        /// <summary>Runs action on the program's window once it is shown.</summary>
        public static void WhenShown(Action<Form1> action)
        {
            EventHandler idle = null;
            idle = (s, e) =>
            {
                Application.Idle -= idle;
                action((Form1)Application.OpenForms[0]);
            };
            Application.Idle += idle;
        }

        /// <summary>Opens Form1 with the settings as the program starts with them.</summary>
        public static Form1 Open()
        {
            Settings.Reload();
            var form = new Form1();
            form.Show();
            Pump(200);
            return form;
        }

        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static ApplicationSettingsBase Settings
        {
            get { return (ApplicationSettingsBase)typeof(Form1).Assembly.GetType("WindowsFormsApplication_YouTubeChannel01.Properties.Settings").GetProperty("Default").GetValue(null); }
        }

        public static void Pump(int milliseconds)
        {
            var end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        public static void PumpUntil(Func<bool> done, int seconds = 120, Form1 form = null)
        {
            var end = DateTime.Now.AddSeconds(seconds);
            while (!done())
            {
                if (DateTime.Now > end)
                    throw new TimeoutException(form == null ? null : Log(form));
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Selects a tab of the main window, so that its grids fill their cells.</summary>
        public static void ShowTab(Form1 form, int index)
        {
            Get<TabControl>(form, "tabControlMain").SelectedIndex = index;
            Pump(100);
        }

        /// <summary>Selects the tab that holds the control, clicks it and waits until the form's buttons are enabled again.</summary>
        public static void Click(Form1 form, string name)
        {
            var button = Get<Button>(form, name);
            for (Control c = button; c != null; c = c.Parent)
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            Pump(50);
            button.PerformClick();
            PumpUntil(() => Get<Button>(form, "buttonMainChannelGetVideoList").Enabled && Get<Button>(form, "buttonMainDownloadVideo").Enabled && !Get<bool>(form, "timerWorking"), 120, form);
        }

        /// <summary>Gives every dialog that opens from now on to answer, until it returns true.</summary>
        public static void OnDialog(Form owner, Func<Form, bool> answer)
        {
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f != owner && f.Visible);
                if (dialog != null && answer(dialog))
                    timer.Stop();
            };
            timer.Start();
        }

        public static string Log(Form1 form)
        {
            return Get<TextBox>(form, "textBoxLogMain").Text;
        }
    }
}
