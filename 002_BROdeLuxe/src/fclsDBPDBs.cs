using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Persoonlijke Recepten Data Base", opened by the main form's database menu (mnuDB_PDB).
    /// </summary>
    public partial class fclsDBPDBs : Form
    {
        public fclsDBPDBs()
        {
            this.Text = "Persoonlijke Recepten Data Base";
        }
    }
}
