using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using PCEyeSupport;
using Xunit;

// The tests share GlobalData and one X display, as the program does, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PCEyeSupport.Tests
{
    /// <summary>
    /// Runs each test against an empty settings folder of the tests' own, and closes afterwards
    /// whatever the test left open.
    /// </summary>
    public abstract class TestBase : IDisposable
    {
        static TestBase()
        {
            // Under Mono, UserAppDataPath lies under XDG_CONFIG_HOME; this must happen before
            // Const is first read.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(Path.GetTempPath(), "PCEyeSupport.Tests." + Process.GetCurrentProcess().Id));
            // FormMain_Load reads カーソル.png from the working directory.
            Directory.SetCurrentDirectory(AppDomain.CurrentDomain.BaseDirectory);
        }

        protected TestBase()
        {
            File.Delete(Const.APPLICATION_SETTING_FILE_PATH);
        }

        /// <summary>
        /// Starts the tray form as Program.Main does.
        /// </summary>
        protected static FormMain StartMain()
        {
            var main = new FormMain() { ShowInTaskbar = false };
            main.Show();
            Application.DoEvents();
            return main;
        }

        /// <summary>
        /// Clicks 設定 in the tray menu and returns the settings window it opened.
        /// </summary>
        protected static FormSetting OpenSetting(FormMain main)
        {
            main.拡大鏡ToolStripMenuItem.Owner.Items["設定ToolStripMenuItem"].PerformClick();
            Application.DoEvents();
            return GlobalData.frmSetting;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true)[0];
        }

        /// <summary>
        /// Runs the message loop until the condition holds or five seconds have passed.
        /// </summary>
        protected static bool WaitFor(Func<bool> condition)
        {
            var watch = Stopwatch.StartNew();
            while (!condition() && watch.ElapsedMilliseconds < 5000)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            return condition();
        }

        /// <summary>
        /// Sends keys or pointer moves through the X server, as a user would.
        /// </summary>
        protected static void Xdotool(string arguments)
        {
            Process.Start("xdotool", arguments).WaitForExit();
        }

        public void Dispose()
        {
            if (GlobalData.IsOpenFrmSetting)
            {
                GlobalData.frmSetting.Close();
            }
            if (GlobalData.IsOpenFrmZoom)
            {
                Tool.ChangeShowFormZoom();
            }
            if (GlobalData.IsOpenFrmCursor)
            {
                Tool.ChangeShowFormCursor();
            }
            if (GlobalData.IsOpenFrmDisplay)
            {
                Tool.ChangeShowFormDisplay();
            }
            GlobalData.frmMain?.Close();
            GlobalData.frmMain = null;
            Application.DoEvents();
        }
    }
}
