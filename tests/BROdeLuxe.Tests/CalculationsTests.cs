using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    public class CalculationsTests
    {
        public CalculationsTests()
        {
            TestRecipe.UseProgramCulture();
        }

        [Fact]
        public void CalculateRecipeFillsGravityAmountsVolumesAndBitterness()
        {
            // Equipment type 1 (Speidel/GrainFather), whose sparge factors are fixed in the code.
            Recipe R = Calculations.CalculateRecipe(TestRecipe.Build());
            CalculatedResults E = R.RecipeResults;

            // Volume 20 + brew loss 2 = 22 L while calculating.
            // OG = 1010 + (6.0 - (5.0 - 1.7) * 0.125) / 0.132 = 1052.330
            Assert.Equal(1052.330, E.E_OG[0], 3);
            // Sugar 22 * (1052.330 - 1000.7484) / 0.3779 = 3002.87 g, spread over 90 % at 0.8 and
            // 10 % at 1.0: malt 3002.87 * 0.9 / 0.82 = 3295.83 g, sugar 3002.87 * 0.1 / 0.82 = 366.20 g.
            Assert.Equal(3295.83, R.Fermentables[0].Amount, 2);
            Assert.Equal(366.20, R.Fermentables[1].Amount, 2);
            Assert.Equal(3662.04, E.E_TotallThrow, 2);
            // Only the malt is mashed; its efficiency 0.8 is the mash efficiency.
            Assert.Equal(3295.83, E.E_TotallMash, 2);
            Assert.Equal(0.8, E.E_BZR, 6);
            // Colour: Plato(1052.330) = 12.940, / 860 * 90 % * 4 EBC = 5.417.
            Assert.Equal(5.417, E.E_EBC[0], 3);
            // Mash water 3 L/kg * 3.29583 kg = 9.888 L; main wort SG
            // 0.3779 * 3295.83 * 0.8 / (9.888 + 1.0) + 1000.7484 = 1092.266.
            Assert.Equal(9.888, E.E_MashWaterVolume, 3);
            Assert.Equal(1092.266, E.E_SGHoofdWort, 3);
            // Free main wort 9.888 + 1.0 - 0.00063 * 3295.83 = 8.811 L.
            Assert.Equal(8.811, E.E_VrijHoofdWort, 3);
            // Sparge to 3 Plato: C_D = 3295.83 / 5000 = 0.6592, A = 11/12 * 242.18 = 221.99,
            // B = conc(3 Plato) - 242.18 / 12 = 9.305; 0.6592 * ln(221.99 / 9.305 - 1) +
            // 0.0011 * 3295.83 + 1.0 = 6.688 L, less 1.0 L and 0.0001 L/g = 5.359 L sparge water.
            Assert.Equal(6.688, E.E_WortNaSpoelen, 3);
            Assert.Equal(5.359, E.E_SpargeWater, 3);
            // The sparge curve has one value per litre: round(6.688 + 8.811 + 1) = 16.
            Assert.Equal(16, R.RecipeSparge.SpargeConcentrations.Count);
            // Aroma hop: 30 g of 4 % at storage factor 0.9 for 10 min in 22 L:
            // 1.05276 * 0.079441 * 30 * 4 * 0.9 * 10 / 22 = 4.106 EBU. The bittering hop gives
            // the other 25.894 EBU: 25.894 * 22 / (12 * 10) / (1.05276 * 0.219104 * 1.1) = 18.71 g.
            Assert.Equal(4.106, E.E_EBU_AH, 3);
            Assert.Equal(18.71, R.Hops[0].Amount, 2);
            // The brew loss is taken off the volume again.
            Assert.Equal(20.0, R.RecipeObjectives[0].Volume);
        }

        [Fact]
        public void NothingIsSpargedWhenTheMainWortIsWeakerThanTheSpargeEnd()
        {
            Recipe R = TestRecipe.Build();
            // The main wort is about 22 Plato; sparging until 25 Plato leaves nothing to sparge.
            R.RecipeSparge.SpargeTillDegreePlato = 25.0;

            R = Calculations.CalculateRecipe(R);

            Assert.Equal(0.0, R.RecipeResults.E_WortNaSpoelen);
            Assert.Equal(10, R.RecipeSparge.SpargeConcentrations.Count);
        }

        [Fact]
        public void RecipeStatusGatesTheWindows()
        {
            Recipe R = Recipe.NewRecipe();
            // Level 0 needs the objectives, level 1 also the mash and the fermentables.
            R.Status = 1;
            Assert.True(Recipe.CheckOnRecipeStatus(R, 0));
            Assert.False(Recipe.CheckOnRecipeStatus(R, 1));
            R.Status = 1 + 2 + 4 + 4096;
            Assert.True(Recipe.CheckOnRecipeStatus(R, 1));
            R.Status = 2 + 4 + 8 + 16;
            Assert.False(Recipe.CheckOnRecipeStatus(R, 0));
            Assert.False(Recipe.CheckOnRecipeStatus(R, 1));
        }

        [Fact]
        public void HopYieldFollowsTinseth()
        {
            Hop H = new Hop("Saaz", "LEAF", 5.0, 3.0, "BITTER", 60.0, 100.0, 1050.0, 30.0, "", 0, 1.0);
            // 1.65 * 0.000125^0.05 * (1 - e^-2.4) / 4.15 = 1.05276 * 0.219104 = 0.23066
            Assert.Equal(0.23066, Hop.HopRendement(H), 5);
            // Higher gravity, lower yield; no boil, no yield; pellets 10 % more.
            H.SG = 1080.0;
            Assert.Equal(0.1762, Hop.HopRendement(H), 4);
            H.BoilingTime = 0.0;
            Assert.Equal(0.0, Hop.HopRendement(H));
            H.SG = 1050.0;
            H.BoilingTime = 60.0;
            H.HopForm = "pellets";
            Assert.Equal(0.25373, Hop.HopRendement(H), 5);
        }

        [Fact]
        public void HopGramIsTheInverseOfHopEbu()
        {
            Hop H = new Hop("Saaz", "PELLET", 5.0, 3.0, "BITTER", 60.0, 100.0, 1050.0, 30.0, "", 0, 1.0);
            // 30 g * 5 % * 10 / 20 L = 75 mg alpha acid per litre; a storage factor of 0.8 leaves 60.
            Assert.Equal(75.0, Hop.HOP_EBU(H, 20.0), 9);
            H.HopStorageFactor = 0.8;
            Assert.Equal(60.0, Hop.HOP_EBU(H, 20.0), 9);
            // The EBU the hop gives, turned back into grams as CalculateRecipe does, is its amount.
            double EBU = Hop.HopRendement(H) * Hop.HOP_EBU(H, 20.0);
            Assert.Equal(30.0, Hop.HOP_Gram(H, 20.0, EBU) / Hop.HopRendement(H), 9);
        }
    }
}
