/*
 * Builds and refreshes the main form's recipe navigator tree, its recipe tabs, the menu enable
 * states and the recent-files registry key. The tree is filled from one of three sources: server
 * directory listings for each enabled recipe type, the personal database (one node per GUID with a
 * child per version), or the recipes already held in GlobalVars.Recipes. UpdateTreeViewNodeImages
 * then re-icons the children of each loaded recipe node from that recipe's Status bitmask.
 * AddTabForNewRecipe and UpdateMenus both read GlobalVars.RecipeIndex, so it must point at the
 * current recipe before they run. The tree methods assume treeView1.Nodes[0] already exists as the
 * root, and failures inside the try blocks are logged and shown in the status bar rather than
 * rethrown.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Timers;

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {

        #region Functions and subs for treeView1ShowRecipes

        /// <summary>
        /// Lists up to five server directories, one per recipe type whose ShowRecipeTypeN_InPubLib
        /// flag is set, and adds a suggestion node for each recipe file found. The types are
        /// handled in the fixed order 0 to 4. The method adds nodes but does not clear the tree
        /// first, so the caller must empty it if old nodes should go.
        /// </summary>
        public void AddRecipesPublicLibraryToTreeView()
        {
            // Running total of matching files across all five types, reported in the log and the
            // status bar only if the method reaches its end.
            int c = 0;

            Logger.LogEvent(this.GetType().ToString() + ".AddRecipesPublicLibraryToTreeView fired.");

            try
            {
                // A single FTP client serves every listing below, and the server address comes
                // from application settings.
                FTP ftp = new FTP(Properties.Settings.Default.FTPServerPublicLibrary, "<FTP_USER>", "<FTP_PASSWORD>");

                string[] ds;

                #region RecipeType Beer
                // Each of the five blocks below runs the same steps: list, check for no
                // connection, sort, filter by extension, add nodes with the block's type number.
                if (GlobalVars.ShowRecipeType0_InPubLib)
                {
                    // The path is fixed and includes a trailing slash; the returned entries are
                    // file names, which are later trimmed before use.
                    ds = ftp.directoryListSimple("/www/downloads/PublicLibrary/");

                    // A listing made of a single empty string is treated as a failed connection
                    // rather than an empty folder, so a reachable but empty directory is also
                    // reported as not connected.
                    if (ds.Count() == 1 && ds[0] == "")
                    {
                        MessageToStatusBar("Geen verbinding met ftp://www.recipelibrary.example/www/downloads/PublicLibrary/!");
                        toolStripStatusLabelFTP.BackColor = Color.Red;
                        Logger.LogEvent("No connection with ftp://www.recipelibrary.example/www/downloads/PublicLibrary/!");
                        // Returning here skips the remaining types as well as the collapse, expand
                        // and count messages, but nodes added by earlier types stay in the tree.
                        return;
                    }
                    else
                    {
                        MessageToStatusBar("Verbonden met ftp://www.recipelibrary.example!");
                        toolStripStatusLabelFTP.BackColor = Color.Green;
                        Logger.LogEvent("Connected with ftp://www.recipelibrary.example!");
                    }

                    // Sorting before the loop means the nodes appear in the tree in the default
                    // string order of the file names.
                    Array.Sort(ds);

                    for (int i = 0; i < ds.Count(); i++)
                    {
                        // Matching is case-insensitive because of ToLower, and IndexOf > 0 accepts
                        // the extension anywhere after the first character. For example,
                        // "Stout.BRO" passes, while a name that starts with ".bro" gives index 0
                        // and is skipped.
                        if ((ds[i].ToLower().IndexOf(".bro") > 0) ||
                            (ds[i].ToLower().IndexOf(".kbg") > 0) ||
                            (ds[i].ToLower().IndexOf(".xml") > 0))
                        {
                            // Trim strips surrounding whitespace and line-end characters left by
                            // the listing. The second argument is the recipe type, here 0.
                            AddRecipeSuggestionNodeToTreeView(ds[i].Trim(), 0);
                            c++;
                        }

                    }

                }
                #endregion
                #region RecipeType Coffee
                // Same steps as the type 0 block, but it reads the NonBeerRecipesType1 folder and
                // passes 1 as the type.
                if (GlobalVars.ShowRecipeType1_InPubLib)
                {
                    // A failed listing here returns early even if type 0 already added nodes, so c
                    // is never reported for that partial result.
                    ds = ftp.directoryListSimple("/www/downloads/PublicLibrary/NonBeerRecipesType1/");

                    if (ds.Count() == 1 && ds[0] == "")
                    {
                        MessageToStatusBar("Geen verbinding met ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType1/!");
                        toolStripStatusLabelFTP.BackColor = Color.Red;
                        Logger.LogEvent("No connection with ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType1/!");
                        return;
                    }
                    else
                    {
                        MessageToStatusBar("Verbonden met ftp://www.recipelibrary.example!");
                        toolStripStatusLabelFTP.BackColor = Color.Green;
                        Logger.LogEvent("Connected with ftp://www.recipelibrary.example!");
                    }

                    Array.Sort(ds);

                    for (int i = 0; i < ds.Count(); i++)
                    {
                        if ((ds[i].ToLower().IndexOf(".bro") > 0) ||
                            (ds[i].ToLower().IndexOf(".kbg") > 0) ||
                            (ds[i].ToLower().IndexOf(".xml") > 0))
                        {
                            AddRecipeSuggestionNodeToTreeView(ds[i].Trim(), 1);
                            c++;
                        }
                    }
                    
                }
                #endregion
                #region RecipeType Wine
                // Type 2 block: it reads the NonBeerRecipesType2 folder and tags its nodes with 2.
                if (GlobalVars.ShowRecipeType2_InPubLib)
                {
                    ds = ftp.directoryListSimple("/www/downloads/PublicLibrary/NonBeerRecipesType2/");

                    if (ds.Count() == 1 && ds[0] == "")
                    {
                        MessageToStatusBar("Geen verbinding met ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType2/!");
                        toolStripStatusLabelFTP.BackColor = Color.Red;
                        Logger.LogEvent("No connection with ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType2/!");
                        return;
                    }
                    else
                    {
                        MessageToStatusBar("Verbonden met ftp://www.recipelibrary.example!");
                        toolStripStatusLabelFTP.BackColor = Color.Green;
                        Logger.LogEvent("Connected with ftp://www.recipelibrary.example!");
                    }

                    Array.Sort(ds);

                    for (int i = 0; i < ds.Count(); i++)
                    {
                        if ((ds[i].ToLower().IndexOf(".bro") > 0) ||
                            (ds[i].ToLower().IndexOf(".kbg") > 0) ||
                            (ds[i].ToLower().IndexOf(".xml") > 0))
                        {
                            AddRecipeSuggestionNodeToTreeView(ds[i].Trim(), 2);
                            c++;
                        }
                    }
                }
                #endregion 
                #region RecipeType Tea
                // Type 3 block: it reads the NonBeerRecipesType3 folder and tags its nodes with 3.
                if (GlobalVars.ShowRecipeType3_InPubLib)
                {
                    ds = ftp.directoryListSimple("/www/downloads/PublicLibrary/NonBeerRecipesType3/");

                    if (ds.Count() == 1 && ds[0] == "")
                    {
                        MessageToStatusBar("Geen verbinding met ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType3/!");
                        toolStripStatusLabelFTP.BackColor = Color.Red;
                        Logger.LogEvent("No connection with ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType3/!");
                        return;
                    }
                    else
                    {
                        MessageToStatusBar("Verbonden met ftp://www.recipelibrary.example!");
                        toolStripStatusLabelFTP.BackColor = Color.Green;
                        Logger.LogEvent("Connected with ftp://www.recipelibrary.example!");
                    }

                    Array.Sort(ds);

                    for (int i = 0; i < ds.Count(); i++)
                    {
                        if ((ds[i].ToLower().IndexOf(".bro") > 0) ||
                            (ds[i].ToLower().IndexOf(".kbg") > 0) ||
                            (ds[i].ToLower().IndexOf(".xml") > 0))
                        {
                            AddRecipeSuggestionNodeToTreeView(ds[i].Trim(), 3);
                            c++;
                        }
                    }
                }
                #endregion
                #region RecipeType Cider
                // Type 4 block: it reads the NonBeerRecipesType4 folder and tags its nodes with 4.
                if (GlobalVars.ShowRecipeType4_InPubLib)
                {
                    ds = ftp.directoryListSimple("/www/downloads/PublicLibrary/NonBeerRecipesType4/");

                    if (ds.Count() == 1 && ds[0] == "")
                    {
                        MessageToStatusBar("Geen verbinding met ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType4/!");
                        toolStripStatusLabelFTP.BackColor = Color.Red;
                        Logger.LogEvent("No connection with ftp://www.recipelibrary.example/www/downloads/PublicLibrary/NonBeerRecipesType4/!");
                        return;
                    }
                    else
                    {
                        MessageToStatusBar("Verbonden met ftp://www.recipelibrary.example!");
                        toolStripStatusLabelFTP.BackColor = Color.Green;
                        Logger.LogEvent("Connected with ftp://www.recipelibrary.example!");
                    }

                    Array.Sort(ds);

                    for (int i = 0; i < ds.Count(); i++)
                    {
                        if ((ds[i].ToLower().IndexOf(".bro") > 0) ||
                            (ds[i].ToLower().IndexOf(".kbg") > 0) ||
                            (ds[i].ToLower().IndexOf(".xml") > 0))
                        {
                            AddRecipeSuggestionNodeToTreeView(ds[i].Trim(), 4);
                            c++;
                        }
                    }
                }
                #endregion

                // Collapsing everything and then expanding only the root leaves a single level of
                // recipe nodes visible, whatever was expanded before.
                treeView1.CollapseAll();
                treeView1.Nodes[0].Expand();
                // c counts files from all enabled types together. For example, 3 type-0 files and
                // 2 type-2 files give 5.
                Logger.LogEvent("   " + c.ToString() + " recipes from Public Library added to (cleared) TreeView.");
                MessageToStatusBar(c.ToString() + " Recepten uit Public Library opgehaald en getoond in Recepten Navigator.");
            }
            catch (Exception err)
            {
                // The full exception text, including the stack trace, goes to the error log, while
                // the user sees only the generic ERROR_EXCEPTION status text.
                string str = "fclsBROMain.AddRecipesPublicLibraryToTreeView: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddRecipesPublicLibraryToTreeView! See also Error Log.");
            }
        }

        /// <summary>
        /// Adds one bold node under the root for a personal recipe, keyed by its GUID, and hangs
        /// one child per stored version beneath it, oldest version first.
        /// </summary>
        public void AddPersonalRecipeNodeToTreeView(string NodeName, string RecipeGUID)
        {
            Logger.LogEvent(this.GetType().ToString() + ".AddPersonalRecipeNodeToTreeView fired with NodeName " + NodeName + " and RecipeGUID " + RecipeGUID + ".");

            try
            {
                // Four spaces are appended to the label; the node is created before the database
                // query, so it stays in the tree even if the query later fails.
                TreeNode GUIDNode = treeView1.Nodes[0].Nodes.Add(NodeName + "    ");
                GUIDNode.ImageIndex = 1;
                GUIDNode.SelectedImageIndex = 1;
                // Setting Name to the GUID lets callers find the node with the tree's key-based
                // lookup and tie a selection back to the database row.
                GUIDNode.Name = RecipeGUID;
                // A new Font object is built from the tree's own font with the Bold style, so
                // parent nodes stand out from their version children.
                GUIDNode.NodeFont = new System.Drawing.Font(treeView1.Font, System.Drawing.FontStyle.Bold);

                Logger.LogEvent("TreeView Nodes");
                Logger.LogEvent("   TreeView Node " + NodeName + " added.");
                Logger.LogEvent("   TreeView Sub nodes added.");

                string SQL;
                OleDbConnection myOleDbConnection = new OleDbConnection();
                System.Data.DataSet RecipeVersions = new System.Data.DataSet();
                DataTable RecipeVersionTable = new DataTable();

                myOleDbConnection.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;

                myOleDbConnection.Open();

                // OleDb binds parameters by position to each "?" placeholder, so the "@GUID" name
                // given below is only a label. ORDER BY Version ASC fixes the child order.
                SQL = "Select * From bro_PDB WHERE GUID=? ORDER BY Version ASC";

                OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter(SQL, myOleDbConnection);
                // A null GUID is sent as an empty string, which simply matches no rows instead of
                // binding a null value.
                myOleDbDataAdapter.SelectCommand.Parameters.AddWithValue("@GUID", RecipeGUID ?? "");

                RecipeVersionTable.Clear();
                // Fill loads all matching rows into the table before the connection is closed on
                // the next line.
                myOleDbDataAdapter.Fill(RecipeVersionTable);
                myOleDbConnection.Close();

                // The loop reads GUIDNode.Nodes[i] right after adding, which relies on GUIDNode
                // having no children before the loop, so that row i becomes child i.
                for (int i = 0; i < RecipeVersionTable.Rows.Count; i++)
                {
                    // The label is "V" plus the Version value plus the brew date formatted with
                    // BRODateFormat. For example, version 3 gives "V3: " followed by the formatted
                    // date. A DBNull BrewDate makes Convert.ToDateTime throw, which lands in the
                    // catch and leaves the versions added so far.
                    GUIDNode.Nodes.Add("V" + RecipeVersionTable.Rows[i]["Version"].ToString() + 
                                       ": " + Convert.ToDateTime(RecipeVersionTable.Rows[i]["BrewDate"]).ToString(GlobalVars.BRODateFormat));
                    // Each version child carries the same GUID as its parent, so any node in this
                    // subtree leads back to the recipe.
                    GUIDNode.Nodes[i].Name = RecipeGUID;
                    GUIDNode.Nodes[i].ImageIndex = 4;
                    GUIDNode.Nodes[i].SelectedImageIndex = 4;
                }
            }
            catch (Exception err)
            {
                string str = "fclsBROMain.AddPersonalRecipeNodeToTreeView: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddPersonalRecipeNodeToTreeView! See also Error Log.");
            }
        }

        /// <summary>
        /// Rebuilds the personal-recipe part of the tree by querying the recipe name and GUID pairs
        /// and calling AddPersonalRecipeNodeToTreeView for each pair. That call runs one further
        /// query per recipe.
        /// </summary>
        private void AddPersonalRecipesToTreeView() 
        {
            Logger.LogEvent(this.GetType().ToString() + ".AddPersonalRecipesToTreeView fired.");

            try
            {
                string SQL;
                OleDbConnection myOleDbConnection = new OleDbConnection();
                System.Data.DataSet MasterRecipes = new System.Data.DataSet();
                DataTable MasterRecipeTable = new DataTable();

                myOleDbConnection.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;

                myOleDbConnection.Open();

                // DISTINCT applies to the GUID and name pair together, so one GUID stored under
                // two different names yields two rows and therefore two parent nodes. Rows come
                // back sorted by name.
                SQL = "Select DISTINCT GUID, Beername From bro_PDB ORDER BY BeerName ASC";

                OleDbDataAdapter myOleDbDataAdapter = new OleDbDataAdapter(SQL, myOleDbConnection);

                MasterRecipeTable.Clear();
                myOleDbDataAdapter.Fill(MasterRecipeTable);
                myOleDbConnection.Close();

                // Each call opens and closes its own connection. Errors inside a call are caught
                // there, so one bad recipe does not stop the loop.
                for (int i = 0; i < MasterRecipeTable.Rows.Count; i++)
                {
                    AddPersonalRecipeNodeToTreeView(MasterRecipeTable.Rows[i]["BeerName"].ToString(), MasterRecipeTable.Rows[i]["GUID"].ToString());
                }

                // As with the public library, only the root level is left expanded.
                treeView1.CollapseAll();
                treeView1.Nodes[0].Expand();               
                Logger.LogEvent("All recipes from personal data base added to (cleared) TreeView.");
            }
            catch (Exception err)
            {
                string str = "fclsBROMain.AddPersonalRecipesToTreeView: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddPersonalRecipesToTreeView! See also Error Log.");
            }
        }

        #endregion

        /// <summary>
        /// Adds one tree node per recipe already loaded in memory, in list order, so node order
        /// matches GlobalVars.Recipes order, which UpdateTreeViewNodeImages depends on.
        /// </summary>
        private void AddAllLoadedRecipesToTreeView()
        {
            Logger.LogEvent(this.GetType().ToString() + ".AddAllLoadedRecipesToTreeView fired.");
            try
            {
                // With no loaded recipes, nothing is added and only the info message is shown.
                if (GlobalVars.Recipes.Count > 0)
                {
                    for (int i = 0; i < GlobalVars.Recipes.Count; i++)
                    {
                        // RecipeIndex is moved to each recipe in turn before its node is added,
                        // and after the loop it is left at the last index, Count - 1.
                        GlobalVars.RecipeIndex = i;
                        // 2009-04-24: Addition of " (M)" so that Party Gyling recipes are being indicated
                        if (GlobalVars.Recipes[i].RecipeGeneral.PartyGyling == false)
                        {
                            AddRecipeNodeToTreeView(GlobalVars.Recipes[i].RecipeGeneral.BeerName);
                        }
                        else
                        {
                            AddRecipeNodeToTreeView(GlobalVars.Recipes[i].RecipeGeneral.BeerName + " (M)");
                        }
                    }
                    Logger.LogEvent("All loaded recipes added to (cleared) TreeView.");
                }
                else
                {
                    // This branch neither logs nor touches the tree.
                    MessageToStatusBar(INFO_NORECIPEISLOADED);
                }

            }
            catch (Exception err)
            {
                string str = "fclsBROMain.AddAllLoadedRecipesToTreeView: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddAllLoadedRecipesToTreeView! See also Error Log.");
            }

        }

        /// <summary>
        /// Sets the icon of each version child under every recipe node from the matching recipe's
        /// Status bitmask: image 2 when the child's bit is set and image 3 when it is not.
        /// </summary>
        public void UpdateTreeViewNodeImages()
        {
            Logger.LogEvent(this.GetType().ToString() + ".UpdateTreeViewNodeImages fired.");

            try
            {
                // 2009-11-04 Add per recipe the type to the bitmask
                if (GlobalVars.Recipes.Count != 0)
                { 
                    // Only mode 0 is handled; in any other m_ModusTreeView value the method does
                    // nothing.
                    switch (m_ModusTreeView)
                    {
                        case 0:
                            // Tree node i is paired with GlobalVars.Recipes[i], so the tree's
                            // recipe nodes must be in the same order as the loaded list and no
                            // more numerous than it.
                            for (int i = 0; i < treeView1.Nodes[0].Nodes.Count; i++)
                            {
                                // The recipe type chooses which bit list applies. A type outside 0
                                // to 4 leaves that node's children untouched.
                                switch (GlobalVars.Recipes[i].RecipeGeneral.RecipeType) 
                                {
                                    case 0: // Beer
                                        // m_StatusBits maps child position to bit number: child 0
                                        // tests bit 12, child 1 tests bit 4, and so on. The list
                                        // is rebuilt for every recipe because its length and
                                        // content vary by type, and type 0 uses all 14 entries.
                                        m_StatusBits.Clear();
                                        m_StatusBits.Add(12);
                                        m_StatusBits.Add(4);
                                        m_StatusBits.Add(0);
                                        m_StatusBits.Add(2);
                                        m_StatusBits.Add(10);
                                        m_StatusBits.Add(1);
                                        m_StatusBits.Add(11);
                                        m_StatusBits.Add(3);
                                        m_StatusBits.Add(8);
                                        m_StatusBits.Add(7);
                                        m_StatusBits.Add(14);
                                        m_StatusBits.Add(6);
                                        m_StatusBits.Add(9);
                                        m_StatusBits.Add(13);
                                        // The child count must not exceed the list length, or
                                        // m_StatusBits[j] throws and the catch ends the whole
                                        // update. The test builds the mask 2^bit and checks that
                                        // Status has that bit set. For example, with Status 4112
                                        // (4096 + 16), child 0 (bit 12, 4096) and child 1 (bit 4,
                                        // 16) match, while child 2 (bit 0, 1) does not.
                                        for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                                        {
                                            /*TreeView Node Images
                                             * -----------------------------------------------
                                             * 0 : Icon BROdeLuxePDB
                                             * 1 : Icoon GUID
                                             * 2 : Icoon Nu Brouwsessie v002
                                             * 3 : Icoon Reserve
                                             * 4 : Icoon Previous Version
                                             * -----------------------------------------------
                                             */
                                            if ((GlobalVars.Recipes[i].Status & Convert.ToInt32(Math.Pow(2, (double)m_StatusBits[j]))) == Math.Pow(2, (double)m_StatusBits[j]))
                                            {
                                                // Image 2 marks a set bit, as listed in the image
                                                // table above.
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 2;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 2;
                                            }
                                            else
                                            {
                                                // Image 3 marks a clear bit.
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 3;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 3;
                                            }
                                        }
                                        break;
                                    case 1: // Coffee
                                        // Type 1 uses 12 bits; it is the type 0 list without bits
                                        // 3 and 9, so children from position 7 onward test
                                        // different bits than for type 0.
                                        m_StatusBits.Clear();
                                        m_StatusBits.Add(12);
                                        m_StatusBits.Add(4);
                                        m_StatusBits.Add(0);
                                        m_StatusBits.Add(2);
                                        m_StatusBits.Add(10);
                                        m_StatusBits.Add(1);
                                        m_StatusBits.Add(11);
                                        m_StatusBits.Add(8);
                                        m_StatusBits.Add(7);
                                        m_StatusBits.Add(14);
                                        m_StatusBits.Add(6);
                                        m_StatusBits.Add(13);
                                        for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                                        {
                                            /*TreeView Node Images
                                             * -----------------------------------------------
                                             * 0 : Icon BROdeLuxePDB
                                             * 1 : Icoon GUID
                                             * 2 : Icoon Nu Brouwsessie v002
                                             * 3 : Icoon Reserve
                                             * 4 : Icoon Previous Version
                                             * -----------------------------------------------
                                             */
                                            if ((GlobalVars.Recipes[i].Status & Convert.ToInt32(Math.Pow(2, (double)m_StatusBits[j]))) == Math.Pow(2, (double)m_StatusBits[j]))
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 2;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 2;
                                            }
                                            else
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 3;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 3;
                                            }
                                        }
                                        break;
                                    case 2: // Wine
                                        // Type 2 uses 11 bits; it is the type 1 list without bit
                                        // 11.
                                        m_StatusBits.Clear();
                                        m_StatusBits.Add(12);
                                        m_StatusBits.Add(4);
                                        m_StatusBits.Add(0);
                                        m_StatusBits.Add(2);
                                        m_StatusBits.Add(10);
                                        m_StatusBits.Add(1);
                                        m_StatusBits.Add(8);
                                        m_StatusBits.Add(7);
                                        m_StatusBits.Add(14);
                                        m_StatusBits.Add(6);
                                        m_StatusBits.Add(13);
                                        for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                                        {
                                            /*TreeView Node Images
                                             * -----------------------------------------------
                                             * 0 : Icon BROdeLuxePDB
                                             * 1 : Icoon GUID
                                             * 2 : Icoon Nu Brouwsessie v002
                                             * 3 : Icoon Reserve
                                             * 4 : Icoon Previous Version
                                             * -----------------------------------------------
                                             */
                                            if ((GlobalVars.Recipes[i].Status & Convert.ToInt32(Math.Pow(2, (double)m_StatusBits[j]))) == Math.Pow(2, (double)m_StatusBits[j]))
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 2;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 2;
                                            }
                                            else
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 3;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 3;
                                            }
                                        }
                                        break;
                                    case 3: // Tea
                                        // Type 3 uses 10 bits; it is the type 2 list without bit
                                        // 1.
                                        m_StatusBits.Clear();
                                        m_StatusBits.Add(12);
                                        m_StatusBits.Add(4);
                                        m_StatusBits.Add(0);
                                        m_StatusBits.Add(2);
                                        m_StatusBits.Add(10);
                                        m_StatusBits.Add(8);
                                        m_StatusBits.Add(7);
                                        m_StatusBits.Add(14);
                                        m_StatusBits.Add(6);
                                        m_StatusBits.Add(13);
                                        for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                                        {
                                            /*TreeView Node Images
                                             * -----------------------------------------------
                                             * 0 : Icon BROdeLuxePDB
                                             * 1 : Icoon GUID
                                             * 2 : Icoon Nu Brouwsessie v002
                                             * 3 : Icoon Reserve
                                             * 4 : Icoon Previous Version
                                             * -----------------------------------------------
                                             */
                                            if ((GlobalVars.Recipes[i].Status & Convert.ToInt32(Math.Pow(2, (double)m_StatusBits[j]))) == Math.Pow(2, (double)m_StatusBits[j]))
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 2;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 2;
                                            }
                                            else
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 3;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 3;
                                            }
                                        }
                                        break;
                                    case 4: // Cider
                                        // Type 4 uses the same 10-bit list as type 3, so both give
                                        // identical icon patterns for the same Status.
                                        m_StatusBits.Clear();
                                        m_StatusBits.Add(12);
                                        m_StatusBits.Add(4);
                                        m_StatusBits.Add(0);
                                        m_StatusBits.Add(2);
                                        m_StatusBits.Add(10);
                                        m_StatusBits.Add(8);
                                        m_StatusBits.Add(7);
                                        m_StatusBits.Add(14);
                                        m_StatusBits.Add(6);
                                        m_StatusBits.Add(13);
                                        for (int j = 0; j < treeView1.Nodes[0].Nodes[i].Nodes.Count; j++)
                                        {
                                            /*TreeView Node Images
                                             * -----------------------------------------------
                                             * 0 : Icon BROdeLuxePDB
                                             * 1 : Icoon GUID
                                             * 2 : Icoon Nu Brouwsessie v002
                                             * 3 : Icoon Reserve
                                             * 4 : Icoon Previous Version
                                             * -----------------------------------------------
                                             */
                                            if ((GlobalVars.Recipes[i].Status & Convert.ToInt32(Math.Pow(2, (double)m_StatusBits[j]))) == Math.Pow(2, (double)m_StatusBits[j]))
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 2;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 2;
                                            }
                                            else
                                            {
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].ImageIndex = 3;
                                                treeView1.Nodes[0].Nodes[i].Nodes[j].SelectedImageIndex = 3;
                                            }
                                        }
                                        break;
                                }
                            }
                            // Ends mode 0 after all recipe nodes under the root have been handled.
                            break;
                    }
                }
                else
                {
                    // With an empty recipe list, no icons change and only the info message
                    // appears.
                    MessageToStatusBar(INFO_NORECIPEISLOADED);
                }


            }
            catch (Exception err)
            {
                string str = "fclsBROMain.UpdateTreeViewNodeImages: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.UpdateTreeViewNodeImages! See also Error Log.");
            }
        }

        /// <summary>
        /// Appends a tab for the recipe at GlobalVars.RecipeIndex, titles it, picks its icon by
        /// recipe type and selects it.
        /// </summary>
        public void AddTabForNewRecipe(String TabTitle)
        {
            Logger.LogEvent(this.GetType().ToString() + ".AddTabForNewRecipe fired.");

            try
            {
                // The new tab is then addressed by RecipeIndex, which assumes the tab count before
                // this call equalled RecipeIndex, so tab i lines up with recipe i. Otherwise the
                // title and icon go to a different tab or the index throws.
                tabControl1.TabPages.Add(new TabPage());
                // Throws into the catch if RecipeIndex is past the last tab.
                tabControl1.TabPages[GlobalVars.RecipeIndex].Text = TabTitle;
                // 2009-11-04 Add per recipe the type to the Tab Image
                switch(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                {
                    case 0: // Beer
                        tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex = 1;
                        break;
                    case 1: // Coffee
                        tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex = 5;
                        break;
                    case 2: // Wine
                        tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex = 6;
                        break;
                    case 3: // Tea
                        tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex = 7;
                        break;
                    case 4: // Cider
                        tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex = 8;
                        break;
                }
                // Selecting the tab brings the newly added recipe to the front.
                tabControl1.SelectedIndex = GlobalVars.RecipeIndex;

                Logger.LogEvent("TabPage Added.");
                Logger.LogEvent("   TabPage added for Recipe Index " + GlobalVars.RecipeIndex.ToString());
                Logger.LogEvent("   TabPage Title: " + TabTitle + " set.");
                Logger.LogEvent("   TabPage ImageIndex: " + tabControl1.TabPages[GlobalVars.RecipeIndex].ImageIndex.ToString() + " set.");

                /*
                 * 2015-01-31: Found out that the issue with the pages not to display eight height and width is caused here ;-)
                 */
                
                if (GlobalVars.RecipeIndex == 0)
                {
                    // Only the first tab is sized explicitly, to the control's full width and its
                    // height less 25.
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Width = tabControl1.Width;
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Height = tabControl1.Height - 25;
                }
            }
            catch (Exception err)
            {
                string str = "fclsBROMain.AddTabForNewRecipe: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddTabForNewRecipe! See also Error Log.");
            }
        }

        /// <summary>
        /// Enables or disables the recipe tool menus to suit the type of the recipe at
        /// GlobalVars.RecipeIndex.
        /// </summary>
        public void UpdateMenus()
        {
            Logger.LogEvent(this.GetType().ToString() + ".UpdateMenus fired.");

            // This check runs outside the try, and when no recipe is loaded the menus keep
            // whatever state they had.
            if (GlobalVars.NumberOfLoadedRecipes == 0) 
            {
                MessageToStatusBar(INFO_NORECIPEISLOADED);
                Logger.LogEvent("fclsBROMain.UpdateMenus: No recipes loaded!");
            }
            else
            {
                try
                {
                    // The menu is being updated dependent on recipetype
                    switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                    {
                        // Type 0 turns on all 14 menus; a type outside 0 to 4 matches no case and
                        // leaves them unchanged.
                        case 0: // Beer
                            mnuMash.Enabled = true;
                            mnuSparge.Enabled = true;
                            mnuHops.Enabled = true;
                            mnuCharacteristics.Enabled = true;
                            mnuOptiMaischer.Enabled = true;
                            mnuHopPartitionMagic.Enabled = true;
                            mnuContinueHoppen.Enabled = true;
                            mnuCalculatorHopopslag.Enabled = true;
                            mnuHoeveelheidSuikerTerAfvulling.Enabled = true;
                            mnuEBCEstimation.Enabled = true;
                            mnuBepalingEindbestemmingNaSpoelen.Enabled = true;
                            mnuKeuringsFormulier.Enabled = true;
                            mnuStopWatch.Enabled = true;
                            mnupH.Enabled = true;
                            break;
                        case 1: // Coffee
                            // Type 1 enables Sparge, Hops, OptiMaischer,
                            // BepalingEindbestemmingNaSpoelen, KeuringsFormulier, StopWatch and
                            // pH, and disables the other seven.
                            mnuMash.Enabled = false;
                            mnuSparge.Enabled = true;
                            mnuHops.Enabled = true;
                            mnuCharacteristics.Enabled = false;
                            mnuOptiMaischer.Enabled = true;
                            mnuHopPartitionMagic.Enabled = false;
                            mnuContinueHoppen.Enabled = false;
                            mnuCalculatorHopopslag.Enabled = false;
                            mnuHoeveelheidSuikerTerAfvulling.Enabled = false;
                            mnuEBCEstimation.Enabled = false;
                            mnuBepalingEindbestemmingNaSpoelen.Enabled = true;
                            mnuKeuringsFormulier.Enabled = true;
                            mnuStopWatch.Enabled = true;
                            mnupH.Enabled = true;
                            break;
                        case 2: // Wine
                            // Type 2 leaves only Mash and StopWatch on.
                            mnuMash.Enabled = true;
                            mnuSparge.Enabled = false;
                            mnuHops.Enabled = false;
                            mnuCharacteristics.Enabled = false;
                            mnuOptiMaischer.Enabled = false;
                            mnuHopPartitionMagic.Enabled = false;
                            mnuContinueHoppen.Enabled = false;
                            mnuCalculatorHopopslag.Enabled = false;
                            mnuHoeveelheidSuikerTerAfvulling.Enabled = false;
                            mnuEBCEstimation.Enabled = false;
                            mnuBepalingEindbestemmingNaSpoelen.Enabled = false;
                            mnuKeuringsFormulier.Enabled = false;
                            mnuStopWatch.Enabled = true;
                            mnupH.Enabled = false;
                            break;
                        case 3: // Tea
                            // Type 3 leaves only StopWatch on; StopWatch is enabled for all five
                            // types.
                            mnuMash.Enabled = false;
                            mnuSparge.Enabled = false;
                            mnuHops.Enabled = false;
                            mnuCharacteristics.Enabled = false;
                            mnuOptiMaischer.Enabled = false;
                            mnuHopPartitionMagic.Enabled = false;
                            mnuContinueHoppen.Enabled = false;
                            mnuCalculatorHopopslag.Enabled = false;
                            mnuHoeveelheidSuikerTerAfvulling.Enabled = false;
                            mnuEBCEstimation.Enabled = false;
                            mnuBepalingEindbestemmingNaSpoelen.Enabled = false;
                            mnuKeuringsFormulier.Enabled = false;
                            mnuStopWatch.Enabled = true;
                            mnupH.Enabled = false;
                            break;
                        case 4: // Cider
                            // Type 4 has the same settings as type 3.
                            mnuMash.Enabled = false;
                            mnuSparge.Enabled = false;
                            mnuHops.Enabled = false;
                            mnuCharacteristics.Enabled = false;
                            mnuOptiMaischer.Enabled = false;
                            mnuHopPartitionMagic.Enabled = false;
                            mnuContinueHoppen.Enabled = false;
                            mnuCalculatorHopopslag.Enabled = false;
                            mnuHoeveelheidSuikerTerAfvulling.Enabled = false;
                            mnuEBCEstimation.Enabled = false;
                            mnuBepalingEindbestemmingNaSpoelen.Enabled = false;
                            mnuKeuringsFormulier.Enabled = false;
                            mnuStopWatch.Enabled = true;
                            mnupH.Enabled = false;
                            break;
                    }
                }
                catch (Exception err)
                {
                    string str = "fclsBROMain.UpdateMenus: " + err.ToString();
                    Logger.LogError(str);
                    MessageToStatusBar(ERROR_EXCEPTION);
                    Logger.LogEvent("Error in fclsBROMain.UpdateMenus! See also Error Log.");
                }
            }


        }

        /// <summary>
        /// Rewrites the recent-files list under the current user's SOFTWARE\BROdeLuxe\RecentFiles
        /// key from m_ArrayRecentFiles, so the caller must update that list first.
        /// </summary>
        public void AddToRegistryRecentFiles(string FilePath)
        {
            Logger.LogEvent(this.GetType().ToString() + ".AddToRegistryRecentFiles fired.");

            // The helper is created and configured outside the try, so an error here is not caught
            // by this method.
            Utility.ModifyRegistry.ModifyRegistry myRegistry = new Utility.ModifyRegistry.ModifyRegistry();
            myRegistry.BaseRegistryKey = Registry.CurrentUser;
            myRegistry.SubKey = "SOFTWARE\\BROdeLuxe\\RecentFiles";

            try
            {
                //We want to recreate the subkey from zero every time.
                myRegistry.DeleteSubKeyTree();
                // Deleting the whole subkey first drops values left over from a longer earlier
                // setting, so only the indices written below remain.
                Logger.LogEvent("   Subkey " + myRegistry.SubKey + " deleted.");
                Logger.LogEvent("   Recreate Subkey " + myRegistry.SubKey);

                // Exactly ShowNumberOfMostRecentOpenedFiles values are written, named "0" upward.
                // List entries beyond that count are not saved, and zero or a negative count
                // writes nothing.
                for (int i = 0; i < GlobalVars.ShowNumberOfMostRecentOpenedFiles; i++)
                {
                    if (i < m_ArrayRecentFiles.Count)
                    {
                        // Value i holds list entry i, so the registry order matches the list
                        // order.
                        myRegistry.Write(i.ToString(), m_ArrayRecentFiles[i]);
                        Logger.LogEvent("   " + i.ToString() + ": " + m_ArrayRecentFiles[i] + " added to subkey " + myRegistry.SubKey);
                    }
                    else
                    {
                        // Slots past the end of the list get an empty string. For example, a
                        // setting of 5 with 2 files writes paths to "0" and "1" and empty strings
                        // to "2" through "4".
                        myRegistry.Write(i.ToString(), "");
                        Logger.LogEvent("   " + i.ToString() + ": <empty string> added to subkey " + myRegistry.SubKey);
                    }
                }
            }
            catch (Exception err)
            {
                string str = "fclsBROMain.AddToRegistryRecentFiles: " + err.ToString();
                Logger.LogError(str);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.AddToRegistryRecentFiles! See also Error Log.");
            }

            myRegistry = null;

        }

    }
}
