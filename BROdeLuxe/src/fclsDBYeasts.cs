namespace BROdeLuxe
{
    /// <summary>
    /// Window "Gisten", opened by the main form's database menu (mnuDB_Yeasts);
    /// it maintains table bro_yeasts.
    /// </summary>
    public partial class fclsDBYeasts : fclsDBTable
    {
        public fclsDBYeasts()
            : base("Gisten", GlobalVars.BROdeLuxeConnectionString, "bro_yeasts", "GISTNAAM")
        {
        }
    }
}
