using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Schatting Bierkleur (EBC)", opened by fclsBROMain.DoEstimateBeerColor.
    /// </summary>
    public partial class fclsEBCEstimation : Form
    {
        public fclsEBCEstimation()
        {
            this.Text = "Schatting Bierkleur (EBC)";
        }
    }
}
