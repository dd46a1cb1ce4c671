using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Brouwers", opened by the main form's database menu (mnuDB_Brewers).
    /// </summary>
    public partial class fclsBrewers : Form
    {
        public fclsBrewers()
        {
            this.Text = "Brouwers";
        }
    }
}
