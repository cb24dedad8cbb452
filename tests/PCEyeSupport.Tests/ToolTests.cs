/*
 * Tests Tool's settings storage and the conversions between the settings window's values and the
 * stored ones, each test starting from the settings file TestBase deletes.
 */
using System.Drawing;
using System.Windows.Forms;
using PCEyeSupport;
using PCEyeSupport.Setting;
using Xunit;

namespace PCEyeSupport.Tests
{
    public class ToolTests : TestBase
    {
        [Fact]
        public void WithoutAFileTheDefaultsServeAndWhatIsWrittenReadsBack()
        {
            // TestBase's constructor deleted the settings file, so these are the defaults.
            ApplicationSetting setting = Tool.GetApplicationSetting();
            Assert.Equal(ZoomValue.x4, setting.Zoom);
            Assert.Equal(Keys.Z, setting.ShortcutKeyZoom.CharKey);
            Assert.Equal(ModKey.CONTROL | ModKey.SHIFT, setting.ShortcutKeyZoom.ModKey);

            setting.Zoom = ZoomValue.x6;
            setting.Sharp = false;
            setting.MouseCursor = CursorSize.Big;
            setting.MouseCursorColor = Color.FromArgb(10, 20, 30);
            setting.ShortcutKeyDisplay = new ShortcutKeySetting() { Enable = false, ModKey = ModKey.ALT, CharKey = Keys.Q };
            Tool.WriteApplicationSetting(setting);

            ApplicationSetting stored = Tool.GetApplicationSetting();
            Assert.Equal(ZoomValue.x6, stored.Zoom);
            Assert.False(stored.Sharp);
            Assert.Equal(CursorSize.Big, stored.MouseCursor);
            // Compared through ToArgb because Color equality also weighs whether a colour is
            // named, not only its channels.
            Assert.Equal(Color.FromArgb(10, 20, 30).ToArgb(), stored.MouseCursorColor.ToArgb());
            Assert.False(stored.ShortcutKeyDisplay.Enable);
            Assert.Equal(ModKey.ALT, stored.ShortcutKeyDisplay.ModKey);
            Assert.Equal(Keys.Q, stored.ShortcutKeyDisplay.CharKey);
        }

        [Fact]
        public void TheSettingsWindowsValuesConvertToWhatIsStored()
        {
            // The arguments map in order to CONTROL, SHIFT and ALT, so true, false, true gives
            // CONTROL | ALT.
            Assert.Equal(ModKey.CONTROL | ModKey.ALT, Tool.ConvertBoolToModKeys(true, false, true));
            Assert.Equal(ModKey.SHIFT, Tool.ConvertBoolToModKeys(false, true, false));

            Assert.Equal(Keys.A, Tool.ConvertCharToCharKeys("A"));
            Assert.Equal(Keys.Z, Tool.ConvertCharToCharKeys("Z"));
            Assert.Equal(Keys.None, Tool.ConvertCharToCharKeys(""));
            // Only upper-case letters map to a key; lower case and an empty string both give
            // Keys.None.
            Assert.Equal(Keys.None, Tool.ConvertCharToCharKeys("a"));

            // 0 is what a new ApplicationSetting holds; it must read as a colour a Form can take.
            Assert.Equal(Color.Black.ToArgb(), Tool.ConvertIntToColor(0).ToArgb());
            // Red lands in the lowest byte and blue in the highest: R 0x11, G 0x22, B 0x33 packs
            // to 0x332211.
            Assert.Equal(0x332211, Tool.ConvertColorToRGBInt(Color.FromArgb(0x11, 0x22, 0x33)));
        }
    }
}
