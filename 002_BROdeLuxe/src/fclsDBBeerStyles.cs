using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Biertypen", opened by the main form's database menu (mnuDB_BeerTypes).
    /// </summary>
    public partial class fclsDBBeerStyles : Form
    {
        public fclsDBBeerStyles()
        {
            this.Text = "Biertypen";
        }
    }
}
