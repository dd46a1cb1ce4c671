namespace BROdeLuxe
{
    /// <summary>
    /// Window "Persoonlijke Recepten Data Base", opened by the main form's database menu (mnuDB_PDB);
    /// it maintains table bro_PDB of the personal database; a row is named by GUID and Version together.
    /// </summary>
    public partial class fclsDBPDBs : fclsDBTable
    {
        public fclsDBPDBs()
            : base("Persoonlijke Recepten Data Base", GlobalVars.BROdeLuxePDBConnectionString, "bro_PDB", "GUID", "Version")
        {
        }
    }
}
