using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hopgiften", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// </summary>
    public partial class fclsRecipeHops : Form
    {
        public fclsRecipeHops()
        {
            this.Text = "Hopgiften";
        }
    }
}
