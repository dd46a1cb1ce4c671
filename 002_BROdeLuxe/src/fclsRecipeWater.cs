using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Water", opened by the main form's recipe menu and navigator.
    /// </summary>
    public partial class fclsRecipeWater : Form
    {
        public fclsRecipeWater()
        {
            this.Text = "Water";
        }
    }
}
