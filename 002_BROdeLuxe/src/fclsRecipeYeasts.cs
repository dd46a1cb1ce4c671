using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Gisten", opened by the main form's recipe menu and navigator.
    /// </summary>
    public partial class fclsRecipeYeasts : Form
    {
        public fclsRecipeYeasts()
        {
            this.Text = "Gisten";
        }
    }
}
