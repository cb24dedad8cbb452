using System;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// グローバルショートカットキー
    /// </summary>
    public class ShortcutKey : IDisposable
    {
        private const int WM_HOTKEY = 0x0312;

        // Each instance has a window of its own, so one id is enough.
        private const int HOTKEY_ID = 1;

        private readonly HotKeyWindow window = new HotKeyWindow();

        private bool disposed;

        /// <summary>
        /// ショートカットキー押下イベント
        /// </summary>
        public event EventHandler HotKeyPush;

        /// <summary>
        /// コンストラクタ(ショートカットキーを登録する)
        /// </summary>
        /// <param name="modKey">修飾キー</param>
        /// <param name="charKey">文字キー</param>
        public ShortcutKey(ModKey modKey, Keys charKey)
        {
            window.HotKeyPush += (sender, e) => HotKeyPush?.Invoke(this, EventArgs.Empty);
            NativeMethods.RegisterHotKey(window.Handle, HOTKEY_ID, modKey, charKey);
        }

        /// <summary>
        /// ショートカットキーの登録解除
        /// </summary>
        public void Dispose()
        {
            // A second call does nothing.
            if (!disposed)
            {
                NativeMethods.UnregisterHotKey(window.Handle, HOTKEY_ID);
                window.Dispose();
                disposed = true;
            }
        }

        /// <summary>
        /// WM_HOTKEY を受け取る非表示ウィンドウ
        /// </summary>
        /// <remarks>
        /// A Control rather than a bare NativeWindow: Mono's DestroyHandle throws for a window that
        /// belongs to no Control.
        /// </remarks>
        private class HotKeyWindow : Control
        {
            public event EventHandler HotKeyPush;

            public HotKeyWindow()
            {
                CreateHandle();
            }

            protected override void WndProc(ref Message m)
            {
                if (m.Msg == WM_HOTKEY && (int)m.WParam == HOTKEY_ID)
                {
                    HotKeyPush?.Invoke(this, EventArgs.Empty);
                }
                base.WndProc(ref m);
            }
        }
    }
}
