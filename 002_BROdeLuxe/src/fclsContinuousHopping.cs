using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Continu Hoppen", opened by fclsBROMain.DoContinuousHopping.
    /// </summary>
    public partial class fclsContinuousHopping : Form
    {
        public fclsContinuousHopping()
        {
            this.Text = "Continu Hoppen";
        }
    }
}
