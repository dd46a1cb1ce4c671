using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Info", opened by the main form's About menu, toolbar button and context menu.
    /// </summary>
    public partial class fclsAbout : Form
    {
        public fclsAbout()
        {
            this.Text = "Info";
        }
    }
}
