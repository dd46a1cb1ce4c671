namespace BROdeLuxe
{
    /// <summary>
    /// Window "Afwijkingen", opened by the main form's database menu (mnuDBDeviations);
    /// it maintains table bro_deviations.
    /// </summary>
    public partial class fclsDBDeviations : fclsDBTable
    {
        public fclsDBDeviations()
            : base("Afwijkingen", GlobalVars.BROdeLuxeConnectionString, "bro_deviations", "Afwijking")
        {
        }
    }
}
