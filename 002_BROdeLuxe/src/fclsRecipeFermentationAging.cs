using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Fermentatie en Lageren", opened by the main form's recipe menu and navigator, and the evaluation window.
    /// </summary>
    public partial class fclsRecipeFermentationAging : Form
    {
        public fclsRecipeFermentationAging()
        {
            this.Text = "Fermentatie en Lageren";
        }
    }
}
