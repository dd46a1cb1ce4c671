/*
 * Drives the tool windows of the main form by constructing each one, writing into its private
 * controls through TestForms.Get and running its button handlers through TestForms.Click, then
 * reading the results back from the same controls, GlobalVars or the files and registry the window
 * writes. Windows that work on a recipe read it from GlobalVars.Recipes, which LoadRecipe fills
 * with the calculated test recipe as the single loaded entry. Because every test shares
 * GlobalVars, the registry and the database, the class sits in the "Database" xUnit collection, so
 * its tests do not run in parallel with the other classes in that collection. The expected strings
 * are formatted for the program's culture, which the constructor sets before each test.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using BRO;
using Utility.ModifyRegistry;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The tool windows of the main form, each through its own button handler on the loaded
    /// recipe in GlobalVars, as the main form leaves it before opening the window.
    /// </summary>
    [Collection("Database")]
    public class ToolWindowsTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one.
        /// </summary>
        public ToolWindowsTests()
        {
            // Expected texts such as "127.5" depend on the decimal separator, so the culture has
            // to be set before any form formats a number.
            TestRecipe.UseProgramCulture();
        }

        /// <summary>
        /// The windows put their refusal messages in this label of their own status strip, not in
        /// the main window's.
        /// </summary>
        private static string Status(Form F)
        {
            return TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text;
        }

        /// <summary>
        /// The test recipe, calculated, as the only loaded recipe.
        /// </summary>
        private static Recipe LoadRecipe()
        {
            // CalculateRecipe fills RecipeResults and the sparge curve that the windows read;
            // TestForms.LoadRecipe clears Recipes, adds this one and sets the index to 0 and the
            // count to 1.
            return TestForms.LoadRecipe(Calculations.CalculateRecipe(TestRecipe.Build()));
        }

        [Fact]
        public void SugarConcentrationsAreConvertedFromTheChosenUnit()
        {
            using (fclsConversionSugarConcentrations F = new fclsConversionSugarConcentrations())
            {
                // 12 °Plato: (12 - 0.29328) / 0.091795 = 127.5 g/L, SG 1048.4, 12 * 1.04 = 12.5 °Brix.
                TestForms.Get<TextBox>(F, "txtSC_Value").Text = "12";
                // Click passes a null sender and EventArgs.Empty, which is all these handlers use.
                TestForms.Click(F, "btnSC_Calculate_Click");
                Assert.Equal("127.5", TestForms.Get<TextBox>(F, "txtSC_Concentration").Text);
                Assert.Equal("1048.4", TestForms.Get<TextBox>(F, "txtSC_SG").Text);
                Assert.Equal("12.5", TestForms.Get<TextBox>(F, "txtSC_Brix").Text);

                // SG 1048.4 goes back by its own fit: 12.0 °Plato.
                TestForms.Get<ComboBox>(F, "cmbSC_Unit").SelectedIndex = 2;
                // The SG from the first run is fed back in the other unit, so the round trip
                // checks that both fits agree to one decimal.
                TestForms.Get<TextBox>(F, "txtSC_Value").Text = "1048.4";
                TestForms.Click(F, "btnSC_Calculate_Click");
                Assert.Equal("12.0", TestForms.Get<TextBox>(F, "txtSC_Plato").Text);

                // Zero Brix has no Plato value (the -9999 sentinel): the results stay.
                TestForms.Get<ComboBox>(F, "cmbSC_Unit").SelectedIndex = 3;
                TestForms.Get<TextBox>(F, "txtSC_Value").Text = "0";
                TestForms.Click(F, "btnSC_Calculate_Click");
                Assert.Equal("°Brix mag niet 0 zijn!", Status(F));
                // The Plato box still holding 12.0 from the previous run shows that the refused
                // input left every result box untouched.
                Assert.Equal("12.0", TestForms.Get<TextBox>(F, "txtSC_Plato").Text);

                // A word in the value box fails the numeric check, and the box is coloured instead
                // of a message being tested.
                TestForms.Get<TextBox>(F, "txtSC_Value").Text = "twaalf";
                TestForms.Click(F, "btnSC_Calculate_Click");
                Assert.Equal(Color.Red, TestForms.Get<TextBox>(F, "txtSC_Value").BackColor);
            }
        }

        [Fact]
        public void TheRecipeColourIsShownInSrmAndAsItsColour()
        {
            Recipe R = LoadRecipe();
            // Set after CalculateRecipe, so the window shows this value and not the one the
            // calculation produced.
            R.RecipeResults.E_EBC[0] = 20.0;
            // The window fills its boxes and colour panel while it is constructed; no handler or
            // Show is needed before the asserts.
            using (fclsEBCEstimation F = new fclsEBCEstimation())
            {
                // 20 EBC = 21.2 / 2.65 = 8.0 SRM, colour (191, 146, 59).
                Assert.Equal("20", TestForms.Get<TextBox>(F, "txtEBC_EBC").Text);
                Assert.Equal("8.0", TestForms.Get<TextBox>(F, "txtEBC_SRM").Text);
                // Colours are compared by ToArgb because Color equality also compares whether a
                // colour is named, which would fail for equal RGB values.
                Assert.Equal(Color.FromArgb(191, 146, 59).ToArgb(), TestForms.Get<Panel>(F, "pnlEBC_Color").BackColor.ToArgb());
            }
        }

        [Fact]
        public void HopStorageFactorScalesTheAlphaAcidOfARecipeHop()
        {
            Recipe R = LoadRecipe();
            using (fclsHopStorage F = new fclsHopStorage())
            {
                // The second hop of the recipe: 4 % alpha acid at HSF 0.9 leaves 3.6 %.
                TestForms.Get<ComboBox>(F, "cmbHS_Hop").SelectedIndex = 1;
                // Choosing a hop in the combo fills its alpha and computes the effective alpha at
                // once, without the calculate button.
                Assert.Equal("3.6", TestForms.Get<TextBox>(F, "txtHS_EffectiveAlpha").Text);

                TestForms.Get<TextBox>(F, "txtHS_Alpha").Text = "6";
                TestForms.Get<TextBox>(F, "txtHS_HopStorageFactor").Text = "0.85";
                TestForms.Click(F, "btnHS_Calculate_Click");
                // The typed values replace the hop's: 6 × 0.85 = 5.1 %.
                Assert.Equal("5.1", TestForms.Get<TextBox>(F, "txtHS_EffectiveAlpha").Text);

                // A factor above 1 is no storage loss: refused, the result stays.
                TestForms.Get<TextBox>(F, "txtHS_HopStorageFactor").Text = "1.2";
                TestForms.Click(F, "btnHS_Calculate_Click");
                Assert.Equal("5.1", TestForms.Get<TextBox>(F, "txtHS_EffectiveAlpha").Text);
                Assert.Equal(Color.Red, TestForms.Get<TextBox>(F, "txtHS_HopStorageFactor").BackColor);
            }
        }

        [Fact]
        public void HopPartitionMagicSharesTheBitternessOverTheBitteringHops()
        {
            Recipe R = LoadRecipe();
            // A second bittering hop like the first: the 25.894 EBU that the aroma hop leaves is
            // shared half and half, 18.71 g of the one hop becomes 9.36 g of each.
            R.Hops.Add(new Hop("Magnum", "PELLET", 12.0, 5.0, "BITTER", 60.0, 0.0, 1050.0, 0.0, "bitter", 0, 1.0));
            // The window lists GlobalVars.Hops, so it is pointed at the recipe's hops including
            // the added one; the amounts the window writes are then read back through
            // GlobalVars.Recipes[0].
            GlobalVars.Hops = R.Hops;
            using (fclsHopPartitionMagic F = new fclsHopPartitionMagic())
            {
                // The grid must be shown to create its cells and editing control, which
                // TestForms.TypeInCell needs.
                F.Show();
                DataGridView Grid = TestForms.Get<DataGridView>(F, "dgvHPM_Hops");
                // Row 1 is the aroma hop; only the bittering hops get an editable share.
                Assert.True(Grid.Rows[1].Cells["% Bitterheid"].ReadOnly);
                TestForms.TypeInCell(Grid.Rows[0].Cells["% Bitterheid"], "abc");
                TestForms.Click(F, "btnHPM_Calculate_Click");
                Assert.Equal("% Bitterheid van " + R.Hops[0].HopName + " niet numeriek!", TestForms.Get<ToolStripStatusLabel>(F, "toolStripStatusLabel1").Text);
                // A refused share leaves the recipe unmarked, so nothing is saved or recalculated
                // from bad input.
                Assert.False(R.RecipeChanged);

                TestForms.TypeInCell(Grid.Rows[0].Cells["% Bitterheid"], "50");
                // Rows 0 and 2 are the two bittering hops; their shares add up to 100 %.
                TestForms.TypeInCell(Grid.Rows[2].Cells["% Bitterheid"], "50");
                TestForms.Click(F, "btnHPM_Calculate_Click");
                // Compared to two decimals, since the split amount is not a round number.
                Assert.Equal(9.36, GlobalVars.Recipes[0].Hops[0].Amount, 2);
                Assert.Equal(9.36, GlobalVars.Recipes[0].Hops[2].Amount, 2);
                // The grid's Gram column shows whole grams, so 9.36 g is shown as "9".
                Assert.Equal("9", Grid.Rows[2].Cells["Gram"].Value);
                Assert.True(GlobalVars.Recipes[0].RecipeChanged);
            }
        }

        [Fact]
        public void ContinuousHoppingSumsTheAdditionsOverTheBoil()
        {
            using (fclsContinuousHopping F = new fclsContinuousHopping())
            {
                TestForms.Get<TextBox>(F, "txtCH_Alpha").Text = "10";
                TestForms.Get<TextBox>(F, "txtCH_Volume").Text = "20";
                TestForms.Get<TextBox>(F, "txtCH_SG").Text = "1050";
                TestForms.Get<TextBox>(F, "txtCH_BoilingTime").Text = "60";
                TestForms.Get<TextBox>(F, "txtCH_Interval").Text = "20";
                TestForms.Get<TextBox>(F, "txtCH_Gram").Text = "10";
                TestForms.Click(F, "btnCH_Calculate_Click");
                // Pellets at 60, 40 and 20 minutes: 1.05278 * (0.219104 + 0.192314 + 0.132692)
                // * 1.1 * 10 g * 10 % * 10 / 20 L = 31.5 EBU.
                Assert.Equal("3", TestForms.Get<TextBox>(F, "txtCH_Additions").Text);
                // A 60 minute boil at a 20 minute interval gives three additions, 3 × 10 g = 30 g.
                Assert.Equal("30", TestForms.Get<TextBox>(F, "txtCH_TotalGram").Text);
                Assert.Equal("31.5", TestForms.Get<TextBox>(F, "txtCH_EBU").Text);

                TestForms.Get<TextBox>(F, "txtCH_Interval").Text = "0";
                TestForms.Click(F, "btnCH_Calculate_Click");
                // A zero interval is refused with this message before any additions are counted.
                Assert.Equal("Volume en interval moeten groter dan 0 zijn!", Status(F));
            }
        }

        [Fact]
        public void TheSpargeCurveGivesThePlatoAtTheCollectedLitres()
        {
            Recipe R = LoadRecipe();
            using (fclsEindBestemming F = new fclsEindBestemming())
            {
                TestForms.Get<TextBox>(F, "txtEB_Litres").Text = "12";
                TestForms.Click(F, "btnEB_Calculate_Click");
                // The expected text is read from the recipe's own curve at index 12, so the test
                // follows the calculation instead of fixing a number.
                Assert.Equal(R.RecipeSparge.SpargeConcentrations[12].ToString("0.0"), TestForms.Get<TextBox>(F, "txtEB_Plato").Text);

                // The curve of the test recipe has 16 values, litre 0 to 15.
                TestForms.Get<TextBox>(F, "txtEB_Litres").Text = "16";
                TestForms.Click(F, "btnEB_Calculate_Click");
                // Litre 16 is one past the last index, 15; the Plato box is emptied rather than
                // left with the previous value.
                Assert.Equal("", TestForms.Get<TextBox>(F, "txtEB_Plato").Text);
                Assert.Equal("De spoelcurve loopt van 0 tot 15 L!", Status(F));
            }
        }

        [Fact]
        public void ARecipeFileIsConvertedWithinTheSplitsItsFormatHolds()
        {
            // A GUID in the folder name keeps runs from reading each other's files.
            string Folder = Path.Combine(Path.GetTempPath(), "BROTests_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Folder);
            Recipe R = TestRecipe.Build();
            // The source file is saved from the uncalculated recipe; the converter reads and
            // writes it itself.
            RecipeDataExchange.SaveRecipeBRO(R, Path.Combine(Folder, "Tripel.bro"));
            using (fclsFileConverter F = new fclsFileConverter())
            {
                TestForms.Get<TextBox>(F, "txtFC_Source").Text = Path.Combine(Folder, "Tripel.bro");
                TestForms.Get<ComboBox>(F, "cmbFC_Format").SelectedIndex = 2;
                // Picking the format fills the destination with the source's path and the new
                // extension, here .xml for index 2.
                Assert.Equal(Path.Combine(Folder, "Tripel.xml"), TestForms.Get<TextBox>(F, "txtFC_Destination").Text);
                TestForms.Click(F, "btnFC_Convert_Click");
                Assert.Equal("Tripel", RecipeDataExchange.OpenRecipeXML(Path.Combine(Folder, "Tripel.xml")).RecipeGeneral.BeerName);

                // Two splits (a party-gyle) do not fit in an XML file, they do in a KBG file.
                R.RecipeGeneral.Splits = 2;
                R.RecipeGeneral.PartyGyling = true;
                // A second objectives entry gives the second split its own targets.
                R.RecipeObjectives.Add(new BROObjectives(10.0, 5.0, 1012.0, 5.0, 20.0, "Blond"));
                RecipeDataExchange.SaveRecipeBRO(R, Path.Combine(Folder, "Twee.bro"));
                TestForms.Get<TextBox>(F, "txtFC_Source").Text = Path.Combine(Folder, "Twee.bro");
                TestForms.Click(F, "btnFC_Convert_Click");
                // The XML conversion of a two-split recipe writes no file at all.
                Assert.False(File.Exists(Path.Combine(Folder, "Twee.xml")));
                // Index 1 is the KBG format; the destination follows to Twee.kbg, which the
                // convert handler then writes.
                TestForms.Get<ComboBox>(F, "cmbFC_Format").SelectedIndex = 1;
                TestForms.Click(F, "btnFC_Convert_Click");
                Assert.Equal(2, RecipeDataExchange.OpenRecipeKBG(Path.Combine(Folder, "Twee.kbg")).RecipeGeneral.Splits);
            }
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void TheSuggestedRecipeOfAStyleIsWrittenForTheMainFormToOpen()
        {
            // The style list is read from the bro_beertypes table.
            GlobalVars.SourceBeerTypes = "bro_beertypes";
            // Cleared first so the assert after the window closes proves that the load handler set
            // it.
            GlobalVars.AddSuggestedRecipe = false;
            // The window writes its file into GlobalVars.TempPath, which must already exist.
            Directory.CreateDirectory(GlobalVars.TempPath);
            using (fclsRecipeSuggestion F = new fclsRecipeSuggestion())
            {
                ListBox Styles = TestForms.Get<ListBox>(F, "lstRS_BeerStyles");
                Styles.SelectedIndex = Styles.Items.IndexOf("Dubbel");
                TestForms.Click(F, "btnRS_Load_Click");
            }
            Assert.True(GlobalVars.AddSuggestedRecipe);
            // The path is joined without a separator, so TempPath ends in one.
            Recipe R = RecipeDataExchange.OpenRecipeBRO(GlobalVars.TempPath + "ReceptSuggestie.bro");
            Assert.Equal("Dubbel", R.RecipeGeneral.BeerName);
            Assert.Equal(4, R.Fermentables.Count);
        }

        [Fact]
        public void TheAnalyticsWindowShowsTheMenuClicks()
        {
            ModifyRegistry Registry = new ModifyRegistry();
            Registry.SubKey = "SOFTWARE\\BROdeLuxe\\MenuClicks";
            // A known count under MenuClicks; the window builds its report while it is
            // constructed.
            Registry.Write("mnuEBCEstimation", "7");
            using (fclsBROAnalytics F = new fclsBROAnalytics())
            {
                Assert.Contains("mnuEBCEstimation: 7", TestForms.Get<TextBox>(F, "txtBA_Report").Text);
            }
            // Removes the MenuClicks key the test wrote to.
            Registry.DeleteSubKeyTree();
        }
    }
}
