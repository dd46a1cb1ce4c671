using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Energieverbruik", opened by fclsBROMain.EnergyUsage.
    /// </summary>
    public partial class fclsEnergyUsage : Form
    {
        public fclsEnergyUsage()
        {
            this.Text = "Energieverbruik";
        }
    }
}
