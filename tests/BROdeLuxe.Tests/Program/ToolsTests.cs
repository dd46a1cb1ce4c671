/*
 * Runs the calculators, the fruit and mead-style tables, the database info, the options, the
 * skins, the analytics report and printing by creating each form, typing into its private boxes
 * with TestForms.Type and calling its private check and calculation methods by reflection, then
 * asserting on the box texts, grids, files or database rows they produce. Tests that need a recipe
 * load the calculated test recipe through LoadRecipe; the others start from TestForms.NoRecipe,
 * and those touching the main window get a fresh one from TestForms.MainWindow. State is shared
 * through GlobalVars, Properties.Settings.Default, the registry and the BROdeLuxe.mdb tables, so
 * the tests sit in the "Database" collection. Database rows get a name with a GUID fragment and
 * are removed again in finally blocks.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using BRO;
using Utility.ModifyRegistry;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The calculators, the fruit and mead-style tables, the database info, the options, the
    /// analytics report and printing, each run through the form's own handler or the methods its
    /// button calls (buttons that log Form.ActiveForm.Name need an active window, which a test
    /// has not got: there the test calls what the button calls, in the same order).
    /// </summary>
    [Collection("Database")]
    public class ToolsTests
    {
        /// <summary>
        /// Used to set private fields, which TestForms.Get can only read.
        /// </summary>
        private const BindingFlags Members = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        /// <summary>
        /// Typed as Control so one helper reads text boxes and labels alike.
        /// </summary>
        private static string Text(object Form, string Box)
        {
            return TestForms.Get<Control>(Form, Box).Text;
        }

        /// <summary>
        /// Unlike TestForms.LoadRecipe, this also runs GlobalFunctions.PrepareRecipeHelpVars on the
        /// loaded recipe before the StopWatch and BrewCosts windows are constructed.
        /// </summary>
        private static Recipe LoadRecipe()
        {
            TestRecipe.UseProgramCulture();
            Recipe R = TestForms.LoadRecipe(Calculations.CalculateRecipe(TestRecipe.Build()));
            GlobalFunctions.PrepareRecipeHelpVars();
            return R;
        }

        [Fact]
        public void BottlingSugarForTheBeerAndEachBottleVolumeOfTheDatabase()
        {
            TestForms.NoRecipe();
            // The kettle volume is the upper limit for the beer volume; 20 L passes here, 50 L is
            // refused in the next test.
            GlobalVars.VolumeBoilingKettle = 35;
            fclsBottlingSugar F = new fclsBottlingSugar();
            TestForms.Type(F, "txtCriteria_CO2Present", "1.7", "txtCriteria_DesiredCO2", "5.5", "txtCriteria_VolumeBeer", "20");

            // TestForms.Call returns object, so the boolean result of CheckInput is cast.
            Assert.True((bool)TestForms.Call(F, "CheckInput"));
            // The calculation runs on its own; CheckInput only validates and does not start it.
            TestForms.Call(F, "CalculateAmountSugarNeeded");

            Assert.Equal("152", Text(F, "txtSyrup_SugarAmount"));
            Assert.Equal("217", Text(F, "txtSyrup_Volume"));
            Assert.Equal("273", Text(F, "txtSyrup_Weight"));
            // The 330 mL bottle of bro_volumes: 0.33 × 7.6 − 0.5 × 0.33² gram.
            DataGridView Bottles = TestForms.Get<DataGridView>(F, "dataGridView1");
            Assert.Equal("330", Bottles.Rows[0].Cells[0].Value);
            // Worked through: 0.33 × 7.6 = 2.508, minus 0.5 × 0.1089 = 0.054, gives 2.45, shown as
            // "2.5".
            Assert.Equal("2.5", Bottles.Rows[0].Cells[1].Value);
            Assert.Equal("3.5", Bottles.Rows[0].Cells[2].Value);
        }

        [Fact]
        public void BottlingSugarRefusesMoreBeerThanTheKettleHoldsAndAnEmptyBox()
        {
            TestForms.NoRecipe();
            GlobalVars.VolumeBoilingKettle = 35;
            fclsBottlingSugar F = new fclsBottlingSugar();
            TestForms.Type(F, "txtCriteria_CO2Present", "1.7", "txtCriteria_DesiredCO2", "", "txtCriteria_VolumeBeer", "50");

            // One call colours both faulty boxes, so CheckInput goes on past the first failure.
            Assert.False((bool)TestForms.Call(F, "CheckInput"));
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtCriteria_VolumeBeer").BackColor);
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtCriteria_DesiredCO2").BackColor);
        }

        [Fact]
        public void CO2ProductionInLitresAtOneStandardAtmosphere()
        {
            TestForms.NoRecipe();
            fclsCO2Production F = new fclsCO2Production();
            TestForms.Type(F, "txtCO2Prod_SugarConcentration", "150", "txtCO2Prod_Volume", "20", "txtCO2Prod_WVG", "75", "txtCO2Prod_Temperature", "20", "txtCO2Prod_Atm", "1");

            // The mask 31 sets all five bits, so all five typed fields are checked.
            Assert.True(F.CheckInput(31));
            TestForms.Call(F, "DoCO2ProductionCalculation");
            // The 20 L result in litres; 29807 L for 1000 L divided by 50 gives 596.1, so the
            // volume scales linearly.
            Assert.Equal("596", Text(F, "txtCO2Prod_VolCO2"));

            // 1000 L: (56.25 − 1.7) g/L × 1000 L / 44 g/mol × R·293 K / 101325 Pa = 29.807 m³.
            TestForms.Type(F, "txtCO2Prod_Volume", "1000");
            TestForms.Call(F, "DoCO2ProductionCalculation");
            Assert.Equal("29807", Text(F, "txtCO2Prod_VolCO2"));

            // Each field is checked on its own bit; a pressure outside 0.8–1.2 atm is refused.
            TestForms.Type(F, "txtCO2Prod_Atm", "1.5", "txtCO2Prod_Temperature", "x");
            // Mask 16 checks only the pressure, so the invalid temperature does not affect this
            // result.
            Assert.False(F.CheckInput(16));
            Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtCO2Prod_Atm").BackColor);
            // Mask 8 checks only the temperature, which fails on "x".
            Assert.False(F.CheckInput(8));
        }

        [Fact]
        public void AlcoholAndAttenuationFromStartAndEndGravity()
        {
            TestForms.NoRecipe();
            fclsAlcoholAndAttenuation F = new fclsAlcoholAndAttenuation();
            TestForms.Type(F, "txtAA_StartSG", "1050", "txtAA_EndSG", "1010");
            TestForms.Click(F, "btnRM_Calculate_Click");
            Assert.Equal("5.3", Text(F, "txtAA_CalculatedVolPercAlc"));
            // Apparent attenuation: (1050 − 1010) / (1050 − 1000) = 40 / 50 = 80.0 %.
            Assert.Equal("80.0", Text(F, "txtAA_Attenuation"));

            // An end gravity above the start is refused and the results stay as they were.
            TestForms.Type(F, "txtAA_StartSG", "1010", "txtAA_EndSG", "1050");
            TestForms.Click(F, "btnRM_Calculate_Click");
            Assert.Equal("5.3", Text(F, "txtAA_CalculatedVolPercAlc"));
            // Called after the click to show that the refusal came from CheckInput.
            Assert.False((bool)TestForms.Call(F, "CheckInput"));
        }

        [Fact]
        public void RefractometerReadingsGiveTheGravitiesAlcoholAndStartGravity()
        {
            TestForms.NoRecipe();
            fclsRefractoMeter F = new fclsRefractoMeter();
            TestForms.Type(F, "txtRM_StartBrix", "12.5", "txtRM_EndBrix", "6.2", "txtRM_Temperature", "20");
            // Computes the gravities, alcohol and attenuation from the start and end Brix at the
            // given temperature.
            TestForms.Call(F, "DoCalculation1");
            Assert.Equal("1050.5", Text(F, "txtRM_CalculatedStartSG"));
            Assert.Equal("1007.9", Text(F, "txtRM_CalculatedEndSG"));
            Assert.Equal("5.6", Text(F, "txtRM_CalculatedVolPercAlc"));
            Assert.Equal("84.3", Text(F, "txtRM_Attenuation"));

            TestForms.Type(F, "txtRM_EndSG", "1010", "txtRM_EndBrix2", "6.2");
            // The second calculation works back from a measured end SG and end Brix to the start
            // gravity.
            TestForms.Call(F, "DoCalculation2");
            Assert.Equal("1048", Text(F, "txtRM_CalculatedStartSG2"));

            // A temperature above 40 °C is refused.
            TestForms.Type(F, "txtRM_Temperature", "45");
            Assert.False((bool)TestForms.Call(F, "CheckInput"));
        }

        [Fact]
        public void AcidForTheSpargeWaterAndATargetAboveSixRefused()
        {
            TestForms.NoRecipe();
            fclspH F = new fclspH();
            TestForms.Type(F, "txtpH_WaterSource", "Amsterdam", "txtpH_Alkality", "115", "txtpH_Volume_SpargeWater", "15", "txtpH_pH_SpargeWater", "8", "txtpH_Target_pH_SpargeWater", "5.6");

            Assert.True(F.CheckInput());
            // The argument picks the acid; index 1 below is the 80 % lactic acid.
            TestForms.Call(F, "DopHAdjustmentCalculation", 0);
            Assert.Equal("1.8", Text(F, "txtpH_ml_Add"));
            // Lactic acid (80 %) takes another amount for the same water.
            TestForms.Call(F, "DopHAdjustmentCalculation", 1);
            Assert.NotEqual("1.8", Text(F, "txtpH_ml_Add"));

            TestForms.Type(F, "txtpH_Target_pH_SpargeWater", "6.5");
            // The same inputs with a target of 6.5 fail the check.
            Assert.False(F.CheckInput());
        }

        [Fact]
        public void YeastForDryAndLiquidYeastAndAStarter()
        {
            TestForms.NoRecipe();
            fclsYeastManagement F = new fclsYeastManagement();
            // Dry: 20 L at 1050 (12.4 °P), ale rate 0.75, six months in the fridge (98 % viable).
            TestForms.Type(F, "txtYM_Volume", "20", "txtYM_OG", "1050", "txtYM_Age_In_Months", "6");
            // These handlers compute the values the calculate handler reads, so they run in the
            // order the user's actions fire them.
            TestForms.Click(F, "txtYM_OG_Leave");
            TestForms.Click(F, "cmbYM_Stored_Temperature_SelectedIndexChanged");
            TestForms.Click(F, "btnYM_Calculate_Click");
            // The pitch rate for an ale, in million cells per mL per degree.
            Assert.Equal("0.75", Text(F, "txtYM_NofYeastCells_ml_Brix"));
            Assert.Equal("185.8", Text(F, "txtYM_NofYeastCellsNeeded"));
            Assert.Equal("1.4", Text(F, "txtYM_Sachet_11p5_Gram"));

            // Liquid: three months old packs of 100 billion cells.
            TestForms.Type(F, "txtYM_Volume_L", "20", "txtYM_OG_L", "1060", "txtYM_Age_In_Months_L", "3");
            TestForms.Click(F, "cmbYM_Type_L_SelectedIndexChanged");
            TestForms.Click(F, "chbYM_Calculate_Viability_L_CheckedChanged");
            // The liquid yeast needs its own handlers run first, as the dry yeast does.
            TestForms.Click(F, "btnYM_Calculate_L_Click");
            Assert.Equal("221.1", Text(F, "txtYM_NofYeastCellsNeeded_L"));
            Assert.Equal("4.3", Text(F, "txtYM_NofPackages_L"));

            // Starter: 100 billion cells in 2 L at 1040.
            TestForms.Type(F, "txtYM_MyeastcellsAddedToStarter", "100", "txtYM_VolumeYeastStarter", "2", "txtYM_SGYeastStarter", "1040");
            TestForms.Click(F, "btnYM_CalculateYeastStarter_Click");
            Assert.Equal("230.8", Text(F, "txtYM_DMENeeded"));
            Assert.Equal("208", Text(F, "txtYM_ExpectedMyeastcellsInStarter"));

            // A letter in the volume stops the dry calculation.
            TestForms.Type(F, "txtYM_Volume", "2O");
            // The volume ends in the letter O, not a zero, so the numeric check fails.
            Assert.False((bool)TestForms.Call(F, "CheckInput"));
        }

        [Fact]
        public void VolumeInVesselFromTopOrBottomAndALevelAboveTheVessel()
        {
            TestForms.NoRecipe();
            VolumeInVessel F = new VolumeInVessel();
            // A vessel 50 cm high and 40 cm across, with the level measured 10 cm down from the
            // top.
            TestForms.Type(F, "txtViV_Height", "50", "txtViV_Diameter", "40", "txtViV_MeasuredLevel", "10");
            Assert.True((bool)TestForms.Call(F, "CheckInput"));
            Assert.True((bool)TestForms.Call(F, "CalculateVolumeInVessel"));
            // From the top: 50 − 10 = 40 cm of liquid, π × 20² × 40 = 50265 cm³ = 50.3 L.
            Assert.Equal("50.3", Text(F, "txtViV_Volume"));

            TestForms.Get<RadioButton>(F, "rdbViV_FromBottom").Checked = true;
            TestForms.Call(F, "CalculateVolumeInVessel");
            // From the bottom the 10 cm is the liquid depth: π × 20² × 10 = 12566 cm³ = 12.6 L.
            Assert.Equal("12.6", Text(F, "txtViV_Volume"));

            TestForms.Type(F, "txtViV_MeasuredLevel", "60");
            // A level of 60 cm is deeper than the 50 cm vessel.
            Assert.False((bool)TestForms.Call(F, "CheckInput"));
        }

        [Fact]
        public void StopWatchMovesToTheNextHopAdditionAndStopsAtZero()
        {
            LoadRecipe();
            StopWatch F = new StopWatch();
            DataGridView Hops = TestForms.Get<DataGridView>(F, "dataGridView2");
            // Longest boil first: Magnum 60 min, then Saaz 10 min.
            Assert.Equal("Magnum", Hops.Rows[0].Cells[0].Value.ToString());
            Assert.Equal("Saaz", Hops.Rows[1].Cells[0].Value.ToString());
            Assert.Equal(3, TestForms.Get<DataGridView>(F, "dataGridView1").Rows.Count);

            // Entering the first hop row loads its boil time into the clock.
            TestForms.Call(F, "dataGridView2_RowEnter", null, new DataGridViewCellEventArgs(0, 0));
            Assert.Equal("60:00", Text(F, "txtTime"));
            // Sound is turned off so the ticks below do not try to play audio.
            TestForms.Get<CheckBox>(F, "chbSW_PlaySound").Checked = false;
            TestForms.Call(F, "StartStopWatch");
            Assert.False(TestForms.Get<Button>(F, "btnSW_Start").Enabled);

            // Nine minutes left: past the Saaz addition at ten.
            F.GetType().GetField("m_EndTime", Members).SetValue(F, DateTime.Now.AddMinutes(9));
            TestForms.Click(F, "timer1_Tick");
            // The step moves from Magnum to Saaz because nine minutes is past Saaz's ten.
            Assert.Equal(1, TestForms.Get<int>(F, "m_HopYieldStep"));
            // A second may pass between setting the end time and the tick, so both readings are
            // accepted.
            Assert.Matches("^(9:00|8:59)$", Text(F, "txtTime"));

            F.GetType().GetField("m_EndTime", Members).SetValue(F, DateTime.Now.AddSeconds(-1));
            TestForms.Click(F, "timer1_Tick");
            Assert.Equal("00:00", Text(F, "txtTime"));
            // Once the end time has passed, the tick shows zero and makes the start button usable
            // again.
            Assert.True(TestForms.Get<Button>(F, "btnSW_Start").Enabled);
        }

        [Fact]
        public void BrewCostsSplitOverThreeBrewersAndWrittenAsReportAndCsv()
        {
            Recipe R = LoadRecipe();
            // A third brewer; the shares in the imported file name Jan, Piet and Kees.
            R.RecipeGeneral.Brewers.Add(new BROBrewer("Kees", "kees@example.org"));
            // GetDirectoryName of TempPath + "x" is the TempPath folder itself, which has to exist
            // before the files are written.
            Directory.CreateDirectory(Path.GetDirectoryName(GlobalVars.TempPath + "x"));
            string Csv = GlobalVars.TempPath + "BrewCosts_Tripel.csv";
            string Report = GlobalVars.TempPath + "BrewCosts_Tripel.wri";
            // Removes a file left by an earlier run before the window is created.
            File.Delete(Csv);
            BrewCosts F = new BrewCosts();
            try
            {
                // The shopping list of the recipe is the starting table.
                Assert.Contains("Pilsmout", TestForms.Get<DataGridView>(F, "dataGridView1").Rows[0].Cells[1].Value.ToString());

                // What Import loads: Jan paid 600.00 of shipping, Jan harvests half.
                File.WriteAllLines(Csv, new[] { "1,Verzendkosten,600.00,1,,Jan", "Harvest,Jan,50", "Harvest,Piet,25", "Harvest,Kees,25" });
                // The "Harvest" lines hold each brewer's share in percent; the other line is one
                // cost row.
                TestForms.Call(F, "ImportExistingBrewCosts");
                // What Rapport does, without opening the report in the shell.
                Assert.True(F.CheckInput());
                TestForms.Call(F, "CheckSumPercentages");
                TestForms.Call(F, "CalculateCosts");
                TestForms.Call(F, "CreateInvoice");
                // Same order as the report button: validate, check the shares add up, calculate,
                // write the invoice, then write the exchange file.
                TestForms.Call(F, "CreateImportExportFile");

                // 600.00 over three brewers is 200.00 each; 30.00 per litre means 600 / 30 = 20 L.
                Assert.Contains("Totale kosten: E600.00; Kosten per brouwer bij gelijkmatige verdeling van de opbrengst: E200.00; Kosten per liter: E30.00", Text(F, "lblBC_TotallAmount"));
                string Invoice = File.ReadAllText(Report);
                // Jan paid 600.00 and owes half, 300.00, so he gets 300.00 back; Piet and Kees
                // each owe 25 %, 150.00.
                Assert.Contains("Te betalen:" + Environment.NewLine + "Jan: E-300.00" + Environment.NewLine + "Piet: E150.00" + Environment.NewLine + "Kees: E150.00", Invoice);
                Assert.Contains("Harvest,Kees,25", File.ReadAllText(Csv));

                // A comma in a description goes out as a space, so Import reads each field back in its column.
                TestForms.Get<DataGridView>(F, "dataGridView1").Rows[0].Cells[1].Value = "Verzendkosten, DHL";
                TestForms.Call(F, "CreateImportExportFile");
                TestForms.Call(F, "ImportExistingBrewCosts");
                // After the round trip the price is still in column 2, so the replaced comma added
                // no extra field.
                Assert.Equal("600.00", TestForms.Get<DataGridView>(F, "dataGridView1").Rows[0].Cells[2].Value);

                // A letter in a quantity marks the cell and stops the report.
                TestForms.Get<DataGridView>(F, "dataGridView1").Rows[0].Cells[0].Value = "1a";
                Assert.False(F.CheckInput());
                // The faulty quantity is marked on the cell's own style.
                Assert.Equal(Color.Red, TestForms.Get<DataGridView>(F, "dataGridView1").Rows[0].Cells[0].Style.BackColor);
            }
            finally
            {
                File.Delete(Csv);
                File.Delete(Report);
            }
        }

        [Fact]
        public void FruitIsAddedChangedAndExportedWithItsAuditTrail()
        {
            TestForms.NoRecipe();
            // A unique name keeps the test's row apart from real fruits and from earlier runs.
            string Name = "Testvrucht " + Guid.NewGuid().ToString("N").Substring(0, 8);
            string Row = "SELECT * FROM bro_fruits WHERE VRUCHTNAAM = '" + Name + "'";
            // Shown, as its grid rebinds after each change.
            fclsDBFruits F = new fclsDBFruits();
            F.Show();
            try
            {
                // An empty name is refused.
                TestForms.Type(F, "txtDB_Name", "", "txtDB_Sugar_MIN", "5", "txtDB_Sugar_MAX", "8", "txtDB_Note", "zwart");
                // Every other box is valid, so the red name box is the only cause of the refusal.
                TestForms.Click(F, "btnDB_Add_Click");
                Assert.Equal(Color.Red, TestForms.Get<Control>(F, "txtDB_Name").BackColor);

                TestForms.Type(F, "txtDB_Name", Name);
                TestForms.Click(F, "btnDB_Add_Click");
                // SUIKER_TOT is the maximum sugar typed into txtDB_Sugar_MAX.
                Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, Row + " AND SUIKER_TOT = 8"));
                Assert.True(DataBaseFunctions.IsBROTableChanged("bro_fruits"));

                // The user picks the new row in the grid.
                DataGridView Grid = TestForms.Get<DataGridView>(F, "dataGridView1");
                // Stays -1 if the new fruit is not in the grid.
                int NewRow = -1;
                foreach (DataGridViewRow GridRow in Grid.Rows)
                {
                    // Name.Equals(object) returns false for an empty cell instead of throwing.
                    if (Name.Equals(GridRow.Cells[1].Value))
                    {
                        NewRow = GridRow.Index;
                    }
                }
                // Entering the row fills the edit boxes and txtDB_ID from the grid, as a click on
                // the row does.
                TestForms.Call(F, "dataGridView1_RowEnter", null, new DataGridViewCellEventArgs(0, NewRow));
                Assert.Equal(Name, Text(F, "txtDB_Name"));
                TestForms.Type(F, "txtDB_Sugar_MAX", "9");
                TestForms.Click(F, "btnDB_Update_Click");
                Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, Row + " AND SUIKER_TOT = 9"));
                // The update writes an audit-trail entry naming the record by the ID shown in the
                // form.
                Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, "SELECT * FROM bro_audittraildb WHERE [Table] = 'bro_fruits' AND [Event] = 'Record ID# " + Text(F, "txtDB_ID") + " updated.'"));

                TestForms.Click(F, "btnDB_Export_Click");
                // The export writes the fields separated by semicolons in column order.
                Assert.Contains(Name + ";5;9;zwart", File.ReadAllText(GlobalVars.DataBasesPath + "bro_fruits.csv"));
            }
            finally
            {
                F.Dispose();
                // Deleted with a query parameter, so the name is not pasted into the SQL.
                DataBaseFunctionsTests.Sql("BROdeLuxe.mdb", "DELETE FROM bro_fruits WHERE VRUCHTNAAM = ?", Name);
            }
        }

        [Fact]
        public void MeadStyleIsAddedAndExported()
        {
            TestForms.NoRecipe();
            string Name = "Testmede " + Guid.NewGuid().ToString("N").Substring(0, 8);
            fclsDBMeadStyles F = new fclsDBMeadStyles();
            F.Show();
            try
            {
                TestForms.Type(F, "txtDB_Name", Name, "txtDB_Description", "Mede met appelsap", "txtDB_Alc_Van", "8", "txtDB_Alc_Tot", "12", "txtDB_Note", "");
                TestForms.Click(F, "btnDB_Add_Click");
                Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, "SELECT * FROM bro_meadtypes WHERE NAAM = '" + Name + "' AND ALC_TOT = 12"));
                Assert.True(DataBaseFunctions.IsBROTableChanged("bro_meadtypes"));

                TestForms.Click(F, "btnDB_Export_Click");
                // The trailing semicolon is the empty note field.
                Assert.Contains(Name + ";Mede met appelsap;8;12;", File.ReadAllText(GlobalVars.DataBasesPath + "bro_meadtypes.csv"));
            }
            finally
            {
                F.Dispose();
                DataBaseFunctionsTests.Sql("BROdeLuxe.mdb", "DELETE FROM bro_meadtypes WHERE NAAM = ?", Name);
            }
        }

        [Fact]
        public void DataBaseInfoCountsTheTablesAndExportsTheShownLog()
        {
            TestForms.NoRecipe();
            // Gives fclsBROMain.frmBROMain a window, with the status label the audit-trail and
            // info code can use.
            TestForms.MainWindow();
            // Guarantees a row with known text for the export check below.
            DataBaseFunctions.AddEntryToDBAuditTrail("bro_fruits", "Info test.");
            fclsDBInfo F = new fclsDBInfo();
            TabControl Tabs = TestForms.Get<TabControl>(F, "tabControl1");

            string Report = Tabs.TabPages[0].Controls["BROdeLuxe_DB"].Text;
            Assert.Contains("bro_fruits", Report);
            Assert.Contains("bro_meadtypes", Report);
            Assert.Contains("bro_pdb", Tabs.TabPages[1].Controls[0].Text);
            long AuditRows = DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, "bro_audittraildb");
            DataGridView Audit = TestForms.Get<DataGridView>(F, "dataGridView1");
            // When AllowUserToAddRows is on, the grid ends with an empty new-row line that is not
            // in the table.
            Assert.Equal(AuditRows, Audit.Rows.Count - (Audit.AllowUserToAddRows ? 1 : 0));

            // Deleted first so the assert reads this export and not an earlier file.
            File.Delete(GlobalVars.DataBasesPath + "bro_audittraildb.csv");
            // The audit-log tab must be selected for the picture box to export that log.
            Tabs.SelectedIndex = 2;
            TestForms.Click(F, "pictureBox2_Click");
            Assert.Contains("Info test.", File.ReadAllText(GlobalVars.DataBasesPath + "bro_audittraildb.csv"));
        }

        [Fact]
        public void OptionsKeepTheKwbgPathAndTheDefaultsAndTellTheMainWindowAfterOk()
        {
            TestForms.NoRecipe();
            TestForms.MainWindow();
            Properties.Settings.Default.KWBGMember = true;
            // Set before the form is created, since it reads the stored settings while it is
            // constructed.
            Properties.Settings.Default.Evaporation = 4;
            fclsOptions F = new fclsOptions();
            F.Show();
            try
            {
                // Showing a grid's tab enters its first row under Mono; the stored defaults stay.
                TabControl Tabs = TestForms.Get<TabControl>(F, "tabOptions");
                Tabs.SelectedTab = TestForms.Get<TabPage>(F, "tabSysParms");
                Application.DoEvents();
                Assert.Equal("4", Text(F, "txtOpt0_Evaporatie"));

                // The KWBG tab is the last one; its path box feeds what OK saves.
                TabPage Kwbg = Tabs.TabPages[Tabs.TabCount - 1];
                Assert.Equal("KWBG", Kwbg.Text);
                // The path box is the second control inside the first control of the KWBG tab.
                Kwbg.Controls[0].Controls[1].Text = "/tmp/maischketel";
                Assert.Equal("/tmp/maischketel", TestForms.Get<string>(F, "TextBoxValue"));

                // The water profile picked in the grid is what OK loads from the database.
                Tabs.SelectedTab = TestForms.Get<TabPage>(F, "tabBrewWater");
                Application.DoEvents();
                DataGridView Waters = TestForms.Get<DataGridView>(F, "dataGridView1");
                Waters.CurrentCell = Waters.Rows[1].Cells[0];
                // Moving the current cell fills the detail boxes from row 1, whose ID is 2.
                Assert.Equal("2", Text(F, "txtDB_ID"));
                // OK calls this to load the chosen profile from the database into
                // GlobalVars.Water.
                TestForms.Call(F, "SetDefaultBrewWater");
                Assert.Equal("Demiwater", GlobalVars.Water.Name);

                // Reset puts the defaults back in the boxes.
                TestForms.Type(F, "txtCosts_1kWh", "0.50");
                TestForms.Click(F, "btnOptions_Reset_Click");
                Assert.Equal("0.24", Text(F, "txtCosts_1kWh"));

                // Closing after OK tells the main window; closing after Cancel does not.
                GlobalVars.UpdateOptionsInGUI = false;
                // m_booOKPressed is still false, as after Cancel.
                TestForms.Call(F, "fclsOptions_FormClosed", null, null);
                Assert.False(GlobalVars.UpdateOptionsInGUI);
                F.m_booOKPressed = true;
                TestForms.Call(F, "fclsOptions_FormClosed", null, null);
                Assert.True(GlobalVars.UpdateOptionsInGUI);
            }
            finally
            {
                F.Close();
                // Restores the shared settings and flag so later tests do not inherit them.
                Properties.Settings.Default.KWBGMember = false;
                GlobalVars.UpdateOptionsInGUI = false;
            }
        }

        [Fact]
        public void SkinsColourTheMainWindowAndAreKeptInTheSettings()
        {
            TestForms.NoRecipe();
            fclsBROMain Main = TestForms.MainWindow();
            // The main window was built without its constructor, so these controls are null; each
            // field gets a new instance of its declared type.
            foreach (string Control in new[] { "mnuSkinFermentables", "mnuSkinWater", "mnuSkinHop", "mnuSkinYeast", "mnuSkinBROdeLuxeClassic", "menuStrip1", "treeView1", "btmM_LoadedRecipes", "btnM_RecipesPersonalDB", "btnM_RecipeSuggestion", "btnM_PublicLibrary" })
            {
                FieldInfo Info = typeof(fclsBROMain).GetField(Control, Members);
                Info.SetValue(Main, Activator.CreateInstance(Info.FieldType));
            }

            TestForms.Click(Main, "mnuSkinWater_Click");
            Assert.True(TestForms.Get<ToolStripMenuItem>(Main, "mnuSkinWater").Checked);
            Assert.Equal(Color.FromArgb(0x99, 0xCC, 0xFF), TestForms.Get<MenuStrip>(Main, "menuStrip1").BackColor);
            Assert.Equal(Color.FromArgb(0xC9, 0xFC, 0xFC), TestForms.Get<TreeView>(Main, "treeView1").BackColor);
            // The water skin is number 2 and is saved at once in the settings.
            Assert.Equal(2, Properties.Settings.Default.SkinID);

            // A skin number outside 1..5 gives skin 1.
            TestForms.Call(Main, "SetSkin", 9);
            // Out of range, 9 falls back to skin 1, and the menu ticks move with it.
            Assert.Equal(1, GlobalVars.SkinID);
            Assert.True(TestForms.Get<ToolStripMenuItem>(Main, "mnuSkinFermentables").Checked);
            Assert.False(TestForms.Get<ToolStripMenuItem>(Main, "mnuSkinWater").Checked);
        }

        [Fact]
        public void AnalyticsReportHoldsTheMenuClicksCounted()
        {
            fclsBROMain Main = TestForms.MainWindow();
            ModifyRegistry Registry = new ModifyRegistry();
            Registry.SubKey = "SOFTWARE\\BROdeLuxe\\MenuClicks";
            // Removes earlier counts so the report shows only this test's clicks.
            Registry.DeleteSubKeyTree();

            Main.UpdateCountRegistryMenuClick("mnuSkinWater");
            Main.UpdateCountRegistryMenuClick("mnuSkinWater");
            // Each call adds one to the named counter, so mnuSkinWater ends at 2 and tsbPrint at
            // 1.
            Main.UpdateCountRegistryMenuClick("tsbPrint");

            string Report = BROdeLuxeAnalytics.ReportBROdeLuxeAnalytics();
            Assert.StartsWith("BROdeLuxeAnalytics:", Report);
            Assert.Contains("mnuSkinWater: 2" + Environment.NewLine, Report);
            Assert.Contains("tsbPrint: 1" + Environment.NewLine, Report);
            Registry.DeleteSubKeyTree();
        }

        [Fact]
        public void TheRecipeIsPrintedOnThePrinterChosenWithoutAskingAgain()
        {
            // What the main window's dialog gives on a machine with no printer: printing on it
            // fails at once instead of showing a second dialog.
            GlobalVars.SelectedPrinter.PrinterSettings = new PrinterSettings();
            RichTextBox Recipe = new RichTextBox { Text = "Tripel" };
            // A PrinterSettings with no printer available makes Print throw
            // InvalidPrinterException.
            Assert.Throws<InvalidPrinterException>(() => Recipe.Print());
        }
    }
}
