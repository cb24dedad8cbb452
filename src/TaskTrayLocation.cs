using System;
using System.Drawing;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace PCEyeSupport
{
    /// <summary>
    /// タスクトレイアイコンの表示位置
    /// </summary>
    public static class TaskTrayLocation
    {
        /// <summary>
        /// タスクトレイアイコンの画面上の矩形を取得する
        /// </summary>
        /// <param name="notifyIcon">タスクトレイアイコン</param>
        /// <returns>アイコンの矩形(不明な場合は Rectangle.Empty)</returns>
        public static Rectangle GetLocation(NotifyIcon notifyIcon)
        {
            try
            {
                // NotifyIcon keeps its window and icon id private. On .NET Framework the window is
                // a NativeWindow with an int id; on Mono it is a Form and there is no id.
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.NonPublic;
                object window = typeof(NotifyIcon).GetField("window", flags).GetValue(notifyIcon);
                FieldInfo idField = typeof(NotifyIcon).GetField("id", flags);

                var identifier = new NativeMethods.NOTIFYICONIDENTIFIER();
                identifier.cbSize = (uint)Marshal.SizeOf(identifier);
                identifier.hWnd = (IntPtr)window.GetType().GetProperty("Handle").GetValue(window);
                identifier.uID = idField == null ? 0 : Convert.ToUInt32(idField.GetValue(notifyIcon));

                if (NativeMethods.Shell_NotifyIconGetRect(ref identifier, out NativeMethods.RECT rect) != 0)
                {
                    return Rectangle.Empty;
                }
                return Rectangle.FromLTRB(rect.left, rect.top, rect.right, rect.bottom);
            }
            catch
            {
                return Rectangle.Empty;
            }
        }
    }
}
