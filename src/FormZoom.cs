using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// 拡大鏡画面クラス
    /// </summary>
    public partial class FormZoom : Form
    {
        // Space between the window and the area it shows.
        private const int MARGIN = 20;

        private int zoom;
        private bool sharp;
        private Bitmap bmp拡大元;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public FormZoom()
        {
            InitializeComponent();
            Reset();
        }

        /// <summary>
        /// 倍率変更
        /// </summary>
        public void ChangeZoom(ZoomValue value)
        {
            zoom = (int)value;
        }

        /// <summary>
        /// シャープ表示切替(true:補間なし)
        /// </summary>
        public void ChangeSharp(bool value)
        {
            sharp = value;
            Invalidate();
        }

        /// <summary>
        /// 保存されている設定に戻す
        /// </summary>
        public void Reset()
        {
            ApplicationSetting setting = Tool.GetApplicationSetting();
            ChangeZoom(setting.Zoom);
            ChangeSharp(setting.Sharp);
        }

        /// <summary>
        /// 拡大表示タイマー
        /// </summary>
        private void Timer拡大_Tick(object sender, EventArgs e)
        {
            Point cursor = System.Windows.Forms.Cursor.Position;
            Size size = new Size(ClientSize.Width / zoom, ClientSize.Height / zoom);
            Rectangle screen = Screen.FromPoint(cursor).Bounds;

            // The area stays inside the screen, since X11 cannot copy from outside it.
            Rectangle area = new Rectangle(
                Math.Max(screen.Left, Math.Min(cursor.X - size.Width / 2, screen.Right - size.Width)),
                Math.Max(screen.Top, Math.Min(cursor.Y - size.Height / 2, screen.Bottom - size.Height)),
                size.Width, size.Height);

            // The window goes to the right of the area it shows, or to its left where the screen
            // has no room, so it never covers that area.
            int x = area.Right + MARGIN;
            if (x + Width > screen.Right)
            {
                x = area.Left - MARGIN - Width;
            }
            int y = Math.Max(screen.Top, Math.Min(cursor.Y - Height / 2, screen.Bottom - Height));
            Location = new Point(x, y);

            bmp拡大元?.Dispose();
            bmp拡大元 = new Bitmap(size.Width, size.Height);
            using (Graphics g = Graphics.FromImage(bmp拡大元))
            {
                g.CopyFromScreen(area.Location, Point.Empty, size);
            }
            Invalidate();
        }

        /// <summary>
        /// 拡大画像の描画
        /// </summary>
        private void FormZoom_Paint(object sender, PaintEventArgs e)
        {
            if (bmp拡大元 == null)
            {
                return;
            }
            e.Graphics.InterpolationMode = sharp ? InterpolationMode.NearestNeighbor : InterpolationMode.HighQualityBicubic;
            // Half keeps nearest-neighbour pixels whole at the edges.
            e.Graphics.PixelOffsetMode = PixelOffsetMode.Half;
            e.Graphics.DrawImage(bmp拡大元, ClientRectangle);
        }
    }
}
