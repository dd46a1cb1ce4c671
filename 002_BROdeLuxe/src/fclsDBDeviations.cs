using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Afwijkingen", opened by the main form's database menu (mnuDBDeviations).
    /// </summary>
    public partial class fclsDBDeviations : Form
    {
        public fclsDBDeviations()
        {
            this.Text = "Afwijkingen";
        }
    }
}
