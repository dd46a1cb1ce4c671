namespace BRO
{
    /// <summary>
    /// Constants of the recipe model. The recipe and equipment types are fixed. The model
    /// constants can be overridden by the ini file next to the library (CalculateRecipe), and C_C
    /// and C_D are the working values of the sparge curve, rewritten by every CalculateRecipe.
    /// </summary>
    public static class BROConstants
    {
        // Recipe types, in the order of the recipe type list of the general window.
        public const int CONST_RECIPETYPE_BIER = 0;
        public const int CONST_RECIPETYPE_STOOKWIJN = 1;
        public const int CONST_RECIPETYPE_MOONSHINE = 2;
        public const int CONST_RECIPETYPE_BRANDEWIJN = 3;
        public const int CONST_RECIPETYPE_MEDE = 4;

        // Equipment types: 1 is the "Type Speidel/GrainFather/BIAB" box of the options and the
        // type with the fixed sparge factors in CalculateRecipe; 0 is the two-vessel equipment
        // with mash kettle and lauter tun.
        public const int CONST_BRSTART_TYPE_BROTWEE = 0;
        public const int CONST_BRSTART_TYPE_SPEIDELGF = 1;

        /// <summary>
        /// CO2 in g/L that the beer still holds after the main fermentation. Only CO2 above it
        /// comes from fermentation in the bottle.
        /// </summary>
        public static double CARBONATION_MOTHERLY = 1.7;

        /// <summary>
        /// Sparge curve factors: the midpoint C_C in litres grows by Factor_C_C per gram of mash,
        /// and the steepness C_D is the mash in grams over Factor_C_D.
        /// </summary>
        public static double Factor_C_C = 0.0011;
        public static double Factor_C_D = 5000;

        public static double C_C = 0;
        public static double C_D = 0;
    }
}
