/*
 * Drives each recipe-part editor form without user input. A loaded recipe is built and the
 * matching GlobalVars slot is pointed at its part. Grid cells are filled, or rows added and
 * deleted, through the form's own handlers, and the OK or Cancel handler is invoked by name. After
 * OK, each test checks the recipe at the current index: RecipeChanged, the editor's status bit,
 * UpdateRecipeGUI, and the values written or recalculated. Picked names such as malts, hops, water
 * profiles and additives are looked up in the test database, so expected yields, colours, alphas
 * and styles come from its rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The recipe-part editors through their OK path, on a form that is built but not shown: the
    /// caller's GlobalVars slot in, the grid cells filled as the user would, OK, and the recipe at
    /// GlobalVars.RecipeIndex out. Names are picked from the rows the database holds.
    /// </summary>
    [Collection("Database")]
    public class PartEditorsTests
    {
        public PartEditorsTests()
        {
            // The closing editor shortens the main form's timer.
            TestForms.MainWindow();
            // The objectives editor looks beer styles up in the table named here; the category
            // number and guide expected for Dubbel come from it.
            GlobalVars.SourceBeerTypes = "bro_beertypes";
            // Set to a known value before Cancel's reset of it is checked.
            GlobalVars.RecipeWizzard = false;
        }

        /// <summary>
        /// A loaded recipe of one split, 20 L of 1012 at 6 % with 25 EBU, and the status bits given.
        /// </summary>
        private static Recipe Loaded(int Status)
        {
            // Gives the editors one objective row, one style, a single malt at 100 %, a
            // water/grain ratio of 3 and one 66 degree mash step.
            Recipe R = Recipe.NewRecipe();
            R.RecipeObjectives.Add(new BROObjectives(20.0, 6.0, 1012.0, 5.0, 25.0, "Pils"));
            R.BeerStyles.Add(BeerStyle.NewBeerStyle());
            R.Fermentables.Add(new Fermentable("Pilsmout", 100.0, 0.8, 3.5, false, 0.0, ""));
            R.RecipeMash.WaterGrainRatio = 3.0;
            R.RecipeMash.MashSteps.Add(new MashStep(66.0, 60.0, ""));
            // Status is a set of bits; callers pass the bits of the parts the editor's
            // calculations rely on.
            R.Status = Status;
            TestForms.LoadRecipe(R);
            // Cleared after loading, so AssertOK can show that OK itself set it.
            GlobalVars.UpdateRecipeGUI = false;
            return R;
        }

        private static DataGridView Grid(Form Editor, string Name = "dataGridView1")
        {
            return TestForms.Get<DataGridView>(Editor, Name);
        }

        /// <summary>
        /// Adds a row with the button and fills its cells from the first column on; null leaves a cell.
        /// </summary>
        private static void AddRow(Form Editor, params object[] Values)
        {
            // The button handler adds a row to the grid the form holds in m_ListGrid; for the mash
            // editor that is its second grid, as the dataGridView2 row count shows.
            TestForms.Click(Editor, "btnAddRow_Click");
            DataGridView G = TestForms.Get<DataGridView>(Editor, "m_ListGrid");
            // New rows go at the end, so the last row is the one just added.
            Fill(G.Rows[G.Rows.Count - 1], Values);
        }

        private static void Fill(DataGridViewRow Row, params object[] Values)
        {
            for (int Col = 0; Col < Values.Length; Col++)
            {
                // Null skips a cell, so values the form filled in after a name was picked, such as
                // yield, colour or alpha, stay as they are.
                if (Values[Col] != null) Row.Cells[Col].Value = Values[Col];
            }
        }

        private static void AssertOK(Recipe R, int StatusBit)
        {
            Assert.True(R.RecipeChanged);
            // Masking tests only this editor's bit. With Status 3 and bit 2, 3 & 2 = 2 passes;
            // with Status 1, 1 & 2 = 0 fails; other set bits do not matter.
            Assert.Equal(StatusBit, R.Status & StatusBit);
            Assert.True(GlobalVars.UpdateRecipeGUI);
        }

        [Fact]
        public void ObjectivesAndThePickedBeerStyleGoIntoTheRecipe()
        {
            Recipe R = Loaded(0);
            // The list is emptied, yet the editor's grid still offers row 0 to fill.
            R.RecipeObjectives.Clear();
            GlobalVars.BROObjectives = R.RecipeObjectives;
            GlobalVars.BeerStyles = R.BeerStyles;
            var Editor = new fclsRecipeObjectives();
            // The assertions read back beer type, volume, CO2 and EBU, and the OG formula below
            // uses 6.5 as alcohol and 1014 as final gravity.
            Fill(Grid(Editor).Rows[0], "Dubbel", "20", "6.5", "1014", "20", "5");

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_OBJ);
            Assert.Equal(20.0, R.RecipeObjectives[0].Volume);
            Assert.Equal("Dubbel", R.RecipeObjectives[0].BeerType);
            Assert.Equal(5.0, R.RecipeObjectives[0].CO2Percentage);
            Assert.Equal(20.0, R.RecipeObjectives[0].EBU);
            // The style from bro_beertypes, gravities on the 1000-based scale.
            Assert.Equal("Dubbel", R.BeerStyles[0].Category);
            Assert.Equal(3, R.BeerStyles[0].Category_Number);
            Assert.Equal("Dutch Beer Style", R.BeerStyles[0].Style_Guide);
            Assert.Equal(1062.0, R.BeerStyles[0].OG_MIN, 6);
            // Recalculated: OG = FG + (alcohol - (CO2 - 1.7) * 0.125) / 0.132.
            Assert.Equal(1014.0 + (6.5 - (5.0 - BROConstants.CARBONATION_MOTHERLY) * 0.125) / 0.132, R.RecipeResults.E_OG[0], 6);
        }

        [Fact]
        public void ThePickedFermentablesGetTheirAmountsFromTheirShare()
        {
            // The objectives bit is set up front because the amounts checked below are derived
            // from the recipe's totals.
            Recipe R = Loaded(BROOnline.KnownRecipeDataInCategory.RCP_OBJ);
            GlobalVars.Fermentables = R.Fermentables;
            var Editor = new fclsRecipeFermentables();
            // The loaded malt row is removed so only the two added rows go into the recipe.
            Grid(Editor).Rows.Clear();
            AddRow(Editor, "Pilsmout", "90");
            AddRow(Editor, "Carapils", "10");
            // Picking the name gave the yield as a fraction and the colour.
            Assert.Equal(0.75, Convert.ToDouble(Grid(Editor).Rows[1].Cells[2].Value), 6);
            Assert.Equal(4.0, Convert.ToDouble(Grid(Editor).Rows[1].Cells[3].Value), 6);

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_THROW);
            Assert.Equal(new[] { "Pilsmout", "Carapils" }, R.Fermentables.ConvertAll(F => F.FermentableName));
            // 0.81 comes from the database row for Pilsmout, not the 0.8 the loaded fermentable
            // had, so picking a name replaces its values.
            Assert.Equal(0.81, R.Fermentables[0].ExtractionEfficiency, 6);
            Assert.Equal(R.RecipeResults.E_TotallThrow, R.Fermentables[0].Amount + R.Fermentables[1].Amount, 6);
            // Worked: shares of 90 and 10 give a ratio of 90 / 10 = 9, and together the two
            // amounts equal the grist total E_TotallThrow.
            Assert.Equal(9.0, R.Fermentables[0].Amount / R.Fermentables[1].Amount, 6);
        }

        [Fact]
        public void APickedWaterProfileIsANewWaterAndLeavesTheOldOneAlone()
        {
            Recipe R = Loaded(0);
            // The recipe's water may be the default brew water object itself.
            Water DefaultWater = new Water("Amsterdam", 40, 7, 35, 55, 45, 0, 140, 8.0, 0, 0, 0, "", 1, 0);
            R.RecipeWater = GlobalVars.Water = DefaultWater;
            var Editor = new fclsRecipeWater();
            Fill(Grid(Editor).Rows[0], "Demiwater");
            // Column 11 holds the value read back as PercentageDemi.
            Grid(Editor).Rows[0].Cells[11].Value = "25";

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_WAT);
            Assert.Equal("Demiwater", R.RecipeWater.Name);
            // Calcium 0 and pH 7 come from the Demiwater profile in the database.
            Assert.Equal(0.0, R.RecipeWater.Calcium);
            Assert.Equal(7.0, R.RecipeWater.pH);
            Assert.Equal(25.0, R.RecipeWater.PercentageDemi);
            Assert.Equal(2, R.RecipeWater.IDWaterProfileSource);
            Assert.Equal(40.0, DefaultWater.Calcium);
        }

        [Fact]
        public void TheMashGoesViaDecoctionWhenItsStepAndTheBrewWaterAreSet()
        {
            // The objectives and grist bits are set because the recalculated mash water and
            // decoction volume use the grist total.
            Recipe R = Loaded(BROOnline.KnownRecipeDataInCategory.RCP_OBJ + BROOnline.KnownRecipeDataInCategory.RCP_THROW);
            GlobalVars.Mash = R.RecipeMash;
            var Editor = new fclsRecipeMash();
            // The last value becomes the mash note; the mash water checked below follows a ratio
            // of 3.
            Fill(Grid(Editor).Rows[0], "3", "5.4", "100", "10", "50", "Decoctie");
            // The new step is added after the loaded 66 degree step, so the steps come out as 66
            // then 72.
            AddRow(Editor, "72", "20", "Versuikering");
            Assert.Equal(2, Grid(Editor, "dataGridView2").Rows.Count);

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_MASH);
            Assert.True(R.RecipeMash.MashViaDecoction);
            Assert.Equal(new[] { 66.0, 72.0 }, R.RecipeMash.MashSteps.ConvertAll(S => S.Temperature));
            Assert.Equal("Decoctie", R.RecipeMash.Note);
            // Recalculated: 3 L/kg of the mash.
            Assert.Equal(3.0 * R.RecipeResults.E_TotallMash / 1000, R.RecipeResults.E_MashWaterVolume, 6);
            Assert.True(R.RecipeResults.E_DecoctionVolume > 0);
        }

        [Fact]
        public void APickedBitteringHopGetsTheAmountForTheBitterness()
        {
            Recipe R = Loaded(BROOnline.KnownRecipeDataInCategory.RCP_OBJ + BROOnline.KnownRecipeDataInCategory.RCP_MASH + BROOnline.KnownRecipeDataInCategory.RCP_THROW);
            // Calculated first so E_OG holds a value, because a new hop row takes the rounded
            // expected OG into column 8.
            R = Calculations.CalculateRecipe(R);
            GlobalVars.Hops = R.Hops;
            var Editor = new fclsRecipeHops();
            // The name goes in column 1 and BITTER, 60 and 100 in columns 5 to 7; the nulls leave
            // the cells the pick fills.
            AddRow(Editor, null, "Hallertauer Magnum", null, null, null, "BITTER", "60", "100");
            DataGridViewRow Row = Grid(Editor).Rows[0];
            // Picked: the form and the middle of the alpha range; a new hop boils in wort of the expected OG.
            Assert.Equal("PELLET", Row.Cells[2].Value);
            Assert.Equal(13.0, Convert.ToDouble(Row.Cells[3].Value), 6);
            Assert.Equal(Math.Round(R.RecipeResults.E_OG[0]), Convert.ToDouble(Row.Cells[8].Value), 6);

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_HOP);
            Hop H = R.Hops[0];
            Assert.Equal(0, H.Order);
            Assert.Equal(1.0, H.HopStorageFactor);
            // The amount is derived from the objective: yield times EBU for 20 L must give the 25
            // EBU the loaded recipe asks for.
            Assert.Equal(25.0, Hop.HopRendement(H) * Hop.HOP_EBU(H, 20.0), 6);
        }

        [Fact]
        public void APickedAdditiveKeepsItsAmountUnitAndTime()
        {
            Recipe R = Loaded(0);
            GlobalVars.Additives = R.Additives;
            var Editor = new fclsRecipeAdditives();
            // Amount, unit and time go in columns 4 to 6, while type and use are left for the pick
            // to fill from the database.
            AddRow(Editor, null, "Korianderzaad", null, null, "12", "gr", "5");

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_ADD);
            Additive A = R.Additives[0];
            // Amount and time come back as doubles, and the first row gets Order 0.
            Assert.Equal(new object[] { "Korianderzaad", "Kruid", "Koken", 12.0, "gr", 5.0, 0 }, new object[] { A.AdditiveName, A.Type, A.Use, A.Amount, A.Unit, A.Time, A.Order });
        }

        [Fact]
        public void ADeletedYeastLeavesTheRecipeAndAYeastTheDatabaseLacksStays()
        {
            Recipe R = Loaded(0);
            // The database holds the first yeast but not the second.
            R.Yeasts.Add(new Yeast("Safale S-04", "Fermentis", "Bovengist", 1, "", 0, "Droog"));
            R.Yeasts.Add(new Yeast("Eigen kweek", "", "Bovengist", 2, "Uit de fles", 0, "Vloeibaar"));
            GlobalVars.Yeasts = R.Yeasts;
            var Editor = new fclsRecipeYeasts();
            // Delete acts on the row of the current cell, so the first yeast is removed.
            Grid(Editor).CurrentCell = Grid(Editor).Rows[0].Cells[1];
            TestForms.Click(Editor, "btnDeleteRow_Click");

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_YST);
            Assert.Single(R.Yeasts);
            // The remaining yeast keeps its note, form and amount, with the int 2 read back as a
            // double.
            Assert.Equal(new object[] { "Eigen kweek", 2.0, "Uit de fles", "Vloeibaar" }, new object[] { R.Yeasts[0].YeastName, R.Yeasts[0].Amount, R.Yeasts[0].Note, R.Yeasts[0].YeastForm });
        }

        [Fact]
        public void FermentationPeriodsGoIntoTheRecipeAndThroughABroFile()
        {
            Recipe R = Loaded(BROOnline.KnownRecipeDataInCategory.RCP_OBJ);
            GlobalVars.FAConditions = R.FAConditions;
            var Editor = new fclsRecipeFermentationAging();
            AddRow(Editor, null, "12", "14", "Hoofdgisting");
            // Each row holds temperature, time and note, filled from column 1 on.
            AddRow(Editor, null, "2", "42", "Lageren");

            TestForms.Click(Editor, "btnOK_Click");

            AssertOK(R, BROOnline.KnownRecipeDataInCategory.RCP_FAC);
            string File = Path.Combine(Path.GetTempPath(), "bro_fa_test.bro");
            RecipeDataExchange.SaveRecipeBRO(R, File);
            // Reading the saved file back checks that both periods survive .bro serialisation in
            // order.
            List<FACondition> Read = RecipeDataExchange.OpenRecipeBRO(File).FAConditions;
            Assert.Equal(new[] { "12|14|Hoofdgisting|0", "2|42|Lageren|0" }, Read.ConvertAll(F => F.Temperature + "|" + F.Time + "|" + F.Note + "|" + F.Order));
        }

        [Fact]
        public void AFieldThatIsNoNumberStopsTheOKAndCancelLeavesTheRecipe()
        {
            Recipe R = Loaded(BROOnline.KnownRecipeDataInCategory.RCP_OBJ);
            GlobalVars.Fermentables = R.Fermentables;
            var Editor = new fclsRecipeFermentables();
            // Unlike the other editors here, this form is shown before text is typed into a cell
            // through TestForms.TypeInCell.
            Editor.Show();
            // The value 90x in the percentage cell cannot be parsed as a number.
            TestForms.TypeInCell(Grid(Editor).Rows[0].Cells[1], "90x");

            TestForms.Click(Editor, "btnOK_Click");

            // A failed parse stops OK: the flag stays false, the status bar names the field and
            // value, the cell turns red, and the recipe keeps 100 % with RecipeChanged false.
            Assert.False(Editor.m_booOKPressed);
            Assert.Equal("Waarde Percentage (%) (90x) is geen getal!", TestForms.Get<ToolStripStatusLabel>(Editor, "toolStripStatusLabel1").Text);
            Assert.Equal(System.Drawing.Color.Red, Grid(Editor).Rows[0].Cells[1].Style.BackColor);
            Assert.Equal(100.0, R.Fermentables[0].Percentage);
            Assert.False(R.RecipeChanged);

            // The wizard flag is turned on before Cancel so its reset can be seen.
            GlobalVars.RecipeWizzard = true;
            TestForms.Click(Editor, "btnCancel_Click");
            Assert.Equal(100.0, R.Fermentables[0].Percentage);
            // Status is exactly RCP_OBJ, so Cancel added no bit.
            Assert.Equal(BROOnline.KnownRecipeDataInCategory.RCP_OBJ, R.Status);
            Assert.False(GlobalVars.RecipeWizzard);
        }
    }
}
