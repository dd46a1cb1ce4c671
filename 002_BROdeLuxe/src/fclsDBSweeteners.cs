using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Zoetstoffen", opened by the main form's database menu (mnuDB_Sweeteners).
    /// </summary>
    public partial class fclsDBSweeteners : Form
    {
        public fclsDBSweeteners()
        {
            this.Text = "Zoetstoffen";
        }
    }
}
