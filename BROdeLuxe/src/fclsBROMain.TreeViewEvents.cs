/*
 * Handles the main form's tree view and recent-files menu. A left double-click acts on the current
 * tree mode in m_ModusTreeView. Mode 0 makes a loaded recipe current. Modes 1 to 3 fetch recipe
 * text from the personal database, the beer-style table or the public-library FTP server, write it
 * to a file under GlobalVars.TempPath and load it through OpenRecipe. A right-click in mode 0 puts
 * one section of a loaded recipe into a GlobalVars field and opens that section's editor form,
 * keeping at most one live instance per form. All paths share GlobalVars.Recipes, RecipeIndex and
 * NumberOfLoadedRecipes with the rest of the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO;
using System.Security.Permissions;
using Microsoft.Win32;
using System.Data.OleDb;

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {
        #region Methods

        /// <summary>
        /// Only left double-clicks do anything, and the mode blocks are separate ifs checked in the
        /// order 0 to 4. Every exception inside a mode's try block is caught there, written to the
        /// error log and shown as ERROR_EXCEPTION. UpdateMenus runs at the end unless a guard
        /// returned early.
        /// </summary>
        private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
        {
            // Clearing first keeps an older message from staying visible when this click produces
            // none.
            MessageToStatusBar("");        // Clear Status bar
            if (e.Button == MouseButtons.Left)  // Proceed with Left-Mouse button
            {
                if (m_ModusTreeView == 0)  // 'RecentFiles mode
                {
                    // With nothing loaded there is no recipe for a node to point to, so
                    // RecentFiles mode stops here.
                    if (GlobalVars.NumberOfLoadedRecipes == 0)
                    {
                        MessageToStatusBar(INFO_NORECIPEISLOADED);
                        Logger.LogEvent("No recipes loaded. fclsBROMain.treeView1_NodeMouseDoubleClick ended without any action.");
                        return;
                    }

                    TreeNode node1 = treeView1.SelectedNode;
                    if (node1 == null)
                    {
                        MessageToStatusBar("Geen node geselekteerd!");
                        Logger.LogEvent("No Node selected!");
                        return;
                    }

                    // Section nodes are ignored on double-click. They open their editors through a
                    // right-click in treeView1_MouseDown, which matches the same captions.
                    if (node1.Text == "Systeem Parameters" || node1.Text == "Algemeen" || node1.Text == "Doelstellingen" || node1.Text == "Storting"
                        || node1.Text == "Maischschema" || node1.Text == "Spoelen" || node1.Text == "Hopgift" || node1.Text == "Additieven"
                        || node1.Text == "Gist" || node1.Text == "Water" || node1.Text == "Evaluatie" || node1.Text == "Karakteristieken"
                        || node1.Text == "Fermentatie en Lageren") return;

                    // The node's position among its siblings is used directly as the index into
                    // GlobalVars.Recipes. The tab control below is indexed the same way, so recipe
                    // nodes, recipes and tab pages must stay in one order.
                    GlobalVars.RecipeIndex = treeView1.SelectedNode.Index;   // Selected recipe index
                    
                    // RecipeIndex is stored before these calls, which take no arguments and run
                    // after the new index is set.
                    ExpandTreeViewNode_RecipeIndex();  // Expand selected node

                    SetColorsTreeViewNodes();   // Set correct colors in treeview nodes

                    tabControl1.SelectedIndex = GlobalVars.RecipeIndex;

                    // The check runs before Recipes[RecipeIndex] is read for the status message.
                    // An index past the end of Recipes is not caught here; it lands in the catch
                    // below.
                    if (GlobalVars.RecipeIndex < 0) return;
                    try
                    {
                        //Update Statusbar
                        MessageToStatusBar("Recept " + GlobalVars.RecipeIndex + ": " +GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geselecteerd.");
                    }
                    catch (Exception ex)
                    {
                        string s = "fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 0: " + ex.ToString();
                        Logger.LogError(s);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("Error in fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 0! See also Error Log.");
                    }
                }

                // Personal-database mode: the node's Name holds the recipe GUID, and its caption
                // carries the version before a colon.
                if (m_ModusTreeView == 1)  // 'Zoek in Persoonlijke PDB' modus
                {
                    TreeNode node1 = treeView1.SelectedNode;
                    if (node1 == null)
                    {
                        MessageToStatusBar("Geen node geselekteerd!");
                        Logger.LogEvent("No Node selected!");
                        return;
                    }

                    // IndexOf returns 0 for a match at the start of the caption, so this test only
                    // catches captions where "Persoonlijke" appears after the first character.
                    if (node1.Text.IndexOf("Persoonlijke") > 0)
                    {
                        MessageToStatusBar("Root node 'Recepten Persoonlijke Database' geselekteerd! Dubbel klik op een recept uit de 'Recepten Persoonlijke Database'.");
                        Logger.LogEvent("Root node 'Recepten Persoonlijke Database' selected!");
                        return;
                    }
                    
                    string recepturi = "";
                    // Version parsing skips the first character and stops at the first colon. For
                    // a caption "V12: Tripel", i is 3 and Substring(1, 2) gives "12".
                    int i = node1.Text.IndexOf(":");
                    if (i > 0)
                    {
                        // With no colon, or one at position 0, recepturi stays empty and the
                        // IsNumeric test below turns it into "1".
                        recepturi = node1.Text.Substring(1, i-1);  // Selected recipe version
                    }
                    // Any non-numeric version text falls back to version 1 rather than querying
                    // with an invalid value.
                    if (!Microsoft.VisualBasic.Information.IsNumeric(recepturi)) recepturi = "1";

                    // Open the selected recipe.
                    try
                    {
                        OleDbConnection conn1 = new OleDbConnection();
                        DataSet myDataSet = new DataSet();
                        System.Data.DataTable myDataTable = new System.Data.DataTable();

                        conn1.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;

                        //Open Connection
                        conn1.Open();

                        //Fill Table
                        string strSQL = "Select * From bro_PDB WHERE GUID=? AND Version=?";
                        // OleDb binds ? placeholders by position, not by the names given below.
                        // GUID must therefore be added before Version.
                        OleDbDataAdapter myCommand = new OleDbDataAdapter(strSQL, conn1);
                        // The node's Name, not its caption, is the key sent as GUID.
                        myCommand.SelectCommand.Parameters.AddWithValue("@GUID", node1.Name);
                        myCommand.SelectCommand.Parameters.AddWithValue("@Version", recepturi);
                        myDataTable.Clear();
                        myCommand.Fill(myDataTable);

                        //Close Connection
                        conn1.Close();

                        // If no row matches the GUID and version, Rows[0] throws and the catch
                        // block reports the error. Nothing is written or opened in that case.
                        string recipe = myDataTable.Rows[0]["RECIPE"].ToString();

                        // Write the temporary recipe.
                        using (StreamWriter outfile = new StreamWriter(GlobalVars.TempPath + "ReceptSuggestie.bro"))
                        {
                            // The stored RECIPE text is written as is. Unlike mode 2, no |^
                            // markers are replaced.
                            outfile.WriteLine(recipe);
                        }

                        // The recipe is loaded from the temporary file, not from the string. Modes
                        // 1 and 2 share the name ReceptSuggestie.bro, so each load overwrites the
                        // previous suggestion file.
                        OpenRecipe(GlobalVars.TempPath + "ReceptSuggestie.bro");

                        //Update Statusbar
                        MessageToStatusBar("Recept " + GlobalVars.RecipeIndex + ": " + myDataTable.Rows[0]["BeerName"].ToString() + " Versie " + myDataTable.Rows[0]["Version"].ToString() + " geselecteerd en geladen.");
                    }
                    catch (Exception ex)
                    {
                        string s = "fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 1: " + ex.ToString();
                        Logger.LogError(s);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("Error in fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 1! See also Error Log.");
                    }
                }

                // Beer-style suggestion mode: the node's position selects a row of the beer-type
                // table, whose RECEPT column holds the recipe text.
                if (m_ModusTreeView == 2)  // 'Recept Suggestie per Bierstijl' modus
                {
                    try
                    {
                        TreeNode node1 = treeView1.SelectedNode;
                        if (node1 == null)
                        {
                            MessageToStatusBar("Geen node geselekteerd!");
                            Logger.LogEvent("No Node selected!");
                            return;
                        }
                        // As in mode 1, a match only counts when "Suggestie" is not the first word
                        // of the caption.
                        if (node1.Text.IndexOf("Suggestie") > 0)
                        {
                            MessageToStatusBar("Root node 'Recept Suggestie per Bierstijl' geselekteerd! Dubbel klik op een recept uit de 'Recept Suggestie per Bierstijl'.");
                            Logger.LogEvent("Root node 'Recept Suggestie per Bierstijl' selected!");
                            return;
                        }

                        // The 1-based position is shown to the user, while node1.Index stays
                        // 0-based for the row lookup.
                        MessageToStatusBar((treeView1.SelectedNode.Index + 1) + " geselecteerd uit 'Recept Suggestie per Bierstijl'.");
                        Logger.LogEvent("Node " + (treeView1.SelectedNode.Index + 1) + " 'Recept Suggestie per Bierstijl' selected!");

                        // Read the table 'BeerTypes.
                        OleDbConnection conn1 = new OleDbConnection();
                        DataSet myDataSet = new DataSet();
                        System.Data.DataTable myDataTable = new System.Data.DataTable();

                        // This uses the main application database connection, not the personal
                        // database of mode 1.
                        conn1.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

                        //Open Connection
                        conn1.Open();

                        //Fill Table; the suggestions are listed in ID order, so the node's position is its row's position.
                        string strSQL = "Select * From " + GlobalVars.SourceBeerTypes + " ORDER BY ID ASC";
                        // The table name comes from GlobalVars.SourceBeerTypes and is joined into
                        // the SQL text, since OleDb parameters can only carry values, not
                        // identifiers.
                        OleDbDataAdapter myCommand = new OleDbDataAdapter(strSQL, conn1);
                        myDataTable.Clear();
                        myCommand.Fill(myDataTable);

                        //Close Connection
                        conn1.Close();

                        // The row is chosen by the node's sibling index. An index past the row
                        // count throws and ends in the catch block.
                        string recipe = myDataTable.Rows[node1.Index]["RECEPT"].ToString();

                        // Remove the file attribute.  The system thinks that after every boot, it receives a new recipe
                        // from the read-only-marked recipe file.
                        if (File.Exists(GlobalVars.TempPath + "ReceptSuggestie.bro"))
                        {
                            Logger.LogEvent("   "+GlobalVars.TempPath + "ReceptSuggestie.bro exists.");
                            MessageToStatusBar(GlobalVars.TempPath + "ReceptSuggestie.bro bestaat.");
                            // A read-only file would make the StreamWriter constructor below fail
                            // with an access exception. Resetting the attributes to Normal lets
                            // the file be overwritten.
                            File.SetAttributes(GlobalVars.TempPath + "ReceptSuggestie.bro", FileAttributes.Normal);
                            Logger.LogEvent("   Any attributes from " + GlobalVars.TempPath + "ReceptSuggestie.bro are removed.");
                            MessageToStatusBar("De attributen van " + GlobalVars.TempPath + "ReceptSuggestie.bro zijn verwijderd.");
                        }
                        else
                        {
                            // A missing file is not an error; StreamWriter creates it below.
                            Logger.LogEvent("   " + GlobalVars.TempPath + "ReceptSuggestie.bro does not exist.");
                            MessageToStatusBar(GlobalVars.TempPath + "ReceptSuggestie.bro bestaat niet!");
                        }

                        // Write the temporary recipe.
                        using (StreamWriter outfile = new StreamWriter(GlobalVars.TempPath + "ReceptSuggestie.bro"))
                        {
                            // Each two-character |^ marker in the stored text becomes a line
                            // break, so the temp file is written as separate lines.
                            outfile.WriteLine(recipe.Replace("|^", Environment.NewLine));
                        }

                        OpenRecipe(GlobalVars.TempPath + "ReceptSuggestie.bro");

                        //Update Statusbar
                        MessageToStatusBar("Recept " + GlobalVars.RecipeIndex + ": " + myDataTable.Rows[node1.Index]["BIERTYPE"].ToString() + " geselecteerd en geladen.");
                    }
                    catch (Exception ex)
                    {
                        string s = "fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 2: " + ex.ToString();
                        Logger.LogError(s);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("Error in fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 2! See also Error Log.");
                    }
                }

                // Public-library mode downloads the file named by the node caption from the FTP
                // server, places it in TempPath and opens it from there.
                if (m_ModusTreeView == 3)  // 'Recept Openen/Opslaan wiki' modus
                {
                    try
                    {
                        TreeNode node1 = treeView1.SelectedNode;
                        if (node1 == null)
                        {
                            MessageToStatusBar("Geen node geselekteerd!");
                            Logger.LogEvent("No Node selected!");
                            return;
                        }
                        // Same position-0 rule as the other root checks: "Public Library" must
                        // appear after the caption's first character to be treated as the root.
                        if (node1.Text.IndexOf("Public Library") > 0)
                        {
                            MessageToStatusBar("Root node 'Recepten Public Library' geselekteerd! Dubbel klik op een recept uit de 'Recepten Public Library'.");
                            Logger.LogEvent("Root node 'Recepten Public Library' selected!");
                            return;
                        }

                        Logger.LogEvent("Node " + node1.Text + " selected.");

                        // The wait cursor is reset on every exit below: the invalid-name return,
                        // normal completion and the catch block.
                        Cursor.Current = Cursors.WaitCursor;  // Set cursor as hourglass

                        string path = "";
                        // The node's image index picks the remote folder. Index 1 is beer recipes
                        // and 5 to 8 are the four non-beer folders. Any other index leaves path
                        // empty, so the download uses the bare caption as the remote path.
                        switch (node1.ImageIndex)
                        {
                            case 1:  // Beers
                                path = "/www/downloads/PublicLibrary/";
                                break;
                            case 5: // NonBeerRecipesType1
                                path = "/www/downloads/PublicLibrary/NonBeerRecipesType1/";
                                break;
                            case 6: // NonBeerRecipesType2
                                path = "/www/downloads/PublicLibrary/NonBeerRecipesType2/";
                                break;
                            case 7: // NonBeerRecipesType3
                                path = "/www/downloads/PublicLibrary/NonBeerRecipesType3/";
                                break;
                            case 8: // NonBeerRecipesType4
                                path = "/www/downloads/PublicLibrary/NonBeerRecipesType4/";
                                break;
                        }
                        // The server address comes from application settings. The user name and
                        // password are passed as fixed strings.
                        FTP myFtpConnection = new FTP(Properties.Settings.Default.FTPServerPublicLibraryDownload, "<FTP_USER>", "<FTP_PASSWORD>");

                        string fileName = node1.Text.Trim();
                        // The trimmed caption becomes a local file name under TempPath. Empty
                        // names, "." and "..", and any name with characters Path rejects stop the
                        // load before anything is downloaded.
                        if (fileName.Length == 0 || fileName == "." || fileName == ".." || fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0)
                        {
                            Logger.LogEvent("Invalid recipe file name " + node1.Text + "!");
                            MessageToStatusBar("Ongeldige bestandsnaam " + node1.Text + "!");
                            Cursor.Current = Cursors.Default;  // Set cursor back to regulair
                            return;
                        }

                        // The untrimmed caption is used here and in the remote path. Only the
                        // combined local path is trimmed at each use below.
                        string tempfile = GlobalVars.TempPath + node1.Text;

                        myFtpConnection.download(path + node1.Text, tempfile.Trim());
                        Logger.LogEvent("Recipe " + path + node1.Text + " downloaded as " + tempfile);
                        MessageToStatusBar("Recept " + path + node1.Text + " downloaded als " + tempfile);

                        // The download call returns no result used here, so the file's existence
                        // decides whether OpenRecipe is called.
                        if (File.Exists(tempfile.Trim()))
                        {
                            OpenRecipe(tempfile.Trim());
                        }
                        else
                        {
                            Logger.LogEvent("Could not open " + tempfile + " as it was not found!");
                            MessageToStatusBar("Could not open " + tempfile + " as it was not found!");
                        }

                        Cursor.Current = Cursors.Default;  // Set cursor back to regulair
                    }
                    catch (Exception ex)
                    {
                        string s = "fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 3: " + ex.ToString();
                        Logger.LogError(s);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("Error in fclsBROMain.treeView1_NodeMouseDoubleClick m_ModusTreeView = 3! See also Error Log.");
                        Cursor.Current = Cursors.Default;  // Set cursor back to regulair
                    }
                }

                // Mode 4 takes no action on a double-click; UpdateMenus below still runs.
                if (m_ModusTreeView == 4)  // 'Brouwjaren modus'
                {
                    
                }

                // Runs once after whichever mode block handled the click, so menu states reflect
                // any recipe that was just opened or selected.
                UpdateMenus();
             }
        }

        /// <summary>
        /// Kept empty; all double-click handling is in treeView1_NodeMouseDoubleClick, which gets
        /// the clicked node in its event arguments.
        /// </summary>
        private void treeView1_DoubleClick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Opens section editor forms on a right-click in RecentFiles mode. The no-recipe guard
        /// runs before the button test, so any mouse button shows the INFO_NORECIPEISLOADED message
        /// when nothing is loaded.
        /// </summary>
        private void treeView1_MouseDown(object sender, MouseEventArgs e)
        {
            MessageToStatusBar("");        // Clear Status bar
            if (GlobalVars.NumberOfLoadedRecipes == 0)
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
                Logger.LogEvent("No recipes loaded. fclsBROMain.treeView1_MouseDown ended without any action.");
                return;
            }

            if (e.Button == MouseButtons.Right)  // Proceed with Right-Mouse button
            {
                if (m_ModusTreeView == 0)  // 'RecentFiles mode
                {
                    try
                    {
                        MessageToStatusBar("");        // Clear Status bar

                        // A right-click does not change the TreeView's SelectedNode, so the node
                        // is found from the mouse coordinates instead. A click on empty space
                        // yields null.
                        TreeNode node1 = treeView1.GetNodeAt(e.X, e.Y);
                        if (node1 == null)
                        {
                            MessageToStatusBar("Geen node geselecteerd!");
                            return;
                        }

                        // A section's recipe becomes the current one, as a double-click on the
                        // recipe makes it, so its editor shows and changes that recipe.
                        if (node1.Level == 2)
                        {
                            // Setting RecipeIndex to the parent's index makes the status checks
                            // below, which read RecipeIndex, test the same recipe whose section is
                            // opened via node1.Parent.Index.
                            GlobalVars.RecipeIndex = node1.Parent.Index;
                            SetColorsTreeViewNodes();
                            tabControl1.SelectedIndex = GlobalVars.RecipeIndex;
                        }

                        // Each caption test below copies one section of the parent recipe into its
                        // GlobalVars field before the form is created. Captions outside this list
                        // do nothing. A section node without a parent would throw on node1.Parent
                        // and end in the catch block.
                        if (node1.Text == "Algemeen")
                        {
                            GlobalVars.BROGeneral = GlobalVars.Recipes[node1.Parent.Index].RecipeGeneral;  // Get recipe from JSON string
                            // An existing undisposed form is left as it is, so only one editor per
                            // section is open. A second right-click only replaces the GlobalVars
                            // field; this code does not refresh or reactivate the open form.
                            if (frmOpenGeneral == null || frmOpenGeneral.IsDisposed)
                            {
                                frmOpenGeneral = new fclsRecipeGeneral();
                                frmOpenGeneral.Show();
                                frmOpenGeneral.TopMost = true;
                                MessageToStatusBar("Scherm Algemeen geopend.");
                            }
                        }

                        if (node1.Text == "Doelstellingen")
                        {
                            GlobalVars.BROObjectives = GlobalVars.Recipes[node1.Parent.Index].RecipeObjectives;  // Get recipe from JSON string
                            // The objectives editor also gets the recipe's BeerStyles, set
                            // alongside its objectives.
                            GlobalVars.BeerStyles = GlobalVars.Recipes[node1.Parent.Index].BeerStyles;
                            if (frmOpenObjectives == null || frmOpenObjectives.IsDisposed)
                            {
                                frmOpenObjectives = new fclsRecipeObjectives();
                                frmOpenObjectives.Show();
                                frmOpenObjectives.TopMost = true;
                                MessageToStatusBar("Scherm Doelstellingen geopend.");
                            }
                        }

                        if (node1.Text == "Storting")
                        {
                            GlobalVars.Fermentables = GlobalVars.Recipes[node1.Parent.Index].Fermentables;  // Get recipe from JSON string
                            if (frmOpenFermentables == null || frmOpenFermentables.IsDisposed)
                            {
                                frmOpenFermentables = new fclsRecipeFermentables();
                                frmOpenFermentables.Show();
                                frmOpenFermentables.TopMost = true;
                                MessageToStatusBar("Scherm Storting geopend.");
                            }
                        }

                        if (node1.Text == "Maischschema")
                        {
                            GlobalVars.Mash = GlobalVars.Recipes[node1.Parent.Index].RecipeMash;  // Get recipe from JSON string
                            if (frmOpenMashScheme == null || frmOpenMashScheme.IsDisposed)
                            {
                                frmOpenMashScheme = new fclsRecipeMash();
                                frmOpenMashScheme.Show();
                                frmOpenMashScheme.TopMost = true;
                                MessageToStatusBar("Scherm Maischschema geopend.");
                            }
                        }

                        if (node1.Text == "Spoelen")
                        {
                            // Spoelen and Hopgift are checked with status level 1, Evaluatie and
                            // Karakteristieken further down with level 0. A failed check returns
                            // without opening a form and only writes an event log line, leaving
                            // the status bar empty.
                            if (!BRO.Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex], 1))
                            {
                                Logger.LogEvent("   Recipe status is insufficient to show Sparge.");
                                return;
                            }
                            else
                            {
                                Logger.LogEvent("   Recipe status is sufficient to show Sparge.");
                            }

                            GlobalVars.Sparge = GlobalVars.Recipes[node1.Parent.Index].RecipeSparge;  // Get recipe from JSON string
                            if (frmOpenSparge == null || frmOpenSparge.IsDisposed)
                            {
                                frmOpenSparge = new fclsRecipeSparge();
                                frmOpenSparge.Show();
                                frmOpenSparge.TopMost = true;
                                MessageToStatusBar("Scherm Spoelen geopend.");
                            }
                        }

                        if (node1.Text == "Hopgift")
                        {
                            if (!BRO.Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex], 1))
                            {
                                Logger.LogEvent("   Recipe status is insufficient to show Edit Hops.");
                                return;
                            }
                            else
                            {
                                Logger.LogEvent("   Recipe status is sufficient to show Edit Hops.");
                            }

                            GlobalVars.Hops = GlobalVars.Recipes[node1.Parent.Index].Hops;  // Get recipe from JSON string
                            if (frmOpenHops == null || frmOpenHops.IsDisposed)
                            {
                                frmOpenHops = new fclsRecipeHops();
                                frmOpenHops.Show();
                                frmOpenHops.TopMost = true;
                                MessageToStatusBar("Scherm Hopgiften geopend.");
                            }
                        }

                        if (node1.Text == "Additieven")
                        {
                            GlobalVars.Additives = GlobalVars.Recipes[node1.Parent.Index].Additives;  // Get recipe from JSON string
                            if (frmOpenAdditives == null || frmOpenAdditives.IsDisposed)
                            {
                                frmOpenAdditives = new fclsRecipeAdditives();
                                frmOpenAdditives.Show();
                                frmOpenAdditives.TopMost = true;
                                MessageToStatusBar("Scherm Toevoegingen geopend.");
                            }
                        }

                        if (node1.Text == "Gist")
                        {
                            GlobalVars.Yeasts = GlobalVars.Recipes[node1.Parent.Index].Yeasts;  // Get recipe from JSON string
                            if (frmOpenYeasts == null || frmOpenYeasts.IsDisposed)
                            {
                                frmOpenYeasts = new fclsRecipeYeasts();
                                frmOpenYeasts.Show();
                                frmOpenYeasts.TopMost = true;
                                MessageToStatusBar("Scherm Gisten geopend.");
                            }
                        }

                        if (node1.Text == "Fermentatie en Lageren")
                        {
                            GlobalVars.FAConditions = GlobalVars.Recipes[node1.Parent.Index].FAConditions;  // Get recipe from JSON string
                            if (frmFermentationAging == null || frmFermentationAging.IsDisposed)
                            {
                                frmFermentationAging = new fclsRecipeFermentationAging();
                                frmFermentationAging.Show();
                                frmFermentationAging.TopMost = true;
                                MessageToStatusBar("Scherm Fermentatie en Lageren geopend.");
                            }
                        }

                        if (node1.Text == "Water")
                        {
                            GlobalVars.Water = GlobalVars.Recipes[node1.Parent.Index].RecipeWater;  // Get recipe from JSON string
                            if (frmOpenWater == null || frmOpenWater.IsDisposed)
                            {
                                frmOpenWater = new fclsRecipeWater();
                                frmOpenWater.Show();
                                frmOpenWater.TopMost = true;
                                MessageToStatusBar("Scherm Water geopend.");
                            }
                        }

                        if (node1.Text == "Evaluatie")
                        {
                            if (!BRO.Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex], 0))
                            {
                                Logger.LogEvent("   Recipe status is insufficient to show Evaluation.");
                                return;
                            }
                            else
                            {
                                Logger.LogEvent("   Recipe status is sufficient to show Evaluation.");
                            }

                            // As with every section, the check above uses RecipeIndex while the
                            // data comes from node1.Parent.Index. Both agree for level-2 nodes
                            // because of the assignment at the top of this method.
                            GlobalVars.Evaluations = GlobalVars.Recipes[node1.Parent.Index].RecipeEvaluations;  // Get recipe from JSON string
                            if (frmOpenEvaluation == null || frmOpenEvaluation.IsDisposed)
                            {
                                frmOpenEvaluation = new fclsRecipeEvaluation();
                                frmOpenEvaluation.Show();
                                frmOpenEvaluation.TopMost = true;
                                MessageToStatusBar("Scherm Evaluatie geopend.");
                            }
                        }

                        if (node1.Text == "Karakteristieken")
                        {
                            if (!BRO.Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex], 0))
                            {
                                Logger.LogEvent("   Recipe status is insufficient to show Characteristics.");
                                return;
                            }
                            else
                            {
                                Logger.LogEvent("   Recipe status is sufficient to show Characteristics.");
                            }

                            GlobalVars.ListCharacteristics = GlobalVars.Recipes[node1.Parent.Index].RecipeCharacteristics;  // Get recipe from JSON string
                            if (frmOpenCharacteristics == null || frmOpenCharacteristics.IsDisposed)
                            {
                                frmOpenCharacteristics = new fclsRecipeCharacteristics();
                                frmOpenCharacteristics.Show();
                                frmOpenCharacteristics.TopMost = true;
                                MessageToStatusBar("Scherm Karakteristieken geopend.");
                            }
                        }

                        if (node1.Text == "Systeem Parameters")
                        {
                            GlobalVars.BROSystemParameters = GlobalVars.Recipes[node1.Parent.Index].RecipeSystemParameters;  // Get recipe from JSON string
                            if (frmOpenSystemParameters == null || frmOpenSystemParameters.IsDisposed)
                            {
                                frmOpenSystemParameters = new fclsRecipeSystemParameters();
                                frmOpenSystemParameters.Show();
                                frmOpenSystemParameters.TopMost = true;
                                MessageToStatusBar("Scherm Systeem Parameters geopend.");
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        string s = "fclsBROMain.treeView1_MouseDown: " + ex.ToString();
                        Logger.LogError(s);
                        MessageToStatusBar(ERROR_EXCEPTION);
                        Logger.LogEvent("Error in fclsBROMain.treeView1_MouseDown! See also Error Log.");
                    }
                }
            }  // right mouse event
        }

        /// <summary>
        /// Handles clicks on entries of the recent-files menu: the click is counted under
        /// "mnuRecentFiles" before the file is opened.
        /// </summary>
        private void DropDownItemClickedEvent(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuRecentFiles");

            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            string s = item.Text;
            // The item text starts with a prefix followed by a space, and everything after the
            // first space is the file path. For "3 D:\Bier\ipa.bro", i is 1 and Substring(2,
            // length - 2) gives "D:\Bier\ipa.bro"; spaces later in the path are kept.
            int i = s.IndexOf(" ");
            // With no space, i is -1 and the whole text becomes the path.
            s = s.Substring(i + 1, s.Length - (i + 1)).Trim();
            OpenRecipe(s);
        }

        /// <summary>
        /// On form load the form stores itself in frmBROMain. The tree node for RecipeIndex is
        /// expanded only when recipes are already loaded.
        /// </summary>
        private void fclsBROMain_Load(object sender, EventArgs e)
        {
            // This assignment runs first, so code reached through frmBROMain during load already
            // sees this form.
            frmBROMain = this;  // Setup the Class Instance Variable.

            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                ExpandTreeViewNode_RecipeIndex();
            }
        }
        #endregion Methods
    }
}
