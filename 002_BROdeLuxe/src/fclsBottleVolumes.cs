using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Flesvolumes", opened by the main form's database menu (mnuDB_BottleVolumes).
    /// </summary>
    public partial class fclsBottleVolumes : Form
    {
        public fclsBottleVolumes()
        {
            this.Text = "Flesvolumes";
        }
    }
}
