/*
 * Drives the global shortcut keys end to end. Each test starts the tray form on an empty settings
 * folder, sends real key presses through xdotool, and waits for GlobalData's flags.
 */
using System.Threading;
using System.Windows.Forms;
using PCEyeSupport;
using Xunit;

namespace PCEyeSupport.Tests
{
    public class ShortcutKeyTests : TestBase
    {
        [Fact]
        public void TheStoredShortcutTogglesTheTint()
        {
            FormMain main = StartMain();

            // With no settings file, Ctrl+Shift+D is the default key, and the second press must
            // close the form again.
            Xdotool("key ctrl+shift+d");
            Assert.True(WaitFor(() => GlobalData.IsOpenFrmDisplay));
            Assert.True(main.画面色調整ToolStripMenuItem.Checked);

            Xdotool("key ctrl+shift+d");
            Assert.True(WaitFor(() => !GlobalData.IsOpenFrmDisplay));
        }

        [Fact]
        public void SavedShortcutsReplaceTheOldOnes()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);
            Find<ComboBox>(setting, "ComboBoxZoomChar").Text = "X";
            Find<CheckBox>(setting, "CheckBoxMouseCursorUseShortcutKey").Checked = false;
            Find<Button>(setting, "ButtonSave").PerformClick();

            Xdotool("key ctrl+shift+x");
            Assert.True(WaitFor(() => GlobalData.IsOpenFrmZoom));

            // Neither the old key nor the disabled one may toggle anything.
            Xdotool("key ctrl+shift+z");
            Xdotool("key ctrl+shift+c");
            // WaitFor returns as soon as its condition holds, so it cannot show that nothing
            // happens. Instead this pumps messages for about 500 ms (25 × 20 ms), giving a stray
            // hotkey time to be handled.
            for (int i = 0; i < 25; i++)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(GlobalData.IsOpenFrmZoom);
            Assert.False(GlobalData.IsOpenFrmCursor);
        }
    }
}
