/*
 * Holds the user's zoom, mouse cursor and display preferences, each with a default and its own
 * shortcut key, in a form XmlSerializer can write and read. Colors reach the XML only through
 * their int properties, and the Color wrappers convert on every access, so the two views never
 * drift apart.
 */
using PCEyeSupport.Setting;
using System.Drawing;
using System.Xml.Serialization;

namespace PCEyeSupport
{
    public class ApplicationSetting
    {
        /// <summary>
        /// Starts empty, so a new settings object has no recorded start-up version.
        /// </summary>
        public string LastStartUpVersion { get; set; } = "";

        public ZoomValue Zoom { get; set; } = ZoomValue.x4;

        public bool Sharp { get; set; } = true;

        public ShortcutKeySetting ShortcutKeyZoom { get; set; } = new ShortcutKeySetting() { Enable = true, CharKey = System.Windows.Forms.Keys.Z, ModKey = Tool.ConvertBoolToModKeys(true, true, false) };

        public CursorSize MouseCursor { get; set; } = CursorSize.Normal;

        /// <summary>
        /// Left at the int default unless set; this is the value actually serialized for the cursor
        /// color.
        /// </summary>
        public int MouseCursorColorInt { get; set; }

        /// <summary>
        /// Excluded from XML because MouseCursorColorInt already carries it; assigning here
        /// overwrites that int.
        /// </summary>
        [XmlIgnore]
        public Color MouseCursorColor
        {
            get { return Tool.ConvertIntToColor(MouseCursorColorInt); }
            set { MouseCursorColorInt = Tool.ConvertColorToInt(value); }
        }

        public ShortcutKeySetting ShortcutKeyCursor { get; set; } = new ShortcutKeySetting() { Enable = true, CharKey = System.Windows.Forms.Keys.C, ModKey = Tool.ConvertBoolToModKeys(true, true, false) };

        public DisplayValue Display { get; set; } = DisplayValue.Normal;

        public int DisplayColorInt { get; set; }

        [XmlIgnore]
        public Color DisplayColor
        {
            get { return Tool.ConvertIntToColor(DisplayColorInt); }
            set { DisplayColorInt = Tool.ConvertColorToInt(value); }
        }

        public ShortcutKeySetting ShortcutKeyDisplay { get; set; } = new ShortcutKeySetting() { Enable = true, CharKey = System.Windows.Forms.Keys.D, ModKey = Tool.ConvertBoolToModKeys(true, true, false) };
    }
}
