/*
 * Shows a round, half-transparent, always-on-top window centred on the mouse pointer. The
 * constructor applies the stored size and colour through Reset. ChangeSize clips the form to an
 * ellipse and recentres it, and the designer's 20 ms timer calls MoveToCursor so the circle keeps
 * following the pointer.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// マウス位置強調画面クラス
    /// </summary>
    public partial class FormCursor : Form
    {
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_TRANSPARENT | WS_EX_LAYERED;  // クリックを下の画面へ通す
                return cp;
            }
        }

        private const int WS_EX_TRANSPARENT = 0x00000020;
        private const int WS_EX_LAYERED = 0x00080000;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormCursor()
        {
            InitializeComponent();
            Reset();
        }

        /// <summary>
        /// 大きさ変更(直径はピクセル単位で列挙値)
        /// </summary>
        public void ChangeSize(CursorSize value)
        {
            // The enum value is the diameter in pixels, so the stored CursorSize.Big gives a 150
            // by 150 window.
            Size = new Size((int)value, (int)value);
            using (GraphicsPath path = new GraphicsPath())
            {
                path.AddEllipse(0, 0, Width, Height);
                // The region is rebuilt on every size change, because an old ellipse would still
                // have the previous diameter.
                Region = new Region(path);
            }
            // A new size moves the centre, so recentring here puts the circle on the pointer at
            // once rather than at the next tick.
            MoveToCursor();
        }

        /// <summary>
        /// 色変更
        /// </summary>
        public void ChangeColor(Color color)
        {
            BackColor = color;
        }

        /// <summary>
        /// 保存されている設定に戻す
        /// </summary>
        public void Reset()
        {
            ApplicationSetting setting = Tool.GetApplicationSetting();
            ChangeSize(setting.MouseCursor);
            ChangeColor(setting.MouseCursorColor);
        }

        /// <summary>
        /// マウス追従タイマー
        /// </summary>
        private void Timer追従_Tick(object sender, EventArgs e)
        {
            MoveToCursor();
        }

        /// <summary>
        /// マウス位置を中心に移動
        /// </summary>
        private void MoveToCursor()
        {
            Point cursor = System.Windows.Forms.Cursor.Position;
            // Half the size is subtracted on each axis: a 150-pixel circle with the pointer at
            // (500, 300) goes to (425, 225).
            Location = new Point(cursor.X - Width / 2, cursor.Y - Height / 2);
        }
    }
}
