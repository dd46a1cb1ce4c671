using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Recept Suggestie", opened by fclsBROMain.RecipeSuggestion.
    /// </summary>
    public partial class fclsRecipeSuggestion : Form
    {
        public fclsRecipeSuggestion()
        {
            this.Text = "Recept Suggestie";
        }
    }
}
