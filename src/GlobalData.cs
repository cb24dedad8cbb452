using System.Collections.Generic;

namespace PCEyeSupport
{
    /// <summary>
    /// 画面間で共有するデータ
    /// </summary>
    public static class GlobalData
    {
        public static FormMain frmMain;
        public static FormSetting frmSetting;
        public static FormZoom frmZoom;
        public static FormCursor frmCursor;
        /// <summary>
        /// One tint window for each screen.
        /// </summary>
        public static List<FormDisplay> frmDisplay = new List<FormDisplay>();

        public static bool IsOpenFrmSetting;
        public static bool IsOpenFrmZoom;
        public static bool IsOpenFrmCursor;
        public static bool IsOpenFrmDisplay;
        /// <summary>
        /// Set while Tool moves the settings window's zoom preview box, so that its handler does
        /// not toggle the magnifier again.
        /// </summary>
        public static bool IsChangingFrmZoom;

        public static ShortcutKey ShortcutKeyZoom;
        public static ShortcutKey ShortcutKeyMouseCursor;
        public static ShortcutKey ShortcutKeyDisplay;
    }
}
