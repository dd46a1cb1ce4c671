using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hop Partition Magic", opened by fclsBROMain.DoHopPartitionMagic.
    /// </summary>
    public partial class fclsHopPartitionMagic : Form
    {
        public fclsHopPartitionMagic()
        {
            this.Text = "Hop Partition Magic";
        }
    }
}
