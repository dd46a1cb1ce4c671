using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Bepaling Eindbestemming na Spoelen", opened by fclsBROMain.DoCheckDestination.
    /// </summary>
    public partial class fclsEindBestemming : Form
    {
        public fclsEindBestemming()
        {
            this.Text = "Bepaling Eindbestemming na Spoelen";
        }
    }
}
