namespace BROdeLuxe
{
    /// <summary>
    /// Window "Vergistbare Ingrediënten", opened by the main form's database menu (mnuDB_Fermentables);
    /// it maintains table bro_fermentables.
    /// </summary>
    public partial class fclsDBFermentables : fclsDBTable
    {
        public fclsDBFermentables()
            : base("Vergistbare Ingrediënten", GlobalVars.BROdeLuxeConnectionString, "bro_fermentables", "MOUTNAAM")
        {
        }
    }
}
