using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Additieven", opened by the main form's database menu (mnuDB_Additives).
    /// </summary>
    public partial class fclsDBAdditives : Form
    {
        public fclsDBAdditives()
        {
            this.Text = "Additieven";
        }
    }
}
