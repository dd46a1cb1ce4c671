using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Storting", opened by the main form's recipe menu and navigator.
    /// </summary>
    public partial class fclsRecipeFermentables : Form
    {
        public fclsRecipeFermentables()
        {
            this.Text = "Storting";
        }
    }
}
