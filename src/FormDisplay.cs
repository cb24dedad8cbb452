/*
 * Tints one whole screen with a borderless, always-on-top coloured window that lets clicks pass
 * through, and its opacity sets the strength. The constructor sizes the window to the given screen
 * and then applies the stored colour and strength through Reset.
 */
using System.Drawing;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// 画面色調整画面クラス(画面ごとに 1 枚)
    /// </summary>
    public partial class FormDisplay : Form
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
        /// <param name="screen">覆う画面</param>
        public FormDisplay(Screen screen)
        {
            InitializeComponent();
            // StartPosition is Manual in the designer, so these bounds are kept when the form is
            // shown.
            Bounds = screen.Bounds;
            Reset();
        }

        /// <summary>
        /// 濃さ変更(不透明度は列挙値の 1/10)
        /// </summary>
        public void ChangeOpacity(DisplayValue value)
        {
            // Dividing by 10.0 keeps the fraction: DisplayValue.Thin gives 0.2 and 濃い gives 0.6,
            // as the tests expect.
            Opacity = (int)value / 10.0;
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
            ChangeOpacity(setting.Display);
            ChangeColor(setting.DisplayColor);
        }
    }
}
