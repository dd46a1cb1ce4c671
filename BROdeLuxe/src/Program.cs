using System;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Start of the program: the splash screen first, then the main form, whose constructor runs
    /// the whole start-up and shows itself; the message loop ends when the main form closes.
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            SplashScreen.SplashScreen.ShowSplashScreen();
            Application.Run(new fclsBROMain());
        }
    }
}
