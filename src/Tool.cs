/*
 * Shared helpers that read and write the settings as XML, convert checkbox states, letters and
 * colours into their stored forms, and open or close the feature windows. Each ChangeShow method
 * decides by its IsOpen flag in GlobalData whether to open or close. It then flips the flag and
 * sets the main menu's check mark. The flag and the window must stay in step, because
 * DisplayTopMost and the next toggle use the flag to decide which stored form to use.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace PCEyeSupport
{
    /// <summary>
    /// 共通処理
    /// </summary>
    public static class Tool
    {
        #region [設定]
        /// <summary>
        /// 設定ファイルを読み込む(ファイルがなければ初期値)
        /// </summary>
        public static ApplicationSetting GetApplicationSetting()
        {
            // A missing file yields defaults and creates nothing; only WriteApplicationSetting
            // creates the file.
            if (!File.Exists(Const.APPLICATION_SETTING_FILE_PATH))
            {
                return GetDefaultApplicationSetting();
            }
            using (var stream = new FileStream(Const.APPLICATION_SETTING_FILE_PATH, FileMode.Open, FileAccess.Read))
            {
                // A malformed file makes Deserialize throw, and nothing here catches it.
                return (ApplicationSetting)new XmlSerializer(typeof(ApplicationSetting)).Deserialize(stream);
            }
        }

        /// <summary>
        /// 設定ファイルを書き込む
        /// </summary>
        public static void WriteApplicationSetting(ApplicationSetting setting)
        {
            // CreateDirectory does nothing if the folder already exists, so the first save needs
            // no setup.
            Directory.CreateDirectory(Path.GetDirectoryName(Const.APPLICATION_SETTING_FILE_PATH));
            // FileMode.Create truncates an existing file, so a shorter document leaves no old text
            // behind.
            using (var stream = new FileStream(Const.APPLICATION_SETTING_FILE_PATH, FileMode.Create))
            {
                new XmlSerializer(typeof(ApplicationSetting)).Serialize(stream, setting);
            }
        }

        /// <summary>
        /// 設定の初期値
        /// </summary>
        public static ApplicationSetting GetDefaultApplicationSetting()
        {
            return new ApplicationSetting();
        }
        #endregion

        #region [変換]
        /// <summary>
        /// チェック状態から修飾キーへ変換
        /// </summary>
        public static ModKey ConvertBoolToModKeys(bool ctrl, bool shift, bool alt)
        {
            ModKey modKey = ModKey.None;
            // The flags are combined, so ticking ctrl and shift gives CONTROL | SHIFT.
            if (ctrl) { modKey |= ModKey.CONTROL; }
            if (shift) { modKey |= ModKey.SHIFT; }
            if (alt) { modKey |= ModKey.ALT; }
            return modKey;
        }

        /// <summary>
        /// 文字("A"～"Z")からキーへ変換(それ以外は Keys.None)
        /// </summary>
        public static Keys ConvertCharToCharKeys(string text)
        {
            // Keys.A to Keys.Z have the codes of the capital letters.
            if (text != null && text.Length == 1 && text[0] >= 'A' && text[0] <= 'Z')
            {
                return (Keys)text[0];
            }
            // Lower-case letters, digits, null and longer text all end here.
            return Keys.None;
        }

        /// <summary>
        /// 色から保存用の数値へ変換
        /// </summary>
        public static int ConvertColorToInt(Color color)
        {
            return color.ToArgb();
        }

        /// <summary>
        /// 保存用の数値から色へ変換
        /// </summary>
        public static Color ConvertIntToColor(int value)
        {
            // Always opaque: 0, the value a new ApplicationSetting holds, reads as black, and a
            // transparent colour would throw when it becomes a Form's BackColor.
            return Color.FromArgb(255, Color.FromArgb(value));
        }

        /// <summary>
        /// 色から ColorDialog.CustomColors 用の数値(0x00BBGGRR)へ変換
        /// </summary>
        public static int ConvertColorToRGBInt(Color color)
        {
            // ToWin32 drops alpha and puts red in the low byte, so pure red becomes 0x000000FF.
            return ColorTranslator.ToWin32(color);
        }
        #endregion

        #region [画面]
        /// <summary>
        /// 拡大鏡の表示切替
        /// </summary>
        public static void ChangeShowFormZoom()
        {
            if (GlobalData.IsOpenFrmZoom)
            {
                // Closing before disposing raises the form's closing events before its handle and
                // timer are freed.
                DisposeForm(GlobalData.frmZoom);
            }
            else
            {
                GlobalData.frmZoom = new FormZoom();
                GlobalData.frmZoom.Show();
            }
            // The flag flips only after the window work, so SwitchMenuCheck receives the new
            // state.
            GlobalData.IsOpenFrmZoom = !GlobalData.IsOpenFrmZoom;
            GlobalData.frmMain.SwitchMenuCheck(GlobalData.IsOpenFrmZoom, GlobalData.frmMain.拡大鏡ToolStripMenuItem);

            // The flag keeps the preview box's handler from toggling the magnifier again.
            if (GlobalData.IsOpenFrmSetting)
            {
                GlobalData.IsChangingFrmZoom = true;
                GlobalData.frmSetting.ChangePreviewButtonCheck(GlobalData.IsOpenFrmZoom, GlobalData.frmSetting.CheckBoxPreview拡大鏡);
                GlobalData.IsChangingFrmZoom = false;
            }
        }

        /// <summary>
        /// マウス位置強調の表示切替
        /// </summary>
        public static void ChangeShowFormCursor()
        {
            if (GlobalData.IsOpenFrmCursor)
            {
                DisposeForm(GlobalData.frmCursor);
            }
            else
            {
                GlobalData.frmCursor = new FormCursor();
                GlobalData.frmCursor.Show();
            }
            GlobalData.IsOpenFrmCursor = !GlobalData.IsOpenFrmCursor;
            GlobalData.frmMain.SwitchMenuCheck(GlobalData.IsOpenFrmCursor, GlobalData.frmMain.マウス位置強調ToolStripMenuItem);
        }

        /// <summary>
        /// 画面色調整の表示切替(画面ごとに 1 枚)
        /// </summary>
        public static void ChangeShowFormDisplay()
        {
            if (GlobalData.IsOpenFrmDisplay)
            {
                // Every tint window is disposed, and then the list is emptied so the next opening
                // does not keep disposed forms.
                GlobalData.frmDisplay.ForEach(DisposeForm);
                GlobalData.frmDisplay.Clear();
            }
            else
            {
                // The windows match the screens connected at this moment; a screen added later
                // gets none until the tint is toggled off and on.
                foreach (Screen screen in Screen.AllScreens)
                {
                    var frm = new FormDisplay(screen);
                    frm.Show();
                    GlobalData.frmDisplay.Add(frm);
                }
            }
            GlobalData.IsOpenFrmDisplay = !GlobalData.IsOpenFrmDisplay;
            GlobalData.frmMain.SwitchMenuCheck(GlobalData.IsOpenFrmDisplay, GlobalData.frmMain.画面色調整ToolStripMenuItem);
        }

        /// <summary>
        /// フォームが利用可能か
        /// </summary>
        public static bool EnableForm(Form form)
        {
            // A null reference and an already disposed form both count as unusable.
            return form != null && !form.IsDisposed;
        }

        /// <summary>
        /// フォームを閉じて破棄する(FormClosed イベントを通す)
        /// </summary>
        public static void DisposeForm(Form form)
        {
            form.Close();
            form.Dispose();
        }

        /// <summary>
        /// 表示中の機能画面の最前面表示を切り替える
        /// </summary>
        public static void DisplayTopMost(bool topMost)
        {
            // The flags are checked because a closed window's field still holds its disposed form.
            if (GlobalData.IsOpenFrmZoom)
            {
                GlobalData.frmZoom.TopMost = topMost;
            }
            if (GlobalData.IsOpenFrmCursor)
            {
                GlobalData.frmCursor.TopMost = topMost;
            }
            if (GlobalData.IsOpenFrmDisplay)
            {
                GlobalData.frmDisplay.ForEach(frm => frm.TopMost = topMost);
            }
        }
        #endregion
    }
}
