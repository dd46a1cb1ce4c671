using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Recept Converteren", opened by the main form's menu mnuConvertRecipe.
    /// </summary>
    public partial class fclsFileConverter : Form
    {
        public fclsFileConverter()
        {
            this.Text = "Recept Converteren";
        }
    }
}
