using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "BROdeLuxe Analytics", opened by fclsBROMain.RunBROdeLuxeAnalytics.
    /// </summary>
    public partial class fclsBROAnalytics : Form
    {
        public fclsBROAnalytics()
        {
            this.Text = "BROdeLuxe Analytics";
        }
    }
}
