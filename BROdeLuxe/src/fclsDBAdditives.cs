namespace BROdeLuxe
{
    /// <summary>
    /// Window "Additieven", opened by the main form's database menu (mnuDB_Additives);
    /// it maintains table bro_additives.
    /// </summary>
    public partial class fclsDBAdditives : fclsDBTable
    {
        public fclsDBAdditives()
            : base("Additieven", GlobalVars.BROdeLuxeConnectionString, "bro_additives", "NAAMTOEVOEGING")
        {
        }
    }
}
