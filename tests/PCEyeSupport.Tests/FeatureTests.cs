/*
 * Drives the main menu's three feature items and checks that each window opens with the stored
 * settings and follows the pointer. Each test also checks that the window closes fully with the
 * menu check and the GlobalData flag in step. Tests that need particular settings write them with
 * Tool.WriteApplicationSetting before StartMain, because each window reads the file when it is
 * created.
 */
using System.Drawing;
using System.Windows.Forms;
using PCEyeSupport;
using Xunit;

namespace PCEyeSupport.Tests
{
    public class FeatureTests : TestBase
    {
        [Fact]
        public void MagnifierMenuItemOpensAndClosesIt()
        {
            FormMain main = StartMain();
            main.拡大鏡ToolStripMenuItem.PerformClick();
            // The reference is kept because the second click leaves it disposed, which a later
            // assertion checks.
            FormZoom zoom = GlobalData.frmZoom;
            Assert.True(GlobalData.IsOpenFrmZoom);
            Assert.True(zoom.Visible);
            Assert.True(main.拡大鏡ToolStripMenuItem.Checked);

            main.拡大鏡ToolStripMenuItem.PerformClick();
            Assert.False(GlobalData.IsOpenFrmZoom);
            Assert.True(zoom.IsDisposed);
            Assert.False(main.拡大鏡ToolStripMenuItem.Checked);
        }

        [Fact]
        public void MagnifierStaysBesideTheAreaItShows()
        {
            FormMain main = StartMain();
            // With the pointer 5 pixels from the right edge, there is no room for the 360-pixel
            // window on the right of the captured area.
            Xdotool("mousemove " + (Screen.PrimaryScreen.Bounds.Right - 5) + " 300");
            main.拡大鏡ToolStripMenuItem.PerformClick();

            // Near the right edge there is no room on the right, so the window goes left.
            Assert.True(WaitFor(() => GlobalData.frmZoom.Right < Cursor.Position.X - 20));
        }

        [Fact]
        public void HighlightOpensWithTheStoredSizeAndColourAroundThePointer()
        {
            ApplicationSetting setting = Tool.GetApplicationSetting();
            setting.MouseCursor = CursorSize.Big;
            setting.MouseCursorColor = Color.Red;
            Tool.WriteApplicationSetting(setting);
            FormMain main = StartMain();

            main.マウス位置強調ToolStripMenuItem.PerformClick();
            FormCursor cursor = GlobalData.frmCursor;
            Assert.True(main.マウス位置強調ToolStripMenuItem.Checked);
            // The stored Big size gives a 150-pixel diameter, so the expected top-left is the
            // pointer minus 75 on each axis.
            Assert.Equal(new Size(150, 150), cursor.Size);
            // Colours are compared as ARGB because Color equality also compares whether the colour
            // is named.
            Assert.Equal(Color.Red.ToArgb(), cursor.BackColor.ToArgb());
            // WaitFor gives the 20 ms follow timer time to catch up with the pointer.
            Assert.True(WaitFor(() => cursor.Location == new Point(Cursor.Position.X - 75, Cursor.Position.Y - 75)));

            main.マウス位置強調ToolStripMenuItem.PerformClick();
            Assert.False(GlobalData.IsOpenFrmCursor);
            Assert.True(cursor.IsDisposed);
            Assert.False(main.マウス位置強調ToolStripMenuItem.Checked);
        }

        [Fact]
        public void TintCoversEveryScreenWithTheStoredStrength()
        {
            ApplicationSetting setting = Tool.GetApplicationSetting();
            setting.Display = DisplayValue.Thin;
            Tool.WriteApplicationSetting(setting);
            FormMain main = StartMain();

            main.画面色調整ToolStripMenuItem.PerformClick();
            Assert.True(main.画面色調整ToolStripMenuItem.Checked);
            Assert.Equal(Screen.AllScreens.Length, GlobalData.frmDisplay.Count);
            Assert.Equal(Screen.AllScreens[0].Bounds, GlobalData.frmDisplay[0].Bounds);
            // Thin is stored, so the expected opacity is 0.2, compared to two decimal places.
            Assert.Equal(0.2, GlobalData.frmDisplay[0].Opacity, 2);

            main.画面色調整ToolStripMenuItem.PerformClick();
            Assert.False(GlobalData.IsOpenFrmDisplay);
            Assert.Empty(GlobalData.frmDisplay);
            Assert.False(main.画面色調整ToolStripMenuItem.Checked);
        }

        [Fact]
        public void TheZoomPreviewBoxFollowsTheMenuWithoutTogglingBack()
        {
            FormMain main = StartMain();
            FormSetting setting = OpenSetting(main);

            main.拡大鏡ToolStripMenuItem.PerformClick();
            Assert.True(setting.CheckBoxPreview拡大鏡.Checked);
            Assert.True(GlobalData.IsOpenFrmZoom);

            // Unticking the box runs its handler, which must close the magnifier once; the earlier
            // menu click must not have left the box in a state that reopens it.
            setting.CheckBoxPreview拡大鏡.Checked = false;
            Assert.False(GlobalData.IsOpenFrmZoom);
            Assert.False(main.拡大鏡ToolStripMenuItem.Checked);
        }
    }
}
