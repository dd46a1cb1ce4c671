using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Voorraad", opened by the main form's database menu (mnuDB_Inventory).
    /// </summary>
    public partial class fclsDBInventory : Form
    {
        public fclsDBInventory()
        {
            this.Text = "Voorraad";
        }
    }
}
