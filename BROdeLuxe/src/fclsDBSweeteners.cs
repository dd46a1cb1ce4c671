namespace BROdeLuxe
{
    /// <summary>
    /// Window "Zoetstoffen", opened by the main form's database menu (mnuDB_Sweeteners);
    /// it maintains table bro_sweeteners.
    /// </summary>
    public partial class fclsDBSweeteners : fclsDBTable
    {
        public fclsDBSweeteners()
            : base("Zoetstoffen", GlobalVars.BROdeLuxeConnectionString, "bro_sweeteners", "NAAM")
        {
        }
    }
}
