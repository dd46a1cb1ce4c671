/*
 * Helpers for the options form that show help pages, build an optional extra tab, load a default
 * water profile, validate input and keep dependent controls enabled or disabled. ShowHelp turns a
 * help index into an RTF file name and passes it to ShowOptionsHelpFile, which loads that file
 * from GlobalVars.TemplatesPath into richTextBox1 or writes a message there instead.
 * SetDefaultBrewWater copies one row of bro_waterprofiles into the shared GlobalVars.Water object.
 * CheckInput reads the text boxes, marks each one red or white, and returns a single pass/fail
 * flag. Each method first writes an entry line to Logger.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace BROdeLuxe
{
    public partial class fclsOptions : Form
    {
        //-------------------------------------------
        private void ShowHelp(int HelpIndex)
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ShowHelp fired.");

            // Clears the previous page first, so the box is empty until either a file is loaded or
            // a message is written below.
            richTextBox1.Clear();

            string HelpFile = "";

            // Indexes 0 to 6 each pick one fixed RTF file name and hand it to ShowOptionsHelpFile.
            // Any other value, such as -1 or 7, falls to the default case, which never touches the
            // file system.
            switch (HelpIndex)
                {
                case 0:
                    {
                        HelpFile = "Opties_Algemeen.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 1:
                    {
                        HelpFile = "Opties_Bestanden.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 2:
                    {
                        HelpFile = "Opties_Recepten.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 3:
                    {
                        HelpFile = "Opties_DefaultSysteemParameters.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 4:
                    {
                        HelpFile = "Opties_DefaultBrouwWater.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 5:
                    {
                        HelpFile = "Opties_DefaultBrouwMeester.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                case 6:
                    {
                        HelpFile = "Opties_GMail_FTP.rtf";
                        ShowOptionsHelpFile(HelpFile);
                        break;
                    }
                default:
                    {
                        // Unlike the file cases, this path logs nothing beyond the entry line, so
                        // an unknown index shows up only in the box.
                        richTextBox1.Text = "Help bestand niet gevonden!";
                        break;
                    }
                }

        }

        //-------------------------------------------
        private void ShowOptionsHelpFile(string helpfile)
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ShowOptionsHelpFile fired with " + helpfile + " as parameter.");

            // The file name is appended to GlobalVars.TemplatesPath with no separator added, so
            // that path has to end in one. For example, "C:\T\" plus "Opties_Algemeen.rtf" gives
            // "C:\T\Opties_Algemeen.rtf".
            if (System.IO.File.Exists(GlobalVars.TemplatesPath + helpfile))
                {
                try
                    {
                    // RichTextBox.LoadFile(string) expects rich text format, so a file that exists
                    // but is not valid RTF throws here too. Any exception from this call lands in
                    // the catch below.
                    richTextBox1.LoadFile(GlobalVars.TemplatesPath + helpfile);
                    Logger.LogEvent("   Help bestand " + (GlobalVars.TemplatesPath + helpfile)
                                        + " geladen.");
                    }
                catch (Exception ex)
                    {
                    Logger.LogEvent("   Error in fclsOptions.ShowOptionsHelpFile. See also Error log.");
                    Logger.LogError(ex.ToString());
                    // The full exception goes to the error log, while the box always shows the
                    // same fixed message about the file being in use, whatever exception was
                    // caught.
                    richTextBox1.Text = "Help bestand " + (GlobalVars.TemplatesPath + helpfile) + " is aanwezig, maar kon niet geopend worden omdat het in gebruik is door een ander proces!";
                    // Copies the message just put in the box into the event log, so the log and
                    // the screen read the same.
                    Logger.LogEvent("   " + richTextBox1.Text);
                    }

                }
            else
                {
                // A missing file is reported in the box and the event log only; the error log gets
                // nothing, because no exception is involved.
                richTextBox1.Text = "Help bestand " + (GlobalVars.TemplatesPath + helpfile) + " niet gevonden!";
                Logger.LogEvent("   " + richTextBox1.Text);
                }


        }

        //-------------------------------------------
        private void ShowKWBGTab()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ShowKWBGTab fired.");

            try
                {

                // When the setting is false, the method does nothing. When it is true, each call
                // appends another page, so calling it twice on one form gives two KWBG tabs.
                if (Properties.Settings.Default.KWBGMember == true)
                    {
                    tabOptions.TabPages.Add("KWBG");
                    // After Add, the new page is the last one, so its index is TabCount - 1. For
                    // example, with 6 existing tabs TabCount becomes 7 and the new page sits at
                    // index 6.
                    int tp = (tabOptions.TabCount);
                    tabOptions.TabPages[tp - 1].Controls.Clear();
                    tabOptions.TabPages[tp - 1].BackColor = Color.Wheat;

                    //------------------------------
                    // GroupBox.
                    GroupBox grbKWBG = new GroupBox();
                    grbKWBG.Location = new Point(20, 20);
                    // The size is worked out once, from the tab control's size at the time of the
                    // call: 50 px narrower and 80 px shorter. Under the default Top/Left
                    // anchoring, the group box does not follow later resizes of tabOptions.
                    grbKWBG.Width = tabOptions.Width - 50;
                    grbKWBG.Height = tabOptions.Height - 80;
                    grbKWBG.Text = " Opties KWBG ";
                    grbKWBG.Font = new Font("Calibri", 10, FontStyle.Bold);

                    // Add to tabpage with index number tp.
                    tabOptions.TabPages[tp - 1].Controls.Add(grbKWBG);

                    //-----------------------------
                    // Label.
                    Label lblPadMashKettleTablet = new Label();
                    lblPadMashKettleTablet.Location = new Point(30, 40);
                    lblPadMashKettleTablet.Width = 100;
                    lblPadMashKettleTablet.Height = 20;
                    // With AutoSize on, the label sizes itself to its text, so the width and
                    // height set just above do not limit it.
                    lblPadMashKettleTablet.AutoSize = true;
                    lblPadMashKettleTablet.Text = "Pad om Recepten op maischketel tablet te droppen:";
                    lblPadMashKettleTablet.Font = new Font("Calibri", 10, FontStyle.Regular);
                    grbKWBG.Controls.Add(lblPadMashKettleTablet);

                    //-----------------------------
                    // TextBox
                    TextBox txtPadMashKettleTablet = new TextBox();
                    txtPadMashKettleTablet.Location = new Point(30, 60);
                    // The box starts at x = 30 and is 60 px narrower than the group box, which
                    // leaves a 30 px margin on each side. For example, a tab control 650 px wide
                    // gives a 600 px group box and a 540 px text box spanning 30 to 570.
                    txtPadMashKettleTablet.Width = grbKWBG.Width - 60;
                    txtPadMashKettleTablet.Height = 20;
                    txtPadMashKettleTablet.BackColor = SystemColors.Window;
                    txtPadMashKettleTablet.Text = Properties.Settings.Default.MashKettleMonitoringPath.ToString();
                    // The path is kept in the form field TextBoxValue, which OK saves; every edit
                    // of the text box updates it.
                    TextBoxValue = Properties.Settings.Default.MashKettleMonitoringPath.ToString();
                    // Text was set from the setting before this handler was attached, so that
                    // first assignment does not fire it. That is why TextBoxValue is seeded from
                    // the same setting just above. The text box is a local reachable only through
                    // the tab's controls, so the field is how its value leaves this method.
                    txtPadMashKettleTablet.TextChanged += (s, e) => TextBoxValue = txtPadMashKettleTablet.Text;
                    txtPadMashKettleTablet.Font = new Font("Calibri", 10, FontStyle.Regular);
                    grbKWBG.Controls.Add(txtPadMashKettleTablet);
                    }
                }
            catch (Exception ex)
                {
                // A failure part-way through leaves whatever was already added. For example, a
                // KWBG page may be left with no group box or only some of its controls.
                Logger.LogEvent("   Error in fclsOptions.ShowKWBGTab. See also Error log.");
                Logger.LogError(ex.ToString());
                }
            
        }

        //-------------------------------------------
        private void SetDefaultBrewWater()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".SetDefaultBrewWater fired.");

            try
                {
                System.Data.OleDb.OleDbConnection DB_Connection = new System.Data.OleDb.OleDbConnection();
                System.Data.OleDb.OleDbDataAdapter daWater = new System.Data.OleDb.OleDbDataAdapter();

                DB_Connection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                DB_Connection.Open();

                // OLE DB binds "?" placeholders by position, not by name. The "?" name given to
                // AddWithValue below is ignored, and the order in which parameters are added is
                // what counts.
                var W = "SELECT * FROM bro_waterprofiles WHERE ID = ?";

                // Command and Datareader
                System.Data.OleDb.OleDbCommand dbW = new System.Data.OleDb.OleDbCommand(W, DB_Connection);
                // The ID is passed as the trimmed text of txtDB_ID, not as a number. Surrounding
                // spaces in the box therefore do not reach the query.
                dbW.Parameters.AddWithValue("?", txtDB_ID.Text.Trim());
                using (System.Data.OleDb.OleDbDataReader drW = dbW.ExecuteReader())
                    {
                    // Retrieve info from Database
                    if (drW.HasRows)
                        {
                        // By default a single water profile is retrieved, using the ID entered by the User.
                        while (drW.Read())
                            {
                            // Columns are read by ordinal, so this depends on the column order of
                            // bro_waterprofiles: 1 is the name, 3 to 10 are read as doubles and 12
                            // holds the comments. Ordinals 0, 2 and 11 are not read. If more than
                            // one row matches, each pass overwrites the same fields, so the last
                            // row read wins.
                            GlobalVars.Water.Name = drW.GetValue(1).ToString();
                            // GetDouble throws if the column holds DBNull or is not a double. The
                            // outer catch then ends the method, with only the fields before the
                            // failing one updated.
                            GlobalVars.Water.pH = drW.GetDouble(3);
                            GlobalVars.Water.Calcium = drW.GetDouble(4);
                            GlobalVars.Water.Magnesium = drW.GetDouble(5);
                            GlobalVars.Water.Sulphate = drW.GetDouble(6);
                            GlobalVars.Water.Sodium = drW.GetDouble(7);
                            GlobalVars.Water.Chloride = drW.GetDouble(8);
                            GlobalVars.Water.CO3 = drW.GetDouble(9);
                            GlobalVars.Water.HCO3 = drW.GetDouble(10);
                            GlobalVars.Water.Comments = drW.GetValue(12).ToString();
                            // Each load resets the demineralised-water percentage to 0, whatever
                            // the previous profile had.
                            GlobalVars.Water.PercentageDemi = 0;
                            // Both source and destination IDs are set from
                            // GlobalVars.DefaultBrewWaterID, not from txtDB_ID. They therefore
                            // describe the row just read only when the two IDs agree.
                            GlobalVars.Water.IDWaterProfileSource = GlobalVars.DefaultBrewWaterID;
                            GlobalVars.Water.IDWaterProfileDestination = GlobalVars.DefaultBrewWaterID;

                            Logger.LogEvent("   Default Brew Water Parameters loaded from BROdeLuxe.mdb, table bro_waterprofiles:");
                            Logger.LogEvent("   ID (Source and Destination): " + GlobalVars.DefaultBrewWaterID.ToString());
                            Logger.LogEvent("   Name: " + GlobalVars.Water.Name);
                            Logger.LogEvent("   pH: " + GlobalVars.Water.pH.ToString());
                            Logger.LogEvent("   Calcium: " + GlobalVars.Water.Calcium.ToString());
                            Logger.LogEvent("   Magnesium: " + GlobalVars.Water.Magnesium.ToString());
                            Logger.LogEvent("   Sulphate: " + GlobalVars.Water.Sulphate.ToString());
                            Logger.LogEvent("   Sodium: " + GlobalVars.Water.Sodium.ToString());
                            Logger.LogEvent("   Chloride: " + GlobalVars.Water.Chloride.ToString());
                            Logger.LogEvent("   CO3: " + GlobalVars.Water.CO3.ToString());
                            Logger.LogEvent("   HCO3: " + GlobalVars.Water.HCO3.ToString());
                            Logger.LogEvent("   Comments: " + GlobalVars.Water.Comments);
                            }
                        }
                    else
                        {
                        // When no row matches, GlobalVars.Water keeps every value it had before
                        // the call.
                        Logger.LogEvent("Default Brew Water Parameters could not be loaded from BROdeLuxe.mdb, table bro_waterprofiles as there was record returned against ID = "
                                        + txtDB_ID.Text.ToString());
                        }

                    }

                // This is reached only when nothing above threw. The exception path goes straight
                // to the catch block.
                DB_Connection.Close();
                }

            catch (Exception ex)
                {
                // After an exception, GlobalVars.Water may hold a mix of old values and values
                // already copied from the row.
                Logger.LogEvent("Error in fclsOptions.SetDefaultBrewWater. See also Error log.");
                Logger.LogError(ex.ToString());
                }

        }

        //-------------------------------------------
        public bool CheckInput()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CheckInput fired.");

            // The flag starts true and is only ever set to false, never back to true. One failing
            // field makes the result false, but every later field is still checked and coloured,
            // so the user sees all bad fields at once.
            bool DoProceed = true;

            // The status label is cleared, and then each failing numeric check overwrites it.
            // After a run it shows the message of the last failing field in check order. The two
            // path checks colour their boxes but write no status text.
            toolStripStatusLabel1.Text = "";


            // LocationBRODB
            if ((txtLocationBRODB.Text.Length <= 5) || (txtLocationBRODB.Text == null))
                {
                // A path of 5 characters or fewer is rejected. For example, "C:\DB" (5 characters)
                // turns red, while "C:\DB\" (6 characters) passes.
                txtLocationBRODB.BackColor = Color.Red;
                DoProceed = false;
                }
            else
                {
                // A path that passes gets a trailing backslash when it lacks one. For example,
                // "C:\Data\BRO" becomes "C:\Data\BRO\". Validation therefore also changes the text
                // box, so later code that joins a file name onto it gets a separator.
                if (txtLocationBRODB.Text.Substring(txtLocationBRODB.Text.Length - 1) != @"\")
                    {
                    txtLocationBRODB.Text = txtLocationBRODB.Text + @"\";
                    }

                txtLocationBRODB.BackColor = Color.White;
                }


            // LocationBROPDB
            if ((txtLocationBROPDB.Text.Length <= 5) || (txtLocationBROPDB.Text == null))
                {
                // Same length rule and backslash normalisation as for txtLocationBRODB.
                txtLocationBROPDB.BackColor = Color.Red;
                DoProceed = false;
                }
            else
                {
                if (txtLocationBROPDB.Text.Substring(txtLocationBROPDB.Text.Length - 1) != @"\")
                    {
                    txtLocationBROPDB.Text = txtLocationBROPDB.Text + @"\";
                    }

                txtLocationBROPDB.BackColor = Color.White;
                }


            // Number Of Files
            if (chbFileHistory.Checked)
                {
                // This field is checked only while chbFileHistory is ticked. When it is not
                // ticked, the box keeps whatever colour it had and has no effect on the result.
                if ((txtNumberOfFiles.Text.Length == 0) || (txtNumberOfFiles.Text == null) || (GlobalFunctions.IsNumeric(txtNumberOfFiles.Text) == false))
                    {
                    txtNumberOfFiles.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput NumberOfFiles  (" + txtNumberOfFiles.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Waarde Toon aantal meest recente geopende bestanden (" + txtNumberOfFiles.Text + ") niet numeriek!";
                    }
                else
                    {
                    // The accepted range is 1 to 99, both ends included. The comparison is made on
                    // a double, so a fractional value inside the range is not rejected here.
                    if ((Convert.ToDouble(txtNumberOfFiles.Text) < 1) || (Convert.ToDouble(txtNumberOfFiles.Text) > 99))
                        {
                        txtNumberOfFiles.BackColor = Color.Red;
                        DoProceed = false;
                        Logger.LogEvent("   fclsOptions: CheckInput NumberOfFiles  (" + txtNumberOfFiles.Text + ") < 1 or > 99!");
                        toolStripStatusLabel1.Text = "Waarde Toon aantal meest recente geopende bestanden (" + txtNumberOfFiles.Text + ") < 1 of > 99!";
                        }
                    else
                        {
                        txtNumberOfFiles.BackColor = Color.White;
                        }

                    }

                }


            // DefaultMaximumAmountBrewSalt
            if ((txtDefaultMaximumAmountBrewSalt.Text.Length == 0) || (txtDefaultMaximumAmountBrewSalt.Text == null) || (GlobalFunctions.IsNumeric(txtDefaultMaximumAmountBrewSalt.Text) == false))
                {
                txtDefaultMaximumAmountBrewSalt.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput DefaultMaximumAmountBrewSalt  (" + txtDefaultMaximumAmountBrewSalt.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Default Maximum hoeveelheid brouwzout (" + txtDefaultMaximumAmountBrewSalt.Text + ") niet numeriek!";
                }
            else
                {
                if ((Convert.ToDouble(txtDefaultMaximumAmountBrewSalt.Text) < 1) || (Convert.ToDouble(txtDefaultMaximumAmountBrewSalt.Text) > 9999))
                    {
                    txtDefaultMaximumAmountBrewSalt.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput DefaultMaximumAmountBrewSalt  (" + txtDefaultMaximumAmountBrewSalt.Text + ") < 1 or > 9999!");
                    toolStripStatusLabel1.Text = "Waarde Default Maximum hoeveelheid brouwzout (" + txtDefaultMaximumAmountBrewSalt.Text + ") < 1 of > 9999!";
                    }
                else
                    {
                    txtDefaultMaximumAmountBrewSalt.BackColor = Color.White;
                    }

                }


            // DefaultValueExtractionEfficiency
            if ((txtDefaultValueExtractionEfficiency.Text.Length == 0) || (txtDefaultValueExtractionEfficiency.Text == null) || (GlobalFunctions.IsNumeric(txtDefaultValueExtractionEfficiency.Text) == false))
                {
                txtDefaultValueExtractionEfficiency.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput DefaultValueExtractionEfficiency  (" + txtDefaultValueExtractionEfficiency.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Default extractie efficiency (" + txtDefaultValueExtractionEfficiency.Text + ") niet numeriek!";
                }
            else
                {
                // Efficiency is taken as a fraction from 0 to 1, both ends included, so a value of
                // 75 fails. This check runs whether or not chbUseDefaultValueExtractionEfficiency
                // has enabled the box.
                if ((Convert.ToDouble(txtDefaultValueExtractionEfficiency.Text) < 0) || (Convert.ToDouble(txtDefaultValueExtractionEfficiency.Text) > 1))
                    {
                    txtDefaultValueExtractionEfficiency.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput DefaultValueExtractionEfficiency  (" + txtDefaultValueExtractionEfficiency.Text + ") < 0 or > 1!");
                    toolStripStatusLabel1.Text = "Waarde Default extractie efficiency (" + txtDefaultValueExtractionEfficiency.Text + ") < 0 of > 1!";
                    }
                else
                    {
                    txtDefaultValueExtractionEfficiency.BackColor = Color.White;
                    }

                }


            // MaxLogFileSizeInMB
            if ((txtMaxLogFileSizeInMB.Text.Length == 0) || (txtMaxLogFileSizeInMB.Text == null) || (GlobalFunctions.IsNumeric(txtMaxLogFileSizeInMB.Text) == false))
                {
                txtMaxLogFileSizeInMB.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput MaxLogFileSizeInMB  (" + txtMaxLogFileSizeInMB.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Max Log File Size In MB (" + txtMaxLogFileSizeInMB.Text + ") niet numeriek!";
                }
            else
                {
                // The log size must lie from 0.2 to 5 MB, both ends included, so 0.1 fails and 5
                // passes.
                if ((Convert.ToDouble(txtMaxLogFileSizeInMB.Text) < 0.2) || (Convert.ToDouble(txtMaxLogFileSizeInMB.Text) > 5))
                    {
                    txtMaxLogFileSizeInMB.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput MaxLogFileSizeInMB  (" + txtMaxLogFileSizeInMB.Text + ") < 0.2 or > 5.0 Mb!");
                    toolStripStatusLabel1.Text = "Waarde Max Log File Size In MB (" + txtMaxLogFileSizeInMB.Text + ") < 0.2 of > 5.0 Mb!";
                    }
                else
                    {
                    txtMaxLogFileSizeInMB.BackColor = Color.White;
                    }

                }


            //  Costs_1kWh
            if ((txtCosts_1kWh.Text.Length == 0) || (txtCosts_1kWh.Text == null) || (GlobalFunctions.IsNumeric(txtCosts_1kWh.Text) == false))
                {
                txtCosts_1kWh.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput Costs_1kWh  (" + txtCosts_1kWh.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde kosten 1kWh (" + txtCosts_1kWh.Text + ") niet numeriek!";
                }
            else
                {
                // Costs may be 0; anything above 100 per kWh is rejected. The gas and water checks
                // below use the same 0 to 100 range.
                if ((Convert.ToDouble(txtCosts_1kWh.Text) < 0) || (Convert.ToDouble(txtCosts_1kWh.Text) > 100))
                    {
                    txtCosts_1kWh.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput Costs_1kWh  (" + txtCosts_1kWh.Text + ") < 0 or > 100 E/kWh!");
                    toolStripStatusLabel1.Text = "Waarde kosten 1kWh (" + txtCosts_1kWh.Text + ") < 0 of > 100 E/kWh!";
                    }
                else
                    {
                    txtCosts_1kWh.BackColor = Color.White;
                    }

                }


            //  Costs_1M3gas
            if ((txtCosts_1M3gas.Text.Length == 0) || (txtCosts_1M3gas.Text == null) || (GlobalFunctions.IsNumeric(txtCosts_1M3gas.Text) == false))
                {
                txtCosts_1M3gas.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput Costs_1M3gas  (" + txtCosts_1M3gas.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde kosten 1 M3 gas (" + txtCosts_1M3gas.Text + ") niet numeriek!";
                }
            else
                {
                if ((Convert.ToDouble(txtCosts_1M3gas.Text) < 0) || (Convert.ToDouble(txtCosts_1M3gas.Text) > 100))
                    {
                    txtCosts_1M3gas.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput Costs_1M3gas  (" + txtCosts_1M3gas.Text + ") < 0 or > 100 E/M3!");
                    toolStripStatusLabel1.Text = "Waarde kosten 1 M3 gas (" + txtCosts_1M3gas.Text + ") < 0 of > 100 E/M3!";
                    }
                else
                    {
                    txtCosts_1M3gas.BackColor = Color.White;
                    }

                }


            //  Costs_1M3water
            if ((txtCosts_1M3water.Text.Length == 0) || (txtCosts_1M3water.Text == null) || (GlobalFunctions.IsNumeric(txtCosts_1M3water.Text) == false))
                {
                txtCosts_1M3water.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput Costs_1M3water  (" + txtCosts_1M3water.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde kosten 1 M3 water (" + txtCosts_1M3water.Text + ") niet numeriek!";
                }
            else
                {
                if ((Convert.ToDouble(txtCosts_1M3water.Text) < 0) || (Convert.ToDouble(txtCosts_1M3water.Text) > 100))
                    {
                    txtCosts_1M3water.BackColor = Color.Red;
                    DoProceed = false;
                    Logger.LogEvent("   fclsOptions: CheckInput Costs_1M3water  (" + txtCosts_1M3water.Text + ") < 0 or > 100 E/M3!");
                    toolStripStatusLabel1.Text = "Waarde kosten 1 M3 water (" + txtCosts_1M3water.Text + ") < 0 of > 100 E/M3!";
                    }
                else
                    {
                    txtCosts_1M3water.BackColor = Color.White;
                    }

                }

            // BrouwVerlies
            if ((txtOpt0_BrouwVerlies.Text.Length == 0) || (txtOpt0_BrouwVerlies.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_BrouwVerlies.Text) == false))
                {
                // From here on, the Opt0 fields are only tested for being present and numeric. No
                // range is checked for them.
                txtOpt0_BrouwVerlies.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput BrouwVerlies  (" + txtOpt0_BrouwVerlies.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Brouw Verlies (" + txtOpt0_BrouwVerlies.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_BrouwVerlies.BackColor = Color.White;
                }


            // Evaporatie
            if ((txtOpt0_Evaporatie.Text.Length == 0) || (txtOpt0_Evaporatie.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_Evaporatie.Text) == false))
                {
                txtOpt0_Evaporatie.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput Evaporatie  (" + txtOpt0_Evaporatie.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Evaporatie (" + txtOpt0_Evaporatie.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_Evaporatie.BackColor = Color.White;
                }


            // Filterkuip
            if ((txtOpt0_Filterkuip.Text.Length == 0) || (txtOpt0_Filterkuip.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_Filterkuip.Text) == false))
                {
                txtOpt0_Filterkuip.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput Filterkuip  (" + txtOpt0_Filterkuip.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Filterkuip (" + txtOpt0_Filterkuip.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_Filterkuip.BackColor = Color.White;
                }


            // VolumeBoilingKettle
            if ((txtOpt0_VolumeBoilingKettle.Text.Length == 0) || (txtOpt0_VolumeBoilingKettle.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_VolumeBoilingKettle.Text) == false))
                {
                txtOpt0_VolumeBoilingKettle.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput VolumeBoilingKettle  (" + txtOpt0_VolumeBoilingKettle.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde volume kookketel (" + txtOpt0_VolumeBoilingKettle.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_VolumeBoilingKettle.BackColor = Color.White;
                }


            // VolumeMashKettle
            if ((txtOpt0_VolumeMashKettle.Text.Length == 0) || (txtOpt0_VolumeMashKettle.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_VolumeMashKettle.Text) == false))
                {
                txtOpt0_VolumeMashKettle.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput VolumeMashKettle  (" + txtOpt0_VolumeMashKettle.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde volume maischketel (" + txtOpt0_VolumeMashKettle.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_VolumeMashKettle.BackColor = Color.White;
                }


            // VolumeOnderFilterplaat
            if ((txtOpt0_VolumeOnderFilterplaat.Text.Length == 0) || (txtOpt0_VolumeOnderFilterplaat.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_VolumeOnderFilterplaat.Text) == false))
                {
                txtOpt0_VolumeOnderFilterplaat.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput VolumeOnderFilterplaat  (" + txtOpt0_VolumeOnderFilterplaat.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde volume onder filterplaat (" + txtOpt0_VolumeOnderFilterplaat.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_VolumeOnderFilterplaat.BackColor = Color.White;
                }


            // WaterToegevoegd
            if ((txtOpt0_WaterToegevoegd.Text.Length == 0) || (txtOpt0_WaterToegevoegd.Text == null) || (GlobalFunctions.IsNumeric(txtOpt0_WaterToegevoegd.Text) == false))
                {
                txtOpt0_WaterToegevoegd.BackColor = Color.Red;
                DoProceed = false;
                Logger.LogEvent("   fclsOptions: CheckInput WaterToegevoegd  (" + txtOpt0_WaterToegevoegd.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde volume water toegevoegd (" + txtOpt0_WaterToegevoegd.Text + ") niet numeriek!";
                }
            else
                {
                txtOpt0_WaterToegevoegd.BackColor = Color.White;
                }

            // Every field, valid or not, has been recoloured by this point. Only the returned flag
            // says whether the values may be used.
            Logger.LogEvent("   fclsOptions.CheckInput returns " + DoProceed.ToString() + "!");
            return DoProceed;

        }

        //-------------------------------------------
        private string SelectBackUpPath()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".SelectBackUpPath fired.");

            // The dialog opens at GlobalVars.DataBasesPath rather than at the previous choice.
            folderBrowserDialog1.SelectedPath = GlobalVars.DataBasesPath;

            DialogResult dr = new DialogResult();
            dr = folderBrowserDialog1.ShowDialog();

            if (dr == DialogResult.OK)
                {
                // A trailing backslash is appended to the chosen folder, the same form CheckInput
                // gives the database paths.
                return folderBrowserDialog1.SelectedPath + @"\";
                }
            else
                {
                // Any result other than OK, such as Cancel, returns an empty string instead of a
                // path.
                return "";
                }
        }

        //-------------------------------------------
        private void ToggleCheckboxDeleteFileAtStart()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ToggleCheckboxDeleteFileAtStart fired.");

            // The delete-log option can be changed only while logging is on. Disabling it leaves
            // its Checked state as it was.
            if (chbGeneral_Logging.Checked)
                chbGeneral_DeleteLogFile.Enabled = true;
            else
                chbGeneral_DeleteLogFile.Enabled = false;
        }

        //-------------------------------------------
        private void ToggleTextBoxDefaultValueExtractionEfficiency()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ToggleTextBoxDefaultValueExtractionEfficiency fired.");

            // A disabled box keeps its text, and CheckInput still validates it.
            if (chbUseDefaultValueExtractionEfficiency.Checked)
                txtDefaultValueExtractionEfficiency.Enabled = true;
            else
                txtDefaultValueExtractionEfficiency.Enabled = false;
        }

        //-------------------------------------------
        private void ToggleCheckboxMakeBackUpDataBaseAtStart()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ToggleCheckboxMakeBackUpDataBaseAtStart fired.");

            // Both backup-mode radio buttons follow the checkbox. Disabling them leaves whichever
            // one was selected still selected.
            if (chbBackUpDataBaseAtStartUp.Checked)
                {
                rbnBackUp.Enabled = true;
                rbnUniqueBackUp.Enabled = true;
                }
            else
                {
                rbnBackUp.Enabled = false;
                rbnUniqueBackUp.Enabled = false;
                }
        }

        //-------------------------------------------
        private void ToggleCheckboxMakeBackUpPersonalRecipesDataBaseAtStart()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ToggleCheckboxMakeBackUpPersonalRecipesDataBaseAtStart fired.");

            // Same rule as for the main database backup, applied to the personal recipes database
            // radio buttons.
            if (chbBackUpPersonalRecipesDataBaseAtStartUp.Checked)
                {
                rbnBackUpPRDB.Enabled = true;
                rbnUniqueBackUpPRDB.Enabled = true;
                }
            else
                {
                rbnBackUpPRDB.Enabled = false;
                rbnUniqueBackUpPRDB.Enabled = false;
                }
        }

    }

}
