using System;
using System.Windows.Forms;

namespace PCEyeSupport
{
    static class Program
    {
        /// <summary>
        /// アプリケーションのメイン エントリ ポイントです。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // FormMain_Load minimizes the form and then turns ShowInTaskbar off. Under Mono that
            // second step recreates the minimized window, and the recreation waits forever for a
            // show message; with the value already off before the handle exists, Load changes
            // nothing and the form starts the same way on Windows and on Mono.
            Application.Run(new FormMain() { ShowInTaskbar = false });
        }
    }
}
