/*
 * Works the settings window through its controls, found by name, and checks four things. Save
 * writes the file, and the next opening reads the values back. A duplicate shortcut is refused
 * before anything is written. Reset refills the defaults, and Close writes nothing while putting a
 * preview back to the stored values. The File.Exists checks hold only if no settings file existed
 * before the test.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PCEyeSupport;
using Xunit;

namespace PCEyeSupport.Tests
{
    public class SettingWindowTests : TestBase
    {
        [Fact]
        public void SaveStoresTheChoicesAndTheNextOpeningShowsThem()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);
            // These changes touch only the window's controls; nothing reaches the file until
            // ButtonSave is clicked.
            Find<RadioButton>(setting, "RadioButton2倍").Checked = true;
            Find<CheckBox>(setting, "CheckBoxSharp").Checked = false;
            Find<ComboBox>(setting, "ComboBoxDisplayChar").Text = "Q";
            Find<Button>(setting, "ButtonSave").PerformClick();

            Assert.False(GlobalData.IsOpenFrmSetting);
            // Each call reads the file again, so these assertions check what was written rather
            // than values held in memory.
            Assert.Equal(ZoomValue.x2, Tool.GetApplicationSetting().Zoom);
            Assert.False(Tool.GetApplicationSetting().Sharp);
            Assert.Equal(Keys.Q, Tool.GetApplicationSetting().ShortcutKeyDisplay.CharKey);

            // Opening a new window proves that it fills its controls from the file.
            setting = OpenSetting(main);
            Assert.True(Find<RadioButton>(setting, "RadioButton2倍").Checked);
            Assert.False(Find<CheckBox>(setting, "CheckBoxSharp").Checked);
            Assert.Equal("Q", Find<ComboBox>(setting, "ComboBoxDisplayChar").Text);
        }

        [Fact]
        public void TheSameShortcutTwiceIsRefusedAndNothingIsWritten()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);
            // The test expects Z to clash with another shortcut's letter, so Save shows a message
            // instead of writing.
            Find<ComboBox>(setting, "ComboBoxMouseCursorChar").Text = "Z";

            // The message box is modal: a timer on the same loop reads and closes it.
            string caption = null;
            using (var timer = new Timer() { Interval = 200 })
            {
                timer.Tick += (sender, e) =>
                {
                    // The first modal form is taken as the message box; ticks before it appears do
                    // nothing, and closing it lets PerformClick return.
                    Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    if (box != null)
                    {
                        caption = box.Text;
                        box.Close();
                    }
                };
                timer.Start();
                // PerformClick waits inside the box's own message loop, which still runs this
                // timer's ticks.
                Find<Button>(setting, "ButtonSave").PerformClick();
            }

            Assert.Equal("情報", caption);
            // With no file after the refusal, the check must have come before any write.
            Assert.False(File.Exists(Const.APPLICATION_SETTING_FILE_PATH));
            // The settings window stays open after the refusal.
            Assert.True(GlobalData.IsOpenFrmSetting);
        }

        [Fact]
        public void ResetRefillsTheDefaultsAndClearsATickedModifier()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);
            Find<RadioButton>(setting, "RadioButton6倍").Checked = true;
            Find<CheckBox>(setting, "CheckBoxZoomAlt").Checked = true;
            Find<CheckBox>(setting, "CheckBoxZoomShift").Checked = false;

            Find<Button>(setting, "ButtonReset").PerformClick();

            // Reset puts back 4x zoom and the default modifiers for the magnifier shortcut,
            // clearing the Alt that was ticked.
            Assert.True(Find<RadioButton>(setting, "RadioButton4倍").Checked);
            Assert.False(Find<CheckBox>(setting, "CheckBoxZoomAlt").Checked);
            Assert.True(Find<CheckBox>(setting, "CheckBoxZoomShift").Checked);
            Find<Button>(setting, "ButtonSave").PerformClick();
            // The saved modifiers are CONTROL | SHIFT, which Tool.ConvertBoolToModKeys builds from
            // the reset boxes.
            Assert.Equal(ModKey.CONTROL | ModKey.SHIFT, Tool.GetApplicationSetting().ShortcutKeyZoom.ModKey);
        }

        [Fact]
        public void CloseWritesNothingAndPutsThePreviewBack()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);
            Find<CheckBox>(setting, "CheckBoxPreview画面色調整").Checked = true;
            Find<RadioButton>(setting, "RadioButton濃い").Checked = true;
            // Ticking the preview opens the tint windows, and choosing 濃い changes their opacity to
            // 0.6 at once without saving.
            Assert.Equal(0.6, GlobalData.frmDisplay[0].Opacity, 2);

            Find<Button>(setting, "ButtonClose").PerformClick();

            Assert.False(GlobalData.IsOpenFrmSetting);
            Assert.False(File.Exists(Const.APPLICATION_SETTING_FILE_PATH));
            Assert.True(GlobalData.IsOpenFrmDisplay);
            // The tint stays open but returns to the stored strength of 0.4 rather than the
            // unsaved 0.6.
            Assert.Equal(0.4, GlobalData.frmDisplay[0].Opacity, 2);
        }
    }
}
