using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwinstallaties", opened by the main form's database menu (mnuDB_BrewEquipment).
    /// </summary>
    public partial class fclsDBBrewEquipment : Form
    {
        public fclsDBBrewEquipment()
        {
            this.Text = "Brouwinstallaties";
        }
    }
}
