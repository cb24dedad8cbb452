/*
 * Checks the tray icon against a live X tray host. Pointer moves and clicks go through xdotool,
 * and TaskTrayLocation.GetLocation gives the icon's on-screen rectangle, used both to wait for
 * docking and to aim clicks.
 */
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using PCEyeSupport;
using Xunit;

namespace PCEyeSupport.Tests
{
    public class TrayTests : TestBase
    {
        [Fact]
        public void TheTrayIconIsRedrawnAsThePointerMoves()
        {
            FormMain main = StartMain();
            NotifyIcon notifyIcon = DockedTrayIcon(main);

            // The timer draws only after the pointer has moved.
            foreach (string point in new[] { "10 10", "600 300" })
            {
                // Icon is compared by reference, so the wait ends only once a new Icon object has
                // been assigned.
                Icon before = notifyIcon.Icon;
                Xdotool("mousemove " + point);
                Assert.True(WaitFor(() => notifyIcon.Icon != before));
            }
        }

        [Fact]
        public void DoubleClickOnTheTrayIconTogglesTheMagnifier()
        {
            FormMain main = StartMain();
            NotifyIcon notifyIcon = DockedTrayIcon(main);
            Rectangle rect = TaskTrayLocation.GetLocation(notifyIcon);
            // Aims at the centre of the tray rectangle and presses button 1 twice, 50 ms apart.
            // For example, X 1800, Y 0, 24 by 24 gives mousemove 1812 12.
            string doubleClick = "mousemove " + (rect.X + rect.Width / 2) + " " + (rect.Y + rect.Height / 2) + " click --repeat 2 --delay 50 1";

            // The left clicks' MouseUp runs too; it must leave the program running.
            Xdotool(doubleClick);
            // Both the form flag and the 拡大鏡 menu check must follow the toggle, in each direction.
            Assert.True(WaitFor(() => GlobalData.IsOpenFrmZoom && main.拡大鏡ToolStripMenuItem.Checked));

            Xdotool(doubleClick);
            Assert.True(WaitFor(() => !GlobalData.IsOpenFrmZoom && !main.拡大鏡ToolStripMenuItem.Checked));
        }

        [Fact]
        public void TheTrayRectangleIsTheIconOnScreenAndEmptyOnceHidden()
        {
            using (var notifyIcon = new NotifyIcon() { Icon = SystemIcons.Application, Visible = true })
            {
                Assert.True(WaitFor(() => Docked(notifyIcon)));
                Assert.True(TaskTrayLocation.GetLocation(notifyIcon).Width > 0);

                notifyIcon.Visible = false;
                // Once the icon is hidden, GetLocation must report Rectangle.Empty, which Docked
                // treats as not held.
                Assert.True(WaitFor(() => TaskTrayLocation.GetLocation(notifyIcon) == Rectangle.Empty));
            }
        }

        /// <summary>
        /// FormMain's tray icon, once the tray host holds it.
        /// </summary>
        private static NotifyIcon DockedTrayIcon(FormMain main)
        {
            // The icon sits in a private field and is read by reflection. If the field is renamed,
            // GetField returns null and this line throws.
            var notifyIcon = (NotifyIcon)typeof(FormMain).GetField("NotifyIconタスクトレイ", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(main);
            Assert.True(WaitFor(() => Docked(notifyIcon)));
            return notifyIcon;
        }

        /// <summary>
        /// True once the tray host holds the icon, somewhere on the screen.
        /// </summary>
        private static bool Docked(NotifyIcon notifyIcon)
        {
            Rectangle rect = TaskTrayLocation.GetLocation(notifyIcon);
            // An empty rectangle, or one off the primary screen, counts as not yet docked.
            return rect != Rectangle.Empty && Screen.PrimaryScreen.Bounds.IntersectsWith(rect);
        }
    }
}
