using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Contact", opened by the main form's Contact menu, toolbar button and context menu.
    /// </summary>
    public partial class fclsContact : Form
    {
        public fclsContact()
        {
            this.Text = "Contact";
        }
    }
}
