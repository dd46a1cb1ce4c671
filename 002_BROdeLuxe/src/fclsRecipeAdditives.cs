using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Toevoegingen", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// </summary>
    public partial class fclsRecipeAdditives : Form
    {
        public fclsRecipeAdditives()
        {
            this.Text = "Toevoegingen";
        }
    }
}
