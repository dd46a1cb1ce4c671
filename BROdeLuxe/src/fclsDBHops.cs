namespace BROdeLuxe
{
    /// <summary>
    /// Window "Hoppen", opened by the main form's database menu (mnuDB_Hops);
    /// it maintains table bro_hops.
    /// </summary>
    public partial class fclsDBHops : fclsDBTable
    {
        public fclsDBHops()
            : base("Hoppen", GlobalVars.BROdeLuxeConnectionString, "bro_hops", "HOPNAAM")
        {
        }
    }
}
