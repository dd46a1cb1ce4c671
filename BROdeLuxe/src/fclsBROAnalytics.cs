using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "BROdeLuxe Analytics", opened by fclsBROMain.RunBROdeLuxeAnalytics. Shows the
    /// report of BROdeLuxeAnalytics: the session counters, menu clicks and recent files.
    /// </summary>
    public partial class fclsBROAnalytics : Form
    {
        private TextBox txtBA_Report;

        public fclsBROAnalytics()
        {
            ToolStripStatusLabel toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "BROdeLuxe Analytics", 12);
            txtBA_Report = ToolWindowLayout.AddText(this, BROdeLuxeAnalytics.ReportBROdeLuxeAnalytics(), 11);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 11, 1, (sender, e) => this.Close());
            toolStripStatusLabel1.Text = "BROdeLuxe Analytics geladen!";
        }
    }
}
