using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Doelstellingen", opened by the main form's recipe menu and navigator, and the general window.
    /// </summary>
    public partial class fclsRecipeObjectives : Form
    {
        public fclsRecipeObjectives()
        {
            this.Text = "Doelstellingen";
        }
    }
}
