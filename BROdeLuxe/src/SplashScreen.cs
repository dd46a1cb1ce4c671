using System.Drawing;
using System.Windows.Forms;

namespace SplashScreen
{
    /// <summary>
    /// Start-up window that shows what BROdeLuxe is doing while the main form initializes. It
    /// lives on the thread that builds the main form: ShowSplashScreen before the main form is
    /// made, SetStatus for each step, CloseForm when the main form is about to show itself.
    /// </summary>
    public class SplashScreen : Form
    {
        private static SplashScreen m_SplashScreen = null;

        private Label lblStatus;

        public SplashScreen()
        {
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.ControlBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.ClientSize = new Size(420, 120);
            this.Text = "BROdeLuxe wordt opgestart...";

            this.lblStatus = new Label();
            this.lblStatus.Dock = DockStyle.Fill;
            this.lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            this.Controls.Add(this.lblStatus);
        }

        /// <summary>
        /// Shows the splash screen modeless. A second call while it is shown does nothing.
        /// </summary>
        public static void ShowSplashScreen()
        {
            if (m_SplashScreen != null)
            {
                return;
            }

            m_SplashScreen = new SplashScreen();
            m_SplashScreen.Show();
            m_SplashScreen.Refresh();
        }

        /// <summary>
        /// Shows the text of the current start-up step. Nothing happens when the splash screen is
        /// not shown.
        /// </summary>
        public static void SetStatus(string newStatus)
        {
            if (m_SplashScreen == null)
            {
                return;
            }

            m_SplashScreen.lblStatus.Text = newStatus;
            // There is no message loop yet while the main form is being built, so the new text is
            // painted at once.
            m_SplashScreen.Refresh();
        }

        /// <summary>
        /// Closes the splash screen. Nothing happens when it is not shown.
        /// </summary>
        public static void CloseForm()
        {
            if (m_SplashScreen == null)
            {
                return;
            }

            m_SplashScreen.Close();
            m_SplashScreen.Dispose();
            m_SplashScreen = null;
        }
    }
}
