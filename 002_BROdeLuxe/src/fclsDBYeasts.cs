using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Gisten", opened by the main form's database menu (mnuDB_Yeasts).
    /// </summary>
    public partial class fclsDBYeasts : Form
    {
        public fclsDBYeasts()
        {
            this.Text = "Gisten";
        }
    }
}
