/*
 * Runs as a hidden tray-resident form that owns the tray icon, its menu and a 50 ms timer. On load
 * it hides itself, loads an arrow image, copies each menu item's text into its Tag and registers
 * hotkeys from the application settings. Each timer tick, when the mouse has moved, rotates the
 * arrow so the tray icon points from the tray toward the cursor. Hotkeys and tray double-click go
 * through PerformClick, so they reach the same Click handlers as the menu. Whether the settings
 * form is open is kept in GlobalData.IsOpenFrmSetting and shown as the Settings item's check mark.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;


namespace PCEyeSupport
{
    /// <summary>
    /// メイン画面クラス
    /// </summary>
    public partial class FormMain : Form
    {
        /// <summary>
        /// The tool-window bit is ORed into the extended style that base returns, so the other
        /// style bits are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TOOLWINDOW;  //Alt-Tab ダイアログに表示されないようにする
                return cp;
            }
        }

        /// <summary>
        /// Starting values for the first tick's comparison; any other cursor position counts as
        /// movement and triggers a redraw.
        /// </summary>
        private int oldCursorX = -1;    // マウスの座標情報を初期化
        private int oldCursorY = -1;    // マウスの座標情報を初期化
        /// <summary>
        /// Source arrow image; it stays null when all three load attempts fail, and the timer tick
        /// then does nothing, so the tray keeps its designer icon.
        /// </summary>
        private Bitmap bmp矢印;

        // ユーティリティスタイル
        private const int WS_EX_TOOLWINDOW = 0x00000080;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormMain()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メイン画面ロード
        /// </summary>
        private void FormMain_Load(object sender, EventArgs e)
        {
            GlobalData.frmMain = this;
            // Zero size, minimized state and Hide keep the form invisible; it exists only to own
            // the tray icon, menu and timer.
            Size = new Size(0, 0);
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;  // タスクバーなど非表示
            this.ShowInTaskbar = false;     // タスクバー非表示
            this.Hide();                    // 画面非表示

            // Up to three load attempts. The relative path is resolved against the current
            // directory, and each failure holds the UI thread for 10 seconds, the third failure
            // included.
            for (int i = 1; i <= 3; i++)
            {
                try
                {
                    bmp矢印 = new Bitmap(@"カーソル.png");
                    break;
                }
                catch
                {
                    Thread.Sleep(10000);
                }
            }

            // タスクトレイメニューにTag追加(表示状態の切替で使用)
            ToolStripMenuItem[] ary = { 拡大鏡ToolStripMenuItem, マウス位置強調ToolStripMenuItem, 画面色調整ToolStripMenuItem, 設定ToolStripMenuItem, 終了ToolStripMenuItem };
            foreach (ToolStripMenuItem item in ary)
            {
                item.Tag = item.Text;
            }

            // Runs last so hotkeys are registered only after the form and menu are ready.
            SetShortcutKey();
        }

        /// <summary>
        /// ショートカットキー設定
        /// </summary>
        private void SetShortcutKey()
        {
            // Settings are read fresh on each call, so the same method also reloads hotkeys after
            // the settings form closes with OK.
            ApplicationSetting appSetting = Tool.GetApplicationSetting();

            // 拡大鏡
            if (appSetting.ShortcutKeyZoom.Enable)
            {
                // The old instance is disposed and its field nulled first, so calling this again
                // replaces the ShortcutKey and its handler instead of adding a second one.
                DisposeShortcutKey(ref GlobalData.ShortcutKeyZoom);
                GlobalData.ShortcutKeyZoom = new ShortcutKey(appSetting.ShortcutKeyZoom.ModKey, appSetting.ShortcutKeyZoom.CharKey);
                GlobalData.ShortcutKeyZoom.HotKeyPush += new EventHandler(this.HotKeyZoomEvent);
            }
            else
            {
                DisposeShortcutKey(ref GlobalData.ShortcutKeyZoom);
            }

            // マウス位置強調
            if (appSetting.ShortcutKeyCursor.Enable)
            {
                DisposeShortcutKey(ref GlobalData.ShortcutKeyMouseCursor);
                GlobalData.ShortcutKeyMouseCursor = new ShortcutKey(appSetting.ShortcutKeyCursor.ModKey, appSetting.ShortcutKeyCursor.CharKey);
                GlobalData.ShortcutKeyMouseCursor.HotKeyPush += new EventHandler(this.HotKeyMouseCursorEvent);
            }
            else
            {
                DisposeShortcutKey(ref GlobalData.ShortcutKeyMouseCursor);
            }

            // 画面色調整
            if (appSetting.ShortcutKeyDisplay.Enable)
            {
                DisposeShortcutKey(ref GlobalData.ShortcutKeyDisplay);
                GlobalData.ShortcutKeyDisplay = new ShortcutKey(appSetting.ShortcutKeyDisplay.ModKey, appSetting.ShortcutKeyDisplay.CharKey);
                GlobalData.ShortcutKeyDisplay.HotKeyPush += new EventHandler(this.HotKeyDisplayEvent);
            }
            else
            {
                DisposeShortcutKey(ref GlobalData.ShortcutKeyDisplay);
            }
        }

        /// <summary>
        /// ホットキー: 拡大鏡機能
        /// </summary>
        private void HotKeyZoomEvent(object sender, EventArgs e)
        {
            // Routing through PerformClick makes the hotkey behave exactly like choosing the menu
            // item.
            拡大鏡ToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// ホットキー: マウス位置強調機能
        /// </summary>
        private void HotKeyMouseCursorEvent(object sender, EventArgs e)
        {
            マウス位置強調ToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// ホットキー: 画面色調整機能
        /// </summary>
        private void HotKeyDisplayEvent(object sender, EventArgs e)
        {
            画面色調整ToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// ショートカットキー破棄
        /// </summary>
        /// <param name="shortcutKey">ショートカットキー情報</param>
        private void DisposeShortcutKey(ref ShortcutKey shortcutKey)
        {
            // Safe with a null field, and nulling it through ref makes repeated calls harmless, as
            // when FormClosing disposes a key that was already turned off.
            if (shortcutKey != null)
            {
                shortcutKey.Dispose();
                shortcutKey = null;
            }
        }

        /// <summary>
        /// メイン画面クローズイベント
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Stops further icon updates once closing begins; hiding the NotifyIcon removes it
                // from the tray.
                Timer矢印更新.Enabled = false;  // タイマー処理終了
                NotifyIconタスクトレイ.Visible = false; // タスクトレイ非表示

                // ショートカットキーの破棄
                DisposeShortcutKey(ref GlobalData.ShortcutKeyZoom);
                DisposeShortcutKey(ref GlobalData.ShortcutKeyMouseCursor);
                DisposeShortcutKey(ref GlobalData.ShortcutKeyDisplay);
            }
            catch
            {
                // 何もしない
            }
        }

        /// <summary>
        /// 矢印アイコン表示タイマー
        /// </summary>
        private void Timer矢印更新_Tick(object sender, EventArgs e)
        {
            if (bmp矢印 == null)
            {
                return;
            }

            try
            {
                int cursorX = System.Windows.Forms.Cursor.Position.X;
                int cursorY = System.Windows.Forms.Cursor.Position.Y;

                // マウス移動なし
                if (oldCursorX == cursorX && oldCursorY == cursorY)
                {
                    return;
                }
                // The position is stored before the tray lookup, so an unknown tray location is
                // not retried until the mouse moves again.
                oldCursorX = cursorX;
                oldCursorY = cursorY;

                // Rectangle.Empty is treated as an unknown tray position and skips this update.
                var taskTrayRectangle = TaskTrayLocation.GetLocation(this.NotifyIconタスクトレイ);

                // タスクトレイ表示位置不明
                if (taskTrayRectangle == Rectangle.Empty)
                {
                    return;
                }

                var point = taskTrayRectangle.Location;

                // Vector from 20 px right and below the tray rectangle's top-left to the cursor.
                // Example: tray at (1800,1040) and cursor at (1820,760) gives x=0, y=-300, which
                // GetDegree turns into -90°, so the arrow points straight up.
                int x = System.Windows.Forms.Cursor.Position.X - point.X - 20;
                int y = System.Windows.Forms.Cursor.Position.Y - point.Y - 20;

                // Arguments are passed as (y, x), the order Math.Atan2 expects.
                var degree = this.GetDegree(y, x);

                // Rotates around the image centre using integer halves, e.g. (16,16) for a 32x32
                // image.
                Bitmap bmp回転 = this.RotateBitmap(bmp矢印, (float)degree, bmp矢印.Width / 2, bmp矢印.Height / 2);
                // GetHicon creates a separate icon handle, so the rotated bitmap is no longer
                // needed.
                IntPtr hIcon = bmp回転.GetHicon();
                bmp回転.Dispose();  // アイコンは別のハンドルなので、回転画像はここで破棄する

                // 新しく作った Icon を設定
                Icon oldIcon = NotifyIconタスクトレイ.Icon;
                // The old Icon is captured before it is replaced, so its handle is destroyed only
                // after the tray shows the new one. Icon.FromHandle does not take ownership of
                // hIcon, which is why handles are freed by hand.
                NotifyIconタスクトレイ.Icon = Icon.FromHandle(hIcon);

                // 古い Icon を破棄
                NativeMethods.DestroyIcon(oldIcon.Handle);
            }
            catch (Exception ex)
            {
                // Any failure disables the timer, so the error box appears once and not every 50
                // ms.
                Timer矢印更新.Enabled = false;
                ExtensionMethod.MsgBoxError("タスクトレイの矢印更新時にエラー発生", ex);
            }
        }

        /// <summary>
        /// 座標から「→」に対する角度を算出
        /// </summary>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        private double GetDegree(double y, double x)
        {
            // Degrees are the unit RotateTransform takes. Screen y grows downward, so a positive
            // angle turns the arrow clockwise, and 0 means the pointer is straight to the right.
            return (Math.Atan2(y, x) * (180 / Math.PI));
        }

        /// <summary>
        /// 画像を回転
        /// </summary>
        /// <param name="bmp">元となる画像</param>
        /// <param name="angle">回転角</param>
        /// <param name="x">回転軸の x 座標</param>
        /// <param name="y">回転軸の y 座標</param>
        /// <returns>回転後</returns>
        public Bitmap RotateBitmap(Bitmap bmp, float angle, int x, int y)
        {
            // Output has the same size as the source, so corners rotated outside the square are
            // clipped and uncovered areas stay white from Clear.
            Bitmap bmp_dst = new Bitmap(bmp.Width, bmp.Height);
            Graphics g = Graphics.FromImage(bmp_dst);
            g.Clear(System.Drawing.Color.White);

            // With Append each transform applies after the previous one: shift (x,y) to the
            // origin, rotate, shift back, which gives a net rotation about (x,y).
            g.TranslateTransform(-x, -y);//回転座標を、指定座標を原点にしてから
            g.RotateTransform(angle, System.Drawing.Drawing2D.MatrixOrder.Append);//回転
            g.TranslateTransform(x, y, System.Drawing.Drawing2D.MatrixOrder.Append); //元の座標系に戻す。
            g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBilinear;

            // Drawn at 0,0 through the transform, so the image appears rotated; the caller owns
            // and must dispose the returned bitmap.
            g.DrawImageUnscaled(bmp, 0, 0);//回転画像を描く

            g.Dispose();

            return bmp_dst;
        }

        /// <summary>
        /// タスクバー「拡大鏡」
        /// </summary>
        private void 拡大鏡ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tool.ChangeShowFormZoom();
        }

        /// <summary>
        /// タスクバー「マウス位置強調」
        /// </summary>
        private void マウス位置強調ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tool.ChangeShowFormCursor();
        }

        /// <summary>
        /// タスクバー「画面色調整」
        /// </summary>
        private void 画面色調整ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Tool.ChangeShowFormDisplay();
        }

        /// <summary>
        /// タスクバー「設定」
        /// </summary>
        private void 設定ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When Tool.EnableForm returns false, a new FormSetting replaces the one held in
            // GlobalData.
            if (!Tool.EnableForm(GlobalData.frmSetting))
            {
                GlobalData.frmSetting = new FormSetting();
            }

            // The menu item toggles: it opens the settings form when it is not open and disposes
            // it through Tool.DisposeForm when it is.
            if (GlobalData.IsOpenFrmSetting == false)
            {
                GlobalData.frmSetting.FormClosed += FrmSetting_FormClosed;
                GlobalData.frmSetting.Show();
                GlobalData.frmSetting.WindowState = FormWindowState.Normal;//表示する時は最小化を戻す
                GlobalData.frmSetting.TopMost = true;
                // Setting TopMost on and then off brings the form to the front without leaving it
                // pinned above other windows.
                GlobalData.frmSetting.TopMost = false;  // 一見不要に見えるが残しておく
                GlobalData.IsOpenFrmSetting = true;
            }
            else
            {
                Tool.DisposeForm(GlobalData.frmSetting);
            }

            // Check mark mirrors the open flag after either branch.
            SwitchMenuCheck(GlobalData.IsOpenFrmSetting, 設定ToolStripMenuItem);
        }

        /// <summary>
        /// 設定画面クローズイベント
        /// </summary>
        private void FrmSetting_FormClosed(object sender, FormClosedEventArgs e)
        {
            // 設定画面で「OK」された場合は設定情報を再度読み込む
            if (GlobalData.frmSetting.DialogResult == DialogResult.OK)
            {
                // Hotkeys are re-registered from saved settings only when the form closed with OK;
                // cancelling leaves the current keys active.
                SetShortcutKey();
            }

            // Clearing the flag makes the next menu click open the form again instead of disposing
            // it.
            GlobalData.IsOpenFrmSetting = false;
            SwitchMenuCheck(GlobalData.IsOpenFrmSetting, 設定ToolStripMenuItem);
        }

        /// <summary>
        /// 終了
        /// </summary>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormMain_FormClosing, which stops the timer, hides the tray icon and
            // disposes all three hotkeys.
            Close();    // アプリケーション終了
        }

        /// <summary>
        /// タスクトレイアイコンクリックイベント
        /// </summary>
        private void NotifyIconタスクトレイ_MouseUp(object sender, MouseEventArgs e)
        {
            // Only the left button is handled here; the right button opens the menu through the
            // ContextMenuStrip property.
            if (e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                // This calls NotifyIcon's non-public ShowContextMenu so that a left click also
                // opens the menu. Where that method is missing (Mono), the left click opens nothing;
                // the right click still opens the menu.
                MethodInfo mi = typeof(NotifyIcon).GetMethod("ShowContextMenu", BindingFlags.Instance | BindingFlags.NonPublic);
                mi?.Invoke(NotifyIconタスクトレイ, null);// コンテキストメニューを表示
            }
        }

        /// <summary>
        /// ダブルクリック
        /// </summary>
        private void NotifyIconタスクトレイ_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the tray icon does the same as the magnifier menu item.
            拡大鏡ToolStripMenuItem.PerformClick();
        }

        /// <summary>
        /// コンテキストメニュー表示前処理
        /// </summary>
        private void ContextMenuStripランチャー_Opening(object sender, CancelEventArgs e)
        {
            // Turns off the TopMost handling while the menu is open.
            Tool.DisplayTopMost(false);// TopMost処理解除を無効とする
        }

        /// <summary>
        /// コンテキストメニュークローズ前処理
        /// </summary>
        private void ContextMenuStripランチャー_Closing(object sender, ToolStripDropDownClosingEventArgs e)
        {
            if (!GlobalData.IsOpenFrmSetting)
            {
                // It is not turned back on while settings is open, and FrmSetting_FormClosed does
                // not restore it, so it stays off until the menu next closes.
                Tool.DisplayTopMost(true);// TopMost処理解除を有効とする
            }
        }

        /// <summary>
        /// コンテキストメニューのチェック切替
        /// </summary>
        /// <param name="起動中">true:起動中, false:未起動</param>
        /// <param name="item">メニュー項目</param>
        public void SwitchMenuCheck(bool 起動中, ToolStripMenuItem item)
        {
            // Sets only Checked or Unchecked, never Indeterminate.
            if (起動中)
            {
                item.CheckState = System.Windows.Forms.CheckState.Checked;
            }
            else
            {
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        private void ContextMenuStripランチャー_Opened(object sender, EventArgs e)
        {

        }
    }
}
