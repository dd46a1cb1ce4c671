using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Vergistbare Ingrediënten", opened by the main form's database menu (mnuDB_Fermentables).
    /// </summary>
    public partial class fclsDBFermentables : Form
    {
        public fclsDBFermentables()
        {
            this.Text = "Vergistbare Ingrediënten";
        }
    }
}
