/*
 * Tests that a recipe survives saving and reopening in the BRO, KBG and BeerXML layouts, and that
 * the shopping list, brewers list, read-only check and old-file defaults behave as expected.
 * TestRecipe builds one fixed recipe and sets the thread culture. Each round-trip test then runs
 * CalculateRecipe, saves the recipe into a private temp folder, reopens it and compares the two
 * with AssertSame, field by field. xUnit makes a new class instance per test, so every test gets
 * its own folder from the constructor, which Dispose removes afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Threading;
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// A full one-split beer recipe, and the culture the program forces at start
    /// (fclsBROMainScreen: en-US, "." decimals, MM-dd-yy dates), under which it reads and writes
    /// recipe files.
    /// </summary>
    internal static class TestRecipe
    {
        public static void UseProgramCulture()
        {
            CultureInfo ci = new CultureInfo("en-US");
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.DateTimeFormat.ShortDatePattern = "MM-dd-yy";
            ci.DateTimeFormat.ShortTimePattern = "HH:mm:ss";
            ci.DateTimeFormat.LongTimePattern = "HH:mm:ss";
            // Only the current thread's culture changes, so this must run on the thread that later
            // saves and opens; the "." separator is why expected strings read "12.0" and "2.5".
            Thread.CurrentThread.CurrentCulture = ci;
        }

        /// <summary>
        /// Fills every recipe section once; the tests index into these lists by position, e.g.
        /// Hops[0] is Magnum and Hops[1] is Saaz, and the shopping-list test relies on Saaz's 30 gr
        /// and the additive's 2.5 gr set here.
        /// </summary>
        public static Recipe Build()
        {
            Recipe R = Recipe.NewRecipe();
            R.RecipeGeneral = new BROGeneral("Tripel", new List<BROBrewer> { new BROBrewer("Jan", "jan@example.org"), new BROBrewer("Piet", "piet@example.org") },
                new DateTime(2024, 3, 7, 9, 5, 0), new DateTime(2024, 4, 1, 10, 0, 0), "Eerste brouwsel, één ketel", false, "", "BROdeLuxe 2.4", 1, BROConstants.CONST_RECIPETYPE_BIER);
            R.RecipeObjectives.Add(new BROObjectives(20.0, 6.0, 1010.0, 5.0, 30.0, "Tripel"));
            R.RecipeSystemParameters = new BROSystemParameters(30.0, 35.0, 40.0, 1.5, 1.0, 3.0, 2.0, "Grainfather", "eigen", BROConstants.CONST_BRSTART_TYPE_SPEIDELGF);
            R.Fermentables.Add(new Fermentable("Pilsmout", 90.0, 0.8, 4.0, false, 0.0, "basis"));
            R.Fermentables.Add(new Fermentable("Kandijsuiker", 10.0, 1.0, 0.0, true, 0.0, "in de ketel"));
            R.Hops.Add(new Hop("Magnum", "PELLET", 12.0, 5.0, "BITTER", 60.0, 100.0, 1050.0, 0.0, "bitter", 0, 1.0));
            R.Hops.Add(new Hop("Saaz", "LEAF", 4.0, 3.0, "AROMA", 10.0, 0.0, 1050.0, 30.0, "laat", 0, 0.9));
            R.Yeasts.Add(new Yeast("Belgian Ale", "Wyeast", "ALE", 1.0, "starter", 0, "LIQUID"));
            R.Additives.Add(new Additive("Ierse mos", 2.5, "kookt 15 min", 0, "FINING", "BOIL", 15.0, "gr"));
            R.RecipeMash = new Mash(3.0, 5.4, new List<MashStep> { new MashStep(63.0, 45.0, "eiwitrust"), new MashStep(72.0, 20.0, "versuikering"), new MashStep(78.0, 5.0, "uitmaischen") },
                false, 0.0, 0.0, 0.0, "infusie");
            R.RecipeSparge = new Sparge(3.0, 0.0, 5.6, 78.0, new List<double>(), "langzaam", false);
            R.RecipeWater = new Water("Kraanwater", 50.0, 8.0, 20.0, 30.0, 40.0, 0.0, 150.0, 7.8, 2.5, 6.5, 10.0, "zacht", 3, 5);
            R.RecipeEvaluations.Add(new Evaluation(19.0, 1053.0, 1011.0, "goed", 0, 13.1, 2.8, 4.3));
            R.RecipeCharacteristics.Add(new Characteristics("goud", "helder", "wit", "stabiel", "vol", "rond", "fris", new DateTime(2024, 5, 1, 20, 0, 0), 0, "lekker"));
            BeerStyle S = BeerStyle.NewBeerStyle();
            S.Category = "Tripel";
            S.Category_Number = 26;
            S.Style_Letter = "B";
            S.Style_Guide = "BJCP";
            S.Type = "Ale";
            S.OG_MIN = 1075.0;
            S.OG_MAX = 1085.0;
            S.IBU_MIN = 20.0;
            S.IBU_MAX = 40.0;
            R.BeerStyles.Add(S);
            // The flags sum to 7583; 32, 64 and 512 are left out. The BeerXML test expects a
            // different, recomputed sum.
            R.Status = 1 + 2 + 4 + 8 + 16 + 128 + 256 + 1024 + 2048 + 4096;
            return R;
        }

        /// <summary>
        /// Compares the public string, number, bool and date properties of two model objects,
        /// except the ones named.
        /// </summary>
        public static void AssertSame(object Expected, object Actual, params string[] Except)
        {
            // Properties come from Expected's type, so Actual must be of that type or derived from
            // it, or GetValue throws.
            foreach (var P in Expected.GetType().GetProperties())
            {
                // Only primitive (including double and bool), string and DateTime properties are
                // checked; lists, nested objects, decimals, enums and nullables are skipped.
                // Except names must match exactly, case included.
                if (Array.IndexOf(Except, P.Name) >= 0 || !(P.PropertyType.IsPrimitive || P.PropertyType == typeof(string) || P.PropertyType == typeof(DateTime)))
                {
                    continue;
                }
                // Equals on boxed values compares doubles exactly, so any rounding in the file
                // fails here; the message shows both values.
                Assert.True(Equals(P.GetValue(Expected), P.GetValue(Actual)), Expected.GetType().Name + "." + P.Name + ": " + P.GetValue(Expected) + " <> " + P.GetValue(Actual));
            }
        }
    }

    public class RecipeDataExchangeTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits without hyphens, so parallel test instances never share a
        /// folder.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "BROTests_" + Guid.NewGuid().ToString("N"));

        public RecipeDataExchangeTests()
        {
            Directory.CreateDirectory(m_Folder);
            // Set before any test body runs, since every save and open formats numbers and dates
            // with this culture.
            TestRecipe.UseProgramCulture();
        }

        public void Dispose()
        {
            // Deletes the folder and its files; the read-only test clears its file's attribute
            // before it ends, so this delete does not meet a read-only file.
            Directory.Delete(m_Folder, true);
        }

        [Fact]
        public void BroFileKeepsTheWholeRecipe()
        {
            // CalculateRecipe fills in the derived amounts before saving, so the compared values
            // are the ones a user would save.
            Recipe R = Calculations.CalculateRecipe(TestRecipe.Build());
            // A hop with use BOIL (as BeerXML imports give) is saved with the bittering hops.
            R.Hops.Add(new Hop("Hallertau", "PELLET", 4.5, 4.0, "BOIL", 30.0, 0.0, 1050.0, 0.0, "", 0, 1.0));
            string RecipeFile = Path.Combine(m_Folder, "Tripel.bro");

            RecipeDataExchange.SaveRecipeBRO(R, RecipeFile);
            Recipe O = RecipeDataExchange.OpenRecipeBRO(RecipeFile);

            // Compares the recipe's own scalars, such as Status.
            TestRecipe.AssertSame(R, O);
            // Opening sets RecipeFileName to the path it read from, so it is checked separately
            // against that path.
            TestRecipe.AssertSame(R.RecipeGeneral, O.RecipeGeneral, "RecipeFileName");
            Assert.Equal(RecipeFile, O.RecipeGeneral.RecipeFileName);
            Assert.Equal(2, O.RecipeGeneral.Brewers.Count);
            TestRecipe.AssertSame(R.RecipeGeneral.Brewers[1], O.RecipeGeneral.Brewers[1]);
            TestRecipe.AssertSame(R.RecipeObjectives[0], O.RecipeObjectives[0]);
            TestRecipe.AssertSame(R.RecipeSystemParameters, O.RecipeSystemParameters);
            // The amounts of fermentables and bittering hops are not stored: CalculateRecipe
            // works them out again.
            Assert.Equal(2, O.Fermentables.Count);
            TestRecipe.AssertSame(R.Fermentables[1], O.Fermentables[1], "Amount");
            Assert.Equal(3, O.Hops.Count);
            // The reopened hop list is ordered Saaz, Magnum, Hallertau, so the indices cross over;
            // Saaz's amount is compared, so it is stored, while Magnum's is not.
            TestRecipe.AssertSame(R.Hops[0], O.Hops[1], "Amount");
            TestRecipe.AssertSame(R.Hops[1], O.Hops[0]);
            TestRecipe.AssertSame(R.Hops[2], O.Hops[2]);
            TestRecipe.AssertSame(R.Yeasts[0], O.Yeasts[0]);
            TestRecipe.AssertSame(R.Additives[0], O.Additives[0]);
            TestRecipe.AssertSame(R.RecipeMash, O.RecipeMash);
            Assert.Equal(3, O.RecipeMash.MashSteps.Count);
            // Checking the last step confirms the steps keep their order.
            TestRecipe.AssertSame(R.RecipeMash.MashSteps[2], O.RecipeMash.MashSteps[2]);
            TestRecipe.AssertSame(R.RecipeSparge, O.RecipeSparge);
            TestRecipe.AssertSame(R.RecipeWater, O.RecipeWater);
            TestRecipe.AssertSame(R.RecipeEvaluations[0], O.RecipeEvaluations[0]);
            TestRecipe.AssertSame(R.RecipeCharacteristics[0], O.RecipeCharacteristics[0]);
            TestRecipe.AssertSame(R.BeerStyles[0], O.BeerStyles[0]);

            // Opened again, the recipe calculates to the same hop amount.
            Assert.Equal(R.Hops[0].Amount, Calculations.CalculateRecipe(O).Hops[1].Amount, 6);
        }

        [Fact]
        public void KbgFileKeepsTheRecipeInItsOwnTerms()
        {
            Recipe R = Calculations.CalculateRecipe(TestRecipe.Build());
            // A hop with use BOIL (as BeerXML imports give) is saved with the bittering hops.
            R.Hops.Add(new Hop("Hallertau", "PELLET", 4.5, 4.0, "BOIL", 30.0, 0.0, 1050.0, 0.0, "", 0, 1.0));
            string RecipeFile = Path.Combine(m_Folder, "Tripel.kbg");

            RecipeDataExchange.SaveRecipeKBG(R, RecipeFile);
            Recipe O = RecipeDataExchange.OpenRecipeKBG(RecipeFile);

            // KBG keeps the same hop order as BRO, with Saaz first.
            TestRecipe.AssertSame(R, O);
            TestRecipe.AssertSame(R.RecipeGeneral, O.RecipeGeneral, "RecipeFileName");
            TestRecipe.AssertSame(R.RecipeGeneral.Brewers[1], O.RecipeGeneral.Brewers[1]);
            TestRecipe.AssertSame(R.RecipeObjectives[0], O.RecipeObjectives[0]);
            TestRecipe.AssertSame(R.RecipeSystemParameters, O.RecipeSystemParameters);
            TestRecipe.AssertSame(R.Fermentables[0], O.Fermentables[0], "Amount");
            // The KBG layout names the forms "pellets" and "bloemen", and keeps no beta acid and
            // no storage factor.
            Assert.Equal(3, O.Hops.Count);
            // Saaz's "LEAF" form comes back as "bloemen".
            TestRecipe.AssertSame(R.Hops[1], O.Hops[0], "HopForm", "BetaPercentage", "HopStorageFactor");
            Assert.Equal("bloemen", O.Hops[0].HopForm);
            // Magnum's "PELLET" form comes back as "pellets"; its amount is recalculated, not
            // stored.
            TestRecipe.AssertSame(R.Hops[0], O.Hops[1], "HopForm", "BetaPercentage", "Amount");
            Assert.Equal("pellets", O.Hops[1].HopForm);
            // The added Hallertau keeps its BOIL use through the KBG layout.
            Assert.Equal("BOIL", O.Hops[2].Usage);
            TestRecipe.AssertSame(R.Yeasts[0], O.Yeasts[0]);
            TestRecipe.AssertSame(R.Additives[0], O.Additives[0]);
            // The mash note does not survive the KBG layout.
            TestRecipe.AssertSame(R.RecipeMash, O.RecipeMash, "Note");
            TestRecipe.AssertSame(R.RecipeMash.MashSteps[0], O.RecipeMash.MashSteps[0]);
            TestRecipe.AssertSame(R.RecipeSparge, O.RecipeSparge);
            TestRecipe.AssertSame(R.RecipeWater, O.RecipeWater);
            TestRecipe.AssertSame(R.RecipeEvaluations[0], O.RecipeEvaluations[0]);
            TestRecipe.AssertSame(R.RecipeCharacteristics[0], O.RecipeCharacteristics[0]);
            // The style category is excluded from the comparison after a KBG round trip.
            TestRecipe.AssertSame(R.BeerStyles[0], O.BeerStyles[0], "Category");
        }

        [Fact]
        public void BeerXmlFileKeepsWhatBeerXmlHolds()
        {
            Recipe R = Calculations.CalculateRecipe(TestRecipe.Build());
            string RecipeFile = Path.Combine(m_Folder, "Tripel.xml");

            RecipeDataExchange.SaveRecipeXML(R, RecipeFile);
            Recipe O = RecipeDataExchange.OpenRecipeXML(RecipeFile);

            // The status is worked out again from what the file holds: general, objectives, hops,
            // fermentables, yeasts, additives, mash and sparge.
            Assert.Equal(16 + 1 + 32 + 8 + 4 + 128 + 256 + 2 + 2048, O.Status);
            // The program version is not compared either.
            TestRecipe.AssertSame(R.RecipeGeneral, O.RecipeGeneral, "RecipeFileName", "BROdeLuxeVersion");
            // BeerXML holds the brewers' names only.
            Assert.Equal(new[] { "Jan", "Piet" }, O.RecipeGeneral.Brewers.ConvertAll(b => b.Name).ToArray());
            TestRecipe.AssertSame(R.RecipeObjectives[0], O.RecipeObjectives[0]);
            // Fermentables: the percentages come back from the amounts in kg, the colour through SRM.
            Assert.Equal(2, O.Fermentables.Count);
            TestRecipe.AssertSame(R.Fermentables[0], O.Fermentables[0], "Amount", "Percentage");
            // Math.Round rounds halves to even; Build's kg-based amount comes back as whole grams.
            Assert.Equal(Math.Round(R.Fermentables[0].Amount), O.Fermentables[0].Amount);
            // Precision 1 rounds both sides to one decimal before comparing, so a percentage
            // recomputed from rounded amounts still matches 90.0.
            Assert.Equal(90.0, O.Fermentables[0].Percentage, 1);
            // The kettle-addition flag of Kandijsuiker reads back as false from BeerXML.
            Assert.False(O.Fermentables[1].KettleAddition);
            // Hops: amounts in whole grams, the gravity a fixed 1050, the bitterness share worked out again.
            TestRecipe.AssertSame(R.Hops[0], O.Hops[0], "Amount", "BetaPercentage");
            // No Hallertau is added here, so BeerXML keeps the built order with Magnum first.
            Assert.Equal(Math.Round(R.Hops[0].Amount), O.Hops[0].Amount);
            TestRecipe.AssertSame(R.Hops[1], O.Hops[1], "BetaPercentage", "HopStorageFactor");
            TestRecipe.AssertSame(R.Yeasts[0], O.Yeasts[0]);
            // The additive's unit is not kept.
            TestRecipe.AssertSame(R.Additives[0], O.Additives[0], "Unit");
            TestRecipe.AssertSame(R.RecipeMash, O.RecipeMash, "Note");
            TestRecipe.AssertSame(R.RecipeMash.MashSteps[1], O.RecipeMash.MashSteps[1]);
            // The sparge pH is the mash pH, and the main wort a fixed 18 Plato.
            Assert.Equal(new[] { 3.0, 18.0, 5.4, 78.0 }, new[] { O.RecipeSparge.SpargeTillDegreePlato, O.RecipeSparge.RealMainWortInPlato, O.RecipeSparge.pH, O.RecipeSparge.Temperature });
            TestRecipe.AssertSame(R.BeerStyles[0], O.BeerStyles[0], "Category");
        }

        [Fact]
        public void ShoppingAndBrewersListsNameEveryItem()
        {
            // CalculateRecipe is not run here, so the amounts are set by hand and Saaz keeps
            // Build's 30.
            Recipe R = TestRecipe.Build();
            // 4499.6 prints as "4500 gr" and 25.4 as "25 gr" below, showing amounts rounded to
            // whole grams, while the additive keeps "2.5".
            R.Fermentables[0].Amount = 4499.6;
            R.Fermentables[1].Amount = 500.0;
            R.Hops[0].Amount = 25.4;
            string NL = Environment.NewLine;

            // Fermentables, hops with one-decimal alpha acid, yeast with its maker in brackets,
            // and additive with its note in brackets; every line, the last one too, ends with
            // Environment.NewLine.
            Assert.Equal("4500 gr Pilsmout" + NL + "500 gr Kandijsuiker" + NL +
                "25 gr Magnum 12.0 % alfazuur" + NL + "30 gr Saaz 4.0 % alfazuur" + NL +
                "1 unit(s) Belgian Ale (Wyeast)" + NL + "2.5 gr Ierse mos (kookt 15 min)" + NL, RecipeDataExchange.CreateShoppingList(R));
            // Brewers are numbered from 1 in list order.
            Assert.Equal("Brouwer 1: Jan" + NL + "Brouwer 2: Piet" + NL, RecipeDataExchange.CreateBrewersList(R));

            // Hops are on the list of beer recipes only.
            R.RecipeGeneral.RecipeType = BROConstants.CONST_RECIPETYPE_MEDE;
            // Switching the type to MEDE drops the hop lines.
            Assert.DoesNotContain("alfazuur", RecipeDataExchange.CreateShoppingList(R));
        }

        [Fact]
        public void RecipeIsReadOnlyWhenItsFileIs()
        {
            Recipe R = TestRecipe.Build();
            // A freshly built recipe that has not been saved is not read-only.
            Assert.False(Recipe.RecipeIsReadOnly(R));
            R.RecipeGeneral.RecipeFileName = Path.Combine(m_Folder, "Tripel.bro");
            RecipeDataExchange.SaveRecipeBRO(R, R.RecipeGeneral.RecipeFileName);
            // Saving alone leaves the file writable.
            Assert.False(Recipe.RecipeIsReadOnly(R));

            File.SetAttributes(R.RecipeGeneral.RecipeFileName, FileAttributes.ReadOnly);
            // Read-only follows the file attribute of RecipeFileName.
            Assert.True(Recipe.RecipeIsReadOnly(R));
            // Clears the attribute so Dispose can delete the folder.
            File.SetAttributes(R.RecipeGeneral.RecipeFileName, FileAttributes.Normal);
        }

        [Fact]
        public void MissingKeysOfAnOldFileGiveTheDefaults()
        {
            string RecipeFile = Path.Combine(m_Folder, "Oud.bro");
            // An old-style file with only an Algemeen section and one Storting entry; every other
            // key and section is missing.
            File.WriteAllText(RecipeFile, "[Algemeen]\r\nBiernaam=Oud bier\r\n[Storting]\r\nAantal=1\r\nIngred1=Mout\r\nPerc1=100\r\n");

            Recipe O = RecipeDataExchange.OpenRecipeBRO(RecipeFile);

            Assert.Equal("Oud bier", O.RecipeGeneral.BeerName);
            // One split is assumed when the file gives none.
            Assert.Equal(1, O.RecipeGeneral.Splits);
            // VersionNumber falls back to 1.
            Assert.Equal(1, O.VersionNumber);
            Assert.Equal(0, O.RecipeSystemParameters.EquipmentType);
            Assert.Equal("Mout", O.Fermentables[0].FermentableName);
            // A missing extraction efficiency reads as -1.
            Assert.Equal(-1.0, O.Fermentables[0].ExtractionEfficiency);
            // A missing "Laat" (-1) counts as a kettle addition.
            Assert.True(O.Fermentables[0].KettleAddition);
            // Sections that are missing from the file give empty lists rather than null.
            Assert.Empty(O.Hops);
            Assert.Empty(O.RecipeGeneral.Brewers);
        }
    }
}
