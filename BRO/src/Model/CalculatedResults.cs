namespace BRO
{
    /// <summary>
    /// What CalculateRecipe works out. The E_ values are estimates, the R_ values come from the
    /// measured evaluations. The arrays hold one value per split and are indexed directly, so
    /// they are made for the largest number of splits.
    /// </summary>
    public class CalculatedResults
    {
        // The general window allows at most three splits.
        private const int MAX_SPLITS = 3;

        public double[] E_OG { get; set; }
        public double[] E_SugarConcentration { get; set; }
        public double E_TotallThrow { get; set; }
        public double E_TotallSugar { get; set; }
        public double E_TotallMash { get; set; }
        public double E_BZR { get; set; }
        public double[] E_EBC { get; set; }
        public double E_MashWaterVolume { get; set; }
        public double E_DecoctionVolume { get; set; }
        public double E_DecoctionAdjustVolume { get; set; }
        public double E_SGHoofdWort { get; set; }
        public double E_VolHoofdWort { get; set; }
        public double E_VrijHoofdWort { get; set; }
        public double E_WortNaSpoelen { get; set; }
        public double E_SpargeWater { get; set; }
        public int[] E_PGTransitionInLiter { get; set; }
        public double[] E_PGTransitionInPlato { get; set; }
        public double E_EBU_AH { get; set; }
        public double[] R_AlcVolPerc { get; set; }
        public double[] R_BZR { get; set; }
        public double[] R_SchijnVG { get; set; }
        public double[] R_EBU { get; set; }
        public double[] R_EBC { get; set; }

        /// <summary>
        /// All values zero.
        /// </summary>
        public static CalculatedResults NewCalculatedResults()
        {
            CalculatedResults C = new CalculatedResults();
            C.E_OG = new double[MAX_SPLITS];
            C.E_SugarConcentration = new double[MAX_SPLITS];
            C.E_EBC = new double[MAX_SPLITS];
            C.E_PGTransitionInLiter = new int[MAX_SPLITS];
            C.E_PGTransitionInPlato = new double[MAX_SPLITS];
            C.R_AlcVolPerc = new double[MAX_SPLITS];
            C.R_BZR = new double[MAX_SPLITS];
            C.R_SchijnVG = new double[MAX_SPLITS];
            C.R_EBU = new double[MAX_SPLITS];
            C.R_EBC = new double[MAX_SPLITS];
            return C;
        }
    }
}
