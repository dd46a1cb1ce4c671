using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hopopslag", opened by fclsBROMain.DoHopStorageCalculations.
    /// </summary>
    public partial class fclsHopStorage : Form
    {
        public fclsHopStorage()
        {
            this.Text = "Hopopslag";
        }
    }
}
