using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Maischschema", opened by the main form's recipe menu and navigator, and the sparge wizard step.
    /// </summary>
    public partial class fclsRecipeMash : Form
    {
        public fclsRecipeMash()
        {
            this.Text = "Maischschema";
        }
    }
}
