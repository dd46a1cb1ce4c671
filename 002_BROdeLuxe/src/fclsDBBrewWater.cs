using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwwater", opened by the main form's database menu (mnuDB_BrewWater).
    /// </summary>
    public partial class fclsDBBrewWater : Form
    {
        public fclsDBBrewWater()
        {
            this.Text = "Brouwwater";
        }
    }
}
