/*
 * Builds a cost overview for the current recipe's brew and splits it among its brewers. Cost lines
 * live in dataGridView1 (quantity, description, unit price, unit, line total, payer) and harvest
 * shares in dataGridView2 (brewer, percentage or liters). At start-up the lines come from the
 * recipe's shopping list or from a previously exported CSV. The report button validates the input,
 * normalises the shares, totals the lines, writes a text invoice and a CSV next to each other in
 * the temp folder, and opens the invoice. The e-mail button rebuilds the invoice and sends it with
 * both files attached over SMTP with SSL.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.VisualBasic;
using System.IO;
using System.Linq;
using BRO;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;
using System.Net;
using System.Net.Mail;

namespace BROdeLuxe
{
    public partial class BrewCosts : System.Windows.Forms.Form
    {
        /// <summary>
        /// Invoice text built by CreateInvoice. SendEmail puts it into the mail body, so
        /// CreateInvoice has to run before SendEmail, as both button handlers do.
        /// </summary>
        private string InvoiceText = "";
        /// <summary>
        /// Stays false while the constructor or an import fills dataGridView1. The RowsAdded
        /// handler then does nothing, and the filling code adds the payer choices and values
        /// itself. Set to true, it lets rows the user adds get their payer list.
        /// </summary>
        private bool InitializationDone = false;

        /// <summary>
        /// The order matters here. Styles and the key filter are set before any rows exist.
        /// ShowDataBrewers fills equal shares first, and CheckForBrewCostFile may then replace them
        /// with imported harvest rows. SetToolTipText reads the caption that SetCaption has just
        /// set.
        /// </summary>
        public BrewCosts()
        {
            InitializeComponent();

            Logger.LogEvent(@">>>Form Brew Costs opened.");

            SetbackGroundColor();
            AlternateRowBackColors();
            DataGridStyle.DefaultCellFontStyle(dataGridView1);
            DataGridStyle.DefaultCellFontStyle(dataGridView2);
            MyDataGridViewInitializationMethod();
            ShowDataBrewers();

            CheckForBrewCostFile();

            SetCaption();

            CreateDefaultMessage();

            SetToolTipText();

            toolStripStatusLabel1.Text = "Berekening Brouwkosten geladen!";

            // Only from here on does dataGridView1_RowsAdded fill the payer list of new rows.
            InitializationDone = true;

            Logger.LogEvent(@">>>BrewCosts opened.");
        }

        /// <summary>
        /// The caption is the fixed title plus the beer name of the recipe at
        /// GlobalVars.RecipeIndex.
        /// </summary>
        private void SetCaption()
        {
            this.Text = "Brouwkosten " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
        }

        /// <summary>
        /// Starts from the global e-mail template and replaces each placeholder in turn. The brew
        /// master is the first entry in Brewers, so the recipe needs at least one brewer or the
        /// indexer throws.
        /// </summary>
        private void CreateDefaultMessage()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CreateDefaultMessage fired.");

            txtBC_Message.Text = GlobalVars.DefaultTextEmailBrewCosts;
            txtBC_Message.Text = txtBC_Message.Text.Replace("[BEERNAME]", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
            txtBC_Message.Text = txtBC_Message.Text.Replace("[BREWDATE]", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString("d MMM yyyy"));
            txtBC_Message.Text = txtBC_Message.Text.Replace("[BREWMASTER]", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name);
        }

        private void SetToolTipText()
        {
            // Built from this.Text, so it includes the beer name only because SetCaption ran
            // earlier.
            toolTip1.SetToolTip(btnBrewCosts_Exit, "Sluit " + this.Text + " af.");
        }

        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Sets the plain and alternating row colours of both grids. The report button calls this
        /// again after validation has coloured cells.
        /// </summary>
        private void AlternateRowBackColors()
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
            dataGridView2.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }

        /// <summary>
        /// The cost file is named from the temp path, "BrewCosts_" and the beer name with a .csv
        /// extension, the same name that CreateImportExportFile writes. If the file exists the user
        /// chooses: Yes imports it and totals the lines, No builds the lines fresh from the
        /// shopping list. If no file exists the shopping list is used directly.
        /// </summary>
        private void CheckForBrewCostFile()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CheckForBrewCostFile fired.");

            try
            {
                if (File.Exists(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv"))
                {
                    Logger.LogEvent(@"   " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv found!");
                    DialogResult Result = MessageBox.Show("Er bestaat een brouwkosten overzichts bestand voor dit recept. Importeren?", "BROdeLuxe2", MessageBoxButtons.YesNo);

                    if (Result == DialogResult.Yes)
                    {
                        Logger.LogEvent(@"   " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv to be imported!");
                        ImportExistingBrewCosts();
                        CalculateCosts();
                    }
                    else
                    {
                        GetShoppingList();
                    }
                }
                else
                {
                    Logger.LogEvent(@"   " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv not found.");
                    GetShoppingList();
                }
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.CheckForBrewCostFile! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.CheckForBrewCostFile! " + ex.ToString());
            }
        }

        /// <summary>
        /// Rebuilds both grids from the CSV, so the equal shares from ShowDataBrewers are
        /// discarded. A line whose first field contains "harvest" in any case becomes a share row.
        /// Every other line becomes a cost row whose fields fill cells 0 to 5 by position.
        /// </summary>
        private void ImportExistingBrewCosts()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".ImportExistingBrewCosts fired.");

            try
            {
                int RowLine = 0;
                int RowLineDistribution = 0;
                // Both grids are cleared, so rows and their indexes restart at 0, and RowLine and
                // RowLineDistribution match the row just added.
                dataGridView1.Rows.Clear();
                dataGridView2.Rows.Clear();

                using (StreamReader sr = new StreamReader(File.OpenRead(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv")))
                {
                    while (!sr.EndOfStream)
                    {
                        string BClineCosts = sr.ReadLine();
                        // Removes the same "[]  " marker that GetShoppingList strips from
                        // shopping-list lines.
                        BClineCosts = BClineCosts.Replace("[]  ", "");
                        string[] BCarrayCosts = BClineCosts.Split(',');

                        if (BCarrayCosts[0].ToLower().IndexOf("harvest") == -1)
                        {
                            // InitializationDone is false during this call, so the RowsAdded
                            // handler skips this row, and the loop below adds the payer choices by
                            // hand.
                            dataGridView1.Rows.Add();

                            DataGridViewComboBoxCell PaidBy_Cb = dataGridView1.Rows[RowLine].Cells["BetaaldDoor"] as DataGridViewComboBoxCell;

                            for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); i++)
                            {
                                PaidBy_Cb.Items.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name);
                            }

                            for (int i = 0; i < BCarrayCosts.Count(); i++)
                            {
                                // Field 5 is the payer combo cell. The value is set only if it
                                // matches a brewer name. A name that is not in the list is logged
                                // and the cell stays empty, because a combo cell would reject a
                                // value outside its items.
                                if (i == 5)
                                {
                                    if (PaidBy_Cb.Items.Contains(BCarrayCosts[i]) == true)
                                    {
                                        dataGridView1.Rows[RowLine].Cells[i].Value = BCarrayCosts[i];
                                        Logger.LogEvent(@"   " + BCarrayCosts[i] + " added to row " + RowLine + " and cell " + i + ".");
                                    }
                                    else
                                    {
                                        Logger.LogEvent(@"   " + BCarrayCosts[i] + " not present in DataGridViewComboBoxCell!");
                                    }
                                }
                                else
                                {
                                    dataGridView1.Rows[RowLine].Cells[i].Value = BCarrayCosts[i];
                                    Logger.LogEvent(@"   " + BCarrayCosts[i] + " added to row " + RowLine + " and cell " + i + ".");
                                }
                            }

                            RowLine += 1;
                        }
                        else
                        {
                            // Harvest lines are written as "Harvest,name,value", so field i goes
                            // into cell i-1: the name into Brewer and the value into Percentage.
                            dataGridView2.Rows.Add();
                            for (int i = 1; i < BCarrayCosts.Count(); i++)
                            {
                                dataGridView2.Rows[RowLineDistribution].Cells[i - 1].Value = BCarrayCosts[i];
                                Logger.LogEvent(@"   Harvest: " + BCarrayCosts[i] + " added to row " + RowLineDistribution + " and cell " + i + ".");
                            }

                            RowLineDistribution += 1;
                        }
                    }

                    toolStripStatusLabel1.Text = GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".csv geladen.";
                }
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.ImportExistingBrewCosts! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.ImportExistingBrewCosts! " + ex.ToString());
            }
        }

        /// <summary>
        /// Each shopping-list line is split at its first space: the text before it is the quantity
        /// and the rest is the description, with commas turned into spaces so the later CSV export
        /// keeps its column count. Unit price and unit stay empty for the user to fill in. A line
        /// without a space makes Substring throw; the catch logs it and the rows added so far stay.
        /// </summary>
        private void GetShoppingList()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".GetShoppingList fired.");

            try
            {
                dataGridView1.Rows.Clear();

                string FormattedString = RecipeDataExchange.CreateShoppingList(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                string[] Rows;

                // Either line ending is accepted, and blank lines are dropped, so each remaining
                // entry yields exactly one row.
                Rows = FormattedString.Split(new string[] { "\n", "\r\n" }, StringSplitOptions.RemoveEmptyEntries);
                int i = 0;
                for (i = 0; i < Rows.Count(); i++)
                {
                    Rows[i] = Rows[i].Replace("[]  ", "");
                    int SplitChar = Rows[i].IndexOf(" ");
                    // Adding two values fills only the first two columns, Hoeveelheid and
                    // Omschrijving.
                    dataGridView1.Rows.Add(Rows[i].Substring(0, SplitChar), (Rows[i].Substring(SplitChar, Rows[i].Length - SplitChar).Replace(",", " ").Trim()));

                    DataGridViewComboBoxCell PaidBy_Cb = dataGridView1.Rows[i].Cells["BetaaldDoor"] as DataGridViewComboBoxCell;

                    for (int j = 0; j < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); j++)
                    {
                        PaidBy_Cb.Items.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[j].Name);
                    }

                    // Each line is charged to the first brewer by default.
                    dataGridView1.Rows[i].Cells[5].Value = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name;
                }

                // After the loop, i equals the number of shopping-list rows, which is the index of
                // the row added here. For example, four lines take rows 0–3, and this shipping row
                // becomes row 4.
                dataGridView1.Rows.Add("1", "Verzendkosten");

                DataGridViewComboBoxCell ExtraPaidBy_Cb = dataGridView1.Rows[i].Cells["BetaaldDoor"] as DataGridViewComboBoxCell;

                for (int j = 0; j < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); j++)
                {
                    ExtraPaidBy_Cb.Items.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[j].Name);
                }

                dataGridView1.Rows[i].Cells[5].Value = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name;

                // The brewing-costs row gets the brewer count as its quantity, so its total is the
                // unit price times the number of brewers. It lands at index i + 1, row 5 in the
                // example above.
                dataGridView1.Rows.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count().ToString(), "Brouwkosten");

                ExtraPaidBy_Cb = dataGridView1.Rows[i + 1].Cells["BetaaldDoor"] as DataGridViewComboBoxCell;

                for (int j = 0; j < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); j++)
                {
                    ExtraPaidBy_Cb.Items.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[j].Name);
                }

                dataGridView1.Rows[i + 1].Cells[5].Value = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name;
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.GetShoppingList! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.GetShoppingList! " + ex.ToString());
            }
        }

        /// <summary>
        /// Attaches the key filter to whatever editor control a cell in dataGridView1 opens.
        /// </summary>
        private void MyDataGridViewInitializationMethod()
        {
            dataGridView1.EditingControlShowing += new DataGridViewEditingControlShowingEventHandler(dataGridView1_EditingControlShowing);
        }

        /// <summary>
        /// Gives every brewer an equal share with two decimals. Three brewers get "33.33" each and
        /// two get "50.00". CheckSumPercentages later makes the shares add up to 100.
        /// </summary>
        private void ShowDataBrewers()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".ShowDataBrewers fired.");

            dataGridView2.Rows.Clear();

            for (int BrewerCount = 0; BrewerCount < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; BrewerCount++)
            {
                dataGridView2.Rows.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[BrewerCount].Name, Convert.ToDouble(100.00 / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count).ToString("0.00"));
            }
        }

        /// <summary>
        /// Turns entered liters into percentages of the summed liters. For example, 10, 5 and 5
        /// liters give a total of 20 and become 50, 25 and 25. The "- 1" skips the grid's empty
        /// new-row line. A sum of zero divides by zero.
        /// </summary>
        private void CalculatePercentages()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CalculatePercentages fired.");

            double TotAmount = 0.00;

            for (int i = 0; i < (dataGridView2.Rows.Count - 1); i++)
            {
                TotAmount += (Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value));
            }

            for (int i = 0; i < (dataGridView2.Rows.Count - 1); i++)
            {
                dataGridView2.Rows[i].Cells[1].Value = Math.Round((100.0 * Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value) / TotAmount), 2, MidpointRounding.AwayFromZero);
            }
        }

        /// <summary>
        /// Puts any rounding gap on the largest share so the shares total 100. Three shares of
        /// 33.33 sum to 99.99, and the missing 0.01 is added to the first row, which becomes about
        /// 33.34. Ties go to the earliest row because the comparison is strict. If every value is
        /// zero or negative, row 0 absorbs the gap.
        /// </summary>
        private void CheckSumPercentages()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CheckSumPercentages fired.");

            double TotAmount = 0.00;
            int MaxRow = 0;
            double MaxRead = 0.00;

            for (int i = 0; i < (dataGridView2.Rows.Count - 1); i++)
            {
                if (Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value) > MaxRead)
                {
                    MaxRead = Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value);
                    MaxRow = i;
                }

                TotAmount += (Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value));
            }

            // A sum below 100 raises the largest share by the difference, and a sum above 100
            // lowers it. Exactly 100 leaves the shares unchanged.
            if ((TotAmount - 100.0) < 0.0)
            {
                dataGridView2.Rows[MaxRow].Cells[1].Value = Convert.ToDouble(dataGridView2.Rows[MaxRow].Cells[1].Value) + Math.Abs(TotAmount - 100.00);
            }

            if ((TotAmount - 100.0) > 0.0)
            {
                dataGridView2.Rows[MaxRow].Cells[1].Value = Convert.ToDouble(dataGridView2.Rows[MaxRow].Cells[1].Value) - Math.Abs(TotAmount - 100.00);
            }
        }

        /// <summary>
        /// Marks bad cells red and returns false if any input is bad. The first pass turns null
        /// cells into empty strings, skipping column 4 (the computed total), so the later ToString
        /// calls cannot fail. The second pass flags empty cells in columns 0 to 3.
        /// </summary>
        public bool CheckInput()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CheckInput fired.");

            bool BCInputOk = true;
            toolStripStatusLabel1.Text = "";

            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                for (int j = 0; j < dataGridView1.Columns.Count; j++)
                {
                    if (j != 4)
                    {
                        if (dataGridView1.Rows[i].Cells[j].Value == null)
                        {
                            dataGridView1.Rows[i].Cells[j].Value = "";
                        }
                    }
                }
                for (int j = 0; j < dataGridView1.Columns.Count - 1; j++)
                {
                    if (j != 4)
                    {
                        if (dataGridView1.Rows[i].Cells[j].Value.ToString().Length == 0)
                        {
                            dataGridView1.Rows[i].Cells[j].Style.BackColor = Color.Red;
                            BCInputOk = false;
                        }
                    }
                }
            }

            // Quantity, unit price and unit must be numeric and not negative, and a valid cell
            // turns white again. An empty string is not numeric and stays red. A valid unit price
            // is rewritten with two decimals, for example 2.5 becomes "2.50".
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                if (Information.IsNumeric(dataGridView1.Rows[i].Cells[0].Value) == true)
                {
                    if (Convert.ToDouble(dataGridView1.Rows[i].Cells[0].Value) < 0.0)
                    {
                        dataGridView1.Rows[i].Cells[0].Style.BackColor = Color.Red;
                        BCInputOk = false;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[0].Style.BackColor = Color.White;
                    }
                }
                else
                {
                    dataGridView1.Rows[i].Cells[0].Style.BackColor = Color.Red;
                    BCInputOk = false;
                }

                if (Information.IsNumeric(dataGridView1.Rows[i].Cells[2].Value) == true)
                {
                    if (Convert.ToDouble(dataGridView1.Rows[i].Cells[2].Value) < 0.0)
                    {
                        dataGridView1.Rows[i].Cells[2].Style.BackColor = Color.Red;
                        BCInputOk = false;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[2].Style.BackColor = Color.White;
                        dataGridView1.Rows[i].Cells[2].Value = Convert.ToDouble(dataGridView1.Rows[i].Cells[2].Value).ToString("0.00");
                    }
                }
                else
                {
                    dataGridView1.Rows[i].Cells[2].Style.BackColor = Color.Red;
                    BCInputOk = false;
                }

                if (Information.IsNumeric(dataGridView1.Rows[i].Cells[3].Value) == true)
                {
                    if (Convert.ToDouble(dataGridView1.Rows[i].Cells[3].Value) < 0.0)
                    {
                        dataGridView1.Rows[i].Cells[3].Style.BackColor = Color.Red;
                        BCInputOk = false;
                    }
                    else
                    {
                        dataGridView1.Rows[i].Cells[3].Style.BackColor = Color.White;
                    }
                }
                else
                {
                    dataGridView1.Rows[i].Cells[3].Style.BackColor = Color.Red;
                    BCInputOk = false;
                }
            }

            // Each harvest value must be numeric, whether it is read as a percentage or as liters.
            for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
            {
                if (Information.IsNumeric(dataGridView2.Rows[i].Cells[1].Value) == true)
                {
                    dataGridView2.Rows[i].Cells[1].Style.BackColor = Color.White;
                }
                else
                {
                    dataGridView2.Rows[i].Cells[1].Style.BackColor = Color.Red;
                    BCInputOk = false;
                }
            }

            Logger.LogEvent(@"   BrewCosts.CheckInput returns " + BCInputOk.ToString() + "!");

            if (BCInputOk == false)
            {
                toolStripStatusLabel1.Text = "Controleer waarden van rood gekleurde invoer velden!";
            }

            return BCInputOk;
        }

        /// <summary>
        /// Shows the total together with the equal share per brewer and the cost per liter of the
        /// first objective's volume. For example, 60.00 for three brewers and 20 L shows 20.00 per
        /// brewer and 3.00 per liter. Errors are logged and leave the label unchanged.
        /// </summary>
        private void CalculateCosts()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CalculateCosts fired.");

            try
            {
                double TotAmount = CalculateTotallCosts();

                lblBC_TotallAmount.Text = "   Totale kosten: E" + TotAmount.ToString("0.00") + "; Kosten per brouwer bij gelijkmatige verdeling van de opbrengst: E" + (TotAmount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count()).ToString("0.00") + "; Kosten per liter: E" + (TotAmount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume).ToString("0.00");
                toolStripStatusLabel1.Text = "Brouwkosten berekend!";

                Logger.LogEvent(@"   Totall cost calculated! " + lblBC_TotallAmount.Text);
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.CalculateCosts! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.CalculateCosts! " + ex.ToString());
            }
        }

        /// <summary>
        /// Recomputes and stores every line total as unit price × quantity ÷ unit, then adds them
        /// up. For example, 500 g of an item priced 2.50 per 1000 costs 1.25. The totals are
        /// written back as two-decimal strings, so the sum uses rounded line totals.
        /// </summary>
        private double CalculateTotallCosts()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CalculateTotallCosts fired.");

            double TotAmount = 0.0;
            for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
            {
                dataGridView1.Rows[i].Cells[4].Value = (Convert.ToDouble(dataGridView1.Rows[i].Cells[2].Value) * Convert.ToDouble(dataGridView1.Rows[i].Cells[0].Value) / Convert.ToDouble(dataGridView1.Rows[i].Cells[3].Value)).ToString("0.00");
                TotAmount += Convert.ToDouble(dataGridView1.Rows[i].Cells[4].Value);
            }
            return TotAmount;
        }

        /// <summary>
        /// Builds the invoice as plain text in InvoiceText and also writes it to the beer's .wri
        /// file in the temp folder, replacing any earlier file. Sections: heading, brewers, cost
        /// lines, totals, what each brewer paid, harvest shares, each brewer's cost, and the
        /// balance each brewer owes.
        /// </summary>
        private void CreateInvoice()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CreateInvoice fired.");

            InvoiceText = "";

            try
            {
                InvoiceText = System.Environment.NewLine + @"Kostenoverzicht " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @" aangemaakt in BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion() + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Brouwdatum: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat) + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Doel Volume (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString() + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine;

                InvoiceText = InvoiceText + System.Environment.NewLine;

                InvoiceText = InvoiceText + @"Brouwers:" + System.Environment.NewLine;
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                {
                    InvoiceText = InvoiceText + @"Brouwer " + (i + 1).ToString() + @": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name + System.Environment.NewLine;
                }

                InvoiceText = InvoiceText + System.Environment.NewLine;

                InvoiceText = InvoiceText + @"Gemaakte kosten voor benodigdheden:" + System.Environment.NewLine;
                for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                {
                    // The line totals in column 4 come from the last total calculation, which the
                    // report button runs just before this call.
                    InvoiceText = InvoiceText + @"E" + dataGridView1.Rows[i].Cells[4].Value + @" voor " + dataGridView1.Rows[i].Cells[0].Value.ToString() + @" " + dataGridView1.Rows[i].Cells[1].Value + @" - E" + dataGridView1.Rows[i].Cells[2].Value + @" per " + dataGridView1.Rows[i].Cells[3].Value + @" - " + dataGridView1.Rows[i].Cells[5].Value + System.Environment.NewLine;
                }
                // Recalculating here refreshes column 4 and gives the total that the sections
                // below use.
                double TotAmount = CalculateTotallCosts();
                double TotAmountBrewer = TotAmount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count();

                InvoiceText = InvoiceText + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Totale kosten: E" + TotAmount.ToString("0.00") + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Kosten per brouwer bij gelijkmatige verdeling van de opbrengst: E" + (TotAmount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count()).ToString("0.00") + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Kosten per liter: E" + (TotAmount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume).ToString("0.00") + System.Environment.NewLine;

                InvoiceText = InvoiceText + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Brouwers hebben betaald aan ingredienten:" + System.Environment.NewLine;
                // A brewer's payments are the sum of line totals whose payer cell matches the
                // brewer's name exactly.
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                {
                    double PaidIngredients = 0;
                    for (int j = 0; j < dataGridView1.Rows.Count - 1; j++)
                    {
                        if (dataGridView1.Rows[j].Cells[5].Value.ToString() == GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name)
                        {
                            PaidIngredients = PaidIngredients + Convert.ToDouble(dataGridView1.Rows[j].Cells[4].Value);
                        }
                    }
                    InvoiceText = InvoiceText + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name + " heeft betaald: E" + PaidIngredients.ToString("0.00") + System.Environment.NewLine;
                }

                InvoiceText = InvoiceText + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Brouwers hebben geoogst:" + System.Environment.NewLine;
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                {
                    // Harvest rows are matched to brewers by position, not by name, so
                    // dataGridView2 must list the brewers in the same order as Brewers.
                    // ShowDataBrewers and the export both keep that order.
                    InvoiceText = InvoiceText + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name + @": " + Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value).ToString("0.00") + @" %" + System.Environment.NewLine;
                }

                InvoiceText = InvoiceText + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"De kosten voor deze brouw zijn:" + System.Environment.NewLine;
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                {
                    // A brewer's cost is the total times their percentage. For example, 60.00 at
                    // 25% gives 15.00.
                    InvoiceText = InvoiceText + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name + @": E" + (TotAmount * Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value) / 100.0).ToString("0.00") + System.Environment.NewLine;
                }

                // This is the equal share per brewer: 33.333... for three brewers and 50 for two.
                double TotPercentage = Convert.ToDouble(100.00 / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count);

                InvoiceText = InvoiceText + System.Environment.NewLine;
                InvoiceText = InvoiceText + @"Te betalen:" + System.Environment.NewLine;
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; i++)
                {
                    // The share is scaled against the equal share, so TotAmountBrewer × PaidBrewer
                    // comes to TotAmount × share / 100. Example: a total of 60.00 and three
                    // brewers; a brewer with 50% then owes 20.00 × 50 / 33.333 = 30.00. If that
                    // brewer already paid 45.00, the line shows E-15.00.
                    double PaidBrewer = Convert.ToDouble(dataGridView2.Rows[i].Cells[1].Value) / TotPercentage;
                    double PaidIngredients = 0;
                    for (int j = 0; j < dataGridView1.Rows.Count - 1; j++)
                    {
                        if (dataGridView1.Rows[j].Cells[5].Value.ToString() == GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name)
                        {
                            PaidIngredients = PaidIngredients + Convert.ToDouble(dataGridView1.Rows[j].Cells[4].Value);
                        }
                    }
                    // A negative amount means the brewer paid more than their share and is owed
                    // the difference.
                    InvoiceText = InvoiceText + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name + @": E" + (TotAmountBrewer * PaidBrewer - PaidIngredients).ToString("0.00") + System.Environment.NewLine;
                }

                // The file name matches the attachment name SendEmail looks for and the file
                // ShowInvoice opens.
                using (StreamWriter sr = new StreamWriter(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".wri", false))
                {
                    sr.WriteLine(InvoiceText);
                }
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.CreateInvoice! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.CreateInvoice! " + ex.ToString());
            }
        }

        /// <summary>
        /// Hands the .wri file to the shell, which opens it in the program associated with that
        /// extension. If the file does not exist, the error is only logged.
        /// </summary>
        private void ShowInvoice()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".ShowInvoice fired.");

            try
            {
                System.Diagnostics.Process.Start(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".wri");
                Logger.LogEvent(@"   Invoice showed on screen.");
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.ShowInvoice! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.ShowInvoice! " + ex.ToString());
            }
        }

        /// <summary>
        /// Writes the CSV that ImportExistingBrewCosts reads back: one line per cost row with six
        /// fields, then one "Harvest,name,value" line per share row. The first field of a cost row
        /// must not contain "harvest", or the import would read that row as a share.
        /// </summary>
        private void CreateImportExportFile()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CreateImportExportFile fired.");

            try
            {
                using (StreamWriter sr = new StreamWriter(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv", false))
                {
                    for (int i = 0; i < dataGridView1.Rows.Count - 1; i++)
                    {
                        // Cells are joined with bare commas and no quoting. The import reads
                        // fields back by position, so commas in the description become spaces,
                        // as in GetShoppingList.
                        sr.WriteLine(dataGridView1.Rows[i].Cells[0].Value.ToString() + @"," + Convert.ToString(dataGridView1.Rows[i].Cells[1].Value).Replace(",", " ") + "," + dataGridView1.Rows[i].Cells[2].Value + "," + dataGridView1.Rows[i].Cells[3].Value + "," + dataGridView1.Rows[i].Cells[4].Value + "," + dataGridView1.Rows[i].Cells[5].Value);
                    }

                    for (int i = 0; i < dataGridView2.Rows.Count - 1; i++)
                    {
                        // The "Harvest" prefix in the first field is what the import uses to tell
                        // these lines apart from cost lines.
                        sr.WriteLine("Harvest," + dataGridView2.Rows[i].Cells[0].Value.ToString() + "," + dataGridView2.Rows[i].Cells[1].Value);
                    }
                }

                toolStripStatusLabel1.Text = "Export bestand " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv aangemaakt.";
                Logger.LogEvent(@"   File " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv is created.");
            }
            catch (Exception ex)
            {
                Logger.LogEvent(@"   Error in fclsBrewCosts.CreateImportExportFile! See also Error Log.");
                Logger.LogError(@"Error in fclsBrewCosts.CreateImportExportFile! " + ex.ToString());
            }
        }

        /// <summary>
        /// Returns true if at least one brewer has a non-empty address. Every brewer's EmailAddress
        /// must be non-null for the Length check.
        /// </summary>
        private bool CheckEmailAdresses()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".CheckEmailAdresses fired.");

            bool EmailExists = false;
            for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); i++)
            {
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].EmailAddress.Length != 0)
                {
                    EmailExists = true;
                }
            }
            Logger.LogEvent(@"   Email address exists in brewers list. We can send the e-mail!");
            return EmailExists;
        }

        /// <summary>
        /// Sends the message text and the invoice to the fixed sender address and to every brewer
        /// with an address, attaching the .wri and .csv files if they exist. The certificate check
        /// is swapped for OnValidateCertificate only for the duration of this call. The previous
        /// callback is restored in finally, because ServicePointManager settings are process-wide.
        /// </summary>
        private void SendEmail()
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".SendEmail fired.");

            // Hook up the Cert validation
            RemoteCertificateValidationCallback prevValidator = ServicePointManager.ServerCertificateValidationCallback;

            try
            {
                ServicePointManager.ServerCertificateValidationCallback = OnValidateCertificate;

                ServicePointManager.Expect100Continue = true;

                NetworkCredential MailCredentials = new NetworkCredential("brewcosts@mailer.example", "<smtp-password>");

                // Send Email
                using (MailMessage mm = new MailMessage())
                {
                    mm.To.Add("brewcosts@mailer.example");

                    for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); i++)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].EmailAddress.Length != 0)
                        {
                            mm.To.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].EmailAddress);
                            Logger.LogEvent(@"   " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].EmailAddress + " added to distribution list.");
                        }
                    }

                    mm.From = new MailAddress("brewcosts@mailer.example");
                    mm.Subject = "Brouwkosten " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " gebrouwen op " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat);
                    // The body is the editable message, four blank lines, then the invoice text,
                    // so it is only as current as the last CreateInvoice call.
                    mm.Body = (txtBC_Message.Text + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + System.Environment.NewLine + InvoiceText);

                    if (File.Exists(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".wri"))
                    {
                        Attachment AttachedFile = new Attachment(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".wri");
                        mm.Attachments.Add(AttachedFile);
                        Logger.LogEvent(@"   " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".wri added as attachment.");
                    }
                    if (File.Exists(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv"))
                    {
                        Attachment AttachedFile2 = new Attachment(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv");
                        mm.Attachments.Add(AttachedFile2);
                        Logger.LogEvent(@"   " + GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv added as attachment.");
                    }

                    // The server name comes from the application settings and the port from
                    // GlobalVars. Disposing the client ends the SMTP session once the message is
                    // sent.
                    using (SmtpClient smtp = new SmtpClient(Properties.Settings.Default.SMTPServer, GlobalVars.PortNumberGMail))
                    {
                        smtp.Credentials = MailCredentials;
                        smtp.EnableSsl = true;
                        smtp.Send(mm);
                    }

                    Logger.LogEvent(@"   Email sent succesfully!");
                    toolStripStatusLabel1.Text = @"Email succesvol verzonden!";
                }
            }
            catch (Exception ex)
            {
                // Resets the wait cursor that the click handler set, so the user is not left with
                // it after a failure.
                Cursor.Current = System.Windows.Forms.Cursors.Default;
                Logger.LogEvent(@"   Email NOT sent succesfully! See Error log file.");
                Logger.LogError("Error in fclsBrewCosts.SendEmail: " + ex.ToString());
            }
            finally
            {
                // Restore Cert validation
                ServicePointManager.ServerCertificateValidationCallback = prevValidator;
            }
        }

        /// <summary>
        /// Accepts the server certificate only when the TLS handshake reports no policy errors.
        /// </summary>
        private static bool OnValidateCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        private void btnBrewCosts_Exit_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + System.Windows.Forms.Form.ActiveForm.Name + @" button " + btnBrewCosts_Exit.Text + @" pressed.");
            this.Close();
        }

        /// <summary>
        /// Runs each time a cell starts editing and attaches the key filter to the editor control
        /// that the grid shows.
        /// </summary>
        private void dataGridView1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            e.Control.KeyPress += new KeyPressEventHandler(Control_KeyPress1);
        }

        /// <summary>
        /// Quantity, unit price and unit accept only backspace (ASCII 8), the period and the
        /// digits. The 46–57 range minus 47 ('/') leaves '.' and '0'–'9'. Setting KeyChar to '\0'
        /// swallows the key. The total column swallows every key, because its value is always
        /// computed.
        /// </summary>
        private void Control_KeyPress1(object sender, KeyPressEventArgs e)
        {
            if (dataGridView1.CurrentCell.ColumnIndex == 0 | dataGridView1.CurrentCell.ColumnIndex == 2 | dataGridView1.CurrentCell.ColumnIndex == 3)
            {
                if (!((e.KeyChar == (char)(8))))
                {
                    if (!(e.KeyChar >= (char)(46) & e.KeyChar <= (char)(57)) | e.KeyChar == (char)(47))
                    {
                        e.KeyChar = '\0';
                    }
                }
            }
            if (dataGridView1.CurrentCell.ColumnIndex == 4)
            {
                e.KeyChar = '\0';
            }
        }

        /// <summary>
        /// A failed check stops here with the red cells left showing. Liters are turned into
        /// percentages before the sum check; otherwise liter values would be forced to total 100.
        /// The CSV is written after the invoice, so the export holds the recomputed line totals.
        /// </summary>
        private void btnBrewCosts_Report_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + System.Windows.Forms.Form.ActiveForm.Name + @" button " + btnBrewCosts_Report.Text + @" pressed.");

            if (CheckInput() == false)
            {
                return;
            }

            if (chbBCPercentage_Amount.Checked)
            {
                CalculatePercentages();
            }

            CheckSumPercentages();

            CalculateCosts();
            CreateInvoice();
            ShowInvoice();

            CreateImportExportFile();

            AlternateRowBackColors();

            toolStripStatusLabel1.Text = "Brouwkosten berekening succesvol afgerond.";
        }

        /// <summary>
        /// Re-imports the saved CSV, if there is one. InitializationDone is switched off during the
        /// import so RowsAdded does not add a second set of payer choices to the rows being filled.
        /// The totals are recalculated afterwards.
        /// </summary>
        private void btnImport_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + System.Windows.Forms.Form.ActiveForm.Name + @" button " + btnImport.Text + @" pressed.");

            if (File.Exists(GlobalVars.TempPath + @"BrewCosts_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + @".csv"))
            {
                InitializationDone = false;
                ImportExistingBrewCosts();
                InitializationDone = true;
                CalculateCosts();
            }
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + System.Windows.Forms.Form.ActiveForm.Name + @" button " + btnExport.Text + @" pressed.");
            CreateImportExportFile();
        }

        /// <summary>
        /// Sending is skipped when no brewer has an address. Otherwise the invoice is rebuilt from
        /// the current grids so the mail body and the .wri attachment match what is on screen. The
        /// wait cursor covers the send.
        /// </summary>
        private void btnBrewCosts_SendEmail_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + System.Windows.Forms.Form.ActiveForm.Name + @" button " + btnBrewCosts_SendEmail.Text + @" pressed.");

            if (CheckEmailAdresses() == false)
            {
                Logger.LogEvent(@"   Email cannot be sent as there are no e-mail addresses specified in brewers list!");
                return;
            }
            Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            CreateInvoice();
            SendEmail();
            Cursor.Current = System.Windows.Forms.Cursors.Default;
        }

        private void fclsBrewCosts_FormClosed(object sender, FormClosedEventArgs e)
        {
            Logger.LogEvent(@"<<<Form Brew Costs closed.");
            // Sets a shared GlobalVars flag as the form closes.
            GlobalVars.ClearMessageStatusBar = true;
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @": picturebox " + pictureBox1.Name + @" pressed.");
            // Opens the help file at a fixed topic number.
            BROdeLuxeHelp.OpenHelpFile(49);
        }

        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        // Populate Combobox column choices
        private void dataGridView1_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
            // Only rows the user adds reach this code. The row filled in is the one before
            // RowIndex, the row just committed above the new-row line. It gets the brewer names as
            // choices and the first brewer as the default payer. Errors, such as a cell that is
            // not a combo cell, are logged.
            if (InitializationDone == true)
            {
                try
                {
                    DataGridViewComboBoxCell dcb1 = (DataGridViewComboBoxCell)dataGridView1.Rows[e.RowIndex - 1].Cells[5];

                    for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); i++)
                    {
                        dcb1.Items.Add(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name);
                    }

                    DataGridViewComboBoxColumn ComboCol = (DataGridViewComboBoxColumn)dataGridView1.Columns["BetaaldDoor"];
                    DataGridViewCell ComBoCell = dataGridView1.Rows[e.RowIndex - 1].Cells["BetaaldDoor"];
                    ComBoCell.Value = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name;
                }
                catch (Exception ex)
                {
                    Logger.LogEvent(@"   Row not added/initiated succesfully! See Error log file.");
                    Logger.LogError("Error in fclsBrewCosts.dataGridView1_RowsAdded: " + ex.ToString());
                }
            }
        }

        /// <summary>
        /// Only the header text changes here. The values are converted from liters to percentages
        /// later, by the report button, while the box is checked.
        /// </summary>
        private void chbBCPercentage_Amount_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent(@"   " + this.GetType().ToString() + @".chbBCPercentage_Amount_CheckedChanged fired.");

            if (chbBCPercentage_Amount.Checked == false)
            {
                dataGridView2.Columns[1].HeaderText = "Percentage";
                Logger.LogEvent(@"   Harvest expressed in percentages.");
            }
            else
            {
                dataGridView2.Columns[1].HeaderText = "Liters";
                Logger.LogEvent(@"   Harvest expressed in liters.");
            }
        }

        /// <summary>
        /// Entering a total cell recomputes every line total and the summary label, so the cell
        /// shows a current value.
        /// </summary>
        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 4)
            {
                CalculateCosts();
            }
        }

        /// <summary>
        /// Draws a custom one-pixel border in the global group-box colour. The top line is broken
        /// from x = 7 to 8 plus the title width, so it does not run through the title text. All
        /// sides are placed from the clip rectangle's size.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // Get the text of the GroupBox
            String text = groupBox1.Text;

            // Get the Font of the GroupBox
            Font fnt = groupBox1.Font;

            // Measure the width and height of the text for the specified Font
            SizeF size = new SizeF();
            size = e.Graphics.MeasureString(text, fnt);

            Graphics g = e.Graphics;

            Pen p = new Pen(GlobalVars.BorderGroupBox, 1);

            g.DrawLine(p, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(p, 0, 8, 7, 8);
            g.DrawLine(p, 8f + size.Width, 8, e.ClipRectangle.Width - 2, 8);
            g.DrawLine(p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }

        /// <summary>
        /// Draws the same border as groupBox1_Paint, but measured from this group box's own title
        /// and font.
        /// </summary>
        private void grbBC_Distribution_Paint(object sender, PaintEventArgs e)
        {
            // Get the text of the GroupBox
            String text = grbBC_Distribution.Text;

            // Get the Font of the GroupBox
            Font fnt = grbBC_Distribution.Font;

            // Measure the width and height of the text for the specified Font
            SizeF size = new SizeF();
            size = e.Graphics.MeasureString(text, fnt);

            Graphics g = e.Graphics;

            Pen p = new Pen(GlobalVars.BorderGroupBox, 1);

            g.DrawLine(p, 0, 8, 0, e.ClipRectangle.Height - 2);
            g.DrawLine(p, 0, 8, 7, 8);
            g.DrawLine(p, 8f + size.Width, 8, e.ClipRectangle.Width - 2, 8);
            g.DrawLine(p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
            g.DrawLine(p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
        }
    }
}
