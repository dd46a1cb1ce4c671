namespace BROdeLuxe
{
    /// <summary>
    /// Fixed values the windows compare with: equipment types, refractometer units, recipe
    /// status bits, recipe types and help-file pages.
    /// </summary>
    public static class GlobalEnums
    {
        /// <summary>
        /// Values of BROSystemParameters.EquipmentType.
        /// </summary>
        public const int EquipmentTypeSpeidel = 0;
        public const int EquipmentTypeGrainFather = 1;

        /// <summary>
        /// Units of a refractometer reading, in the order of the unit combo box ("°Brix",
        /// "°Plato"), so SelectedIndex is the unit.
        /// </summary>
        public const int UnitRefractometerBrix = 0;
        public const int UnitRefractometerPlato = 1;

        /// <summary>
        /// Status bit 11 of a recipe (2^11), set once the sparge data are entered.
        /// </summary>
        public const int StatusF2048 = 2048;

        /// <summary>
        /// Values of BROGeneral.RecipeType: 0 all grain, 1 grain-malt extract.
        /// </summary>
        public const int RecipeTypeAllGrain = 0;
        public const int RecipeTypeExtract = 1;

        /// <summary>
        /// Pages in the help file BROdeLuxe2_Help.pdf.
        /// </summary>
        public enum eHelpFiles
        {
            IDH_Estimation_Volume_in_Cylindrical_Vessel = 70
        }
    }
}
