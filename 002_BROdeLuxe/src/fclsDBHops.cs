using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hoppen", opened by the main form's database menu (mnuDB_Hops).
    /// </summary>
    public partial class fclsDBHops : Form
    {
        public fclsDBHops()
        {
            this.Text = "Hoppen";
        }
    }
}
