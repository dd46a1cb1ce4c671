/*
 * Handles the main window's events: a one-second housekeeping timer, an autosave timer, window
 * closing, the toolbar buttons and the recipe context menu. The housekeeping tick polls request
 * flags in GlobalVars that other parts of the program set. It carries out each pending request on
 * the UI thread and clears that flag, so work asked for from elsewhere reaches the tree view, tabs
 * and menus within about a second. Every toolbar and context-menu handler first counts the click
 * under its own key through UpdateCountRegistryMenuClick and then hands off to one form method
 * that does the real work, so an action reached from the toolbar and from the context menu ends in
 * the same routine. On close, FormClosing runs the closing tasks and saves the window geometry,
 * and FormClosed then records the session length in the session table and in per-user registry
 * values.
 */
using Microsoft.Win32;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;

namespace BROdeLuxe
{
    //*************************************************************************************
    /// <summary>
    /// Main Form for <see cref="BROdeLuxe" />
    /// </summary>
    //*************************************************************************************
    public partial class fclsBROMain : Form
    {
        //*************************************************************************************

        #region Events

        //*************************************************************************************
        /// <summary>
        /// Event for timer <see cref="timer1" /> in <see cref="fclsBROMain" />
        /// </summary>
        //*************************************************************************************
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is switched off first so that no further tick is raised while the work
            // below runs, and it is switched back on only at the very end. The one-second spacing
            // is therefore counted from the end of one pass rather than overlapping a pass that is
            // still busy.
            timer1.Enabled = false;

            // The status-bar clock is refreshed on every pass, using the user's date format and
            // time format joined by a single space.
            toolStripStatusLabelDate.Text = DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat);

            // Geladen recipe uit PDB?
            if (GlobalVars.AddRecipeFromPDB)
            {
                // A recipe handed over from the PDB arrives as the temporary file ReceptPDB.bro in
                // TempPath and is opened like any other recipe file. The flag is cleared only
                // after OpenRecipe returns, so one request opens the file once.
                OpenRecipe(GlobalVars.TempPath + "ReceptPDB.bro");
                GlobalVars.AddRecipeFromPDB = false;
            }

            // Geladen recipe uit Recipe Suggestie?
            if (GlobalVars.AddSuggestedRecipe)
            {
                // This is the same hand-over for a suggested recipe, through ReceptSuggestie.bro.
                // When both flags are set within the same second, the PDB recipe is opened first
                // and the suggestion second.
                OpenRecipe(GlobalVars.TempPath + "ReceptSuggestie.bro");
                GlobalVars.AddSuggestedRecipe = false;
            }

            // Update GUI recipe? The recipe nodes exist only in the loaded-recipes mode of the
            // tree; in the other modes the update waits until that mode is shown again.
            if (GlobalVars.UpdateRecipeGUI && m_ModusTreeView == 0)
            {
                // The selected recipe's data is redrawn on its tab before its tree node is rebuilt
                // below.
                ShowRecipeOnTab();

                // The recipe's node is found by position: child RecipeIndex of root node 0. The
                // order of recipe nodes under the root must therefore match the order of
                // GlobalVars.Recipes. Its section nodes are removed here and rebuilt for the
                // recipe's current type, so a type change made elsewhere shows up in the tree.
                treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Clear();

                // The recipe type picks both the node icon and the section list. All-Grain gets 13
                // sections, Extract Brewing 11 (no Hopgift or Karakteristieken), and Extract
                // Brewing Mini 10 (also no Spoelen). All-Grain Mini and Water get 9 each, lacking
                // Maischschema, Spoelen, Hopgift and Karakteristieken. Any other type value falls
                // to default: the node keeps its previous icon and has no sections left after the
                // Clear above.
                switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                {
                    case 0: // All-Grain
                        // ImageIndex and SelectedImageIndex are given the same entry, so the icon
                        // does not change when the node is selected.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].ImageIndex = 1;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].SelectedImageIndex = 1;
                        // The section names are the texts shown in the tree under the recipe. The
                        // same order is repeated in the cases below, minus the sections a type
                        // lacks.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Systeem Parameters");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Algemeen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Doelstellingen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Storting");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Water");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Maischschema");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Spoelen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Hopgift");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Additieven");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Gist");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Fermentatie en Lageren");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Evaluatie");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Karakteristieken");
                        break;
                    case 1: // Extract Brewing
                        // Icon 5, with the All-Grain sections apart from Hopgift and
                        // Karakteristieken.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].ImageIndex = 5;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].SelectedImageIndex = 5;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Systeem Parameters");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Algemeen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Doelstellingen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Storting");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Water");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Maischschema");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Spoelen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Additieven");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Gist");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Fermentatie en Lageren");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Evaluatie");
                        break;
                    case 2: // Extract Brewing Mini
                        // Icon 6, with the Extract Brewing sections apart from Spoelen.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].ImageIndex = 6;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].SelectedImageIndex = 6;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Systeem Parameters");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Algemeen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Doelstellingen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Storting");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Water");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Maischschema");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Additieven");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Gist");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Fermentatie en Lageren");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Evaluatie");
                        break;
                    case 3: // All-Grain Mini
                        // Icon 7, nine sections, keeping Storting and Water but without the mash
                        // schedule and sparge sections.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].ImageIndex = 7;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].SelectedImageIndex = 7;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Systeem Parameters");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Algemeen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Doelstellingen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Storting");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Water");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Additieven");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Gist");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Fermentatie en Lageren");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Evaluatie");
                        break;
                    case 4: // Water
                        // Icon 8, with the same nine sections as All-Grain Mini, in the same
                        // order.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].ImageIndex = 8;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].SelectedImageIndex = 8;
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Systeem Parameters");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Algemeen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Doelstellingen");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Storting");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Water");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Additieven");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Gist");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Fermentatie en Lageren");
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Nodes.Add("Evaluatie");
                        break;

                    // An unknown type value changes neither the icon nor the caption logic below;
                    // the node simply ends up without sections.
                    default:
                        break;
                }

                // The caption is built from BeerName with up to two suffixes: " (M)" when the
                // recipe is party-gyled and " (Read Only)" when RecipeIsReadOnly reports so. A
                // read-only party-gyled recipe named Tripel shows as "Tripel (M) (Read Only)", and
                // an editable one without party-gyling as just "Tripel". Each branch writes both
                // of its findings to the event log, keyed by the recipe's file name.
                if (!GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling)
                {
                    Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has no party-gyling.");
                    // The read-only state is asked of BRO.Recipe for the recipe object itself, not
                    // taken from the current caption, so the caption is corrected on every
                    // rebuild.
                    if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                    {
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
                        // For an editable recipe without party-gyling the caption is the bare beer
                        // name.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
                    }
                    else
                    {
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
                        // For a read-only recipe without party-gyling only the read-only suffix is
                        // added.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)";
                    }
                }
                else  // Recipe is Party-Gyleren
                {
                    Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " has party-gyling.");
                    if (!BRO.Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]))
                    {
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is editable.");
                        // The party-gyling mark on its own, for an editable recipe.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)";
                    }
                    else
                    {
                        Logger.LogEvent("   Recipe " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + " is Read Only.");
                        // When both apply, the party-gyling mark always comes before the read-only
                        // mark.
                        treeView1.Nodes[0].Nodes[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)";
                    }
                }

                // The icons across the tree and the menu states are refreshed only after the
                // node's sections and caption have been rebuilt, so they see the new state.
                UpdateTreeViewNodeImages();
                UpdateMenus();

                // The flag is cleared only inside this branch. While the tree shows another mode
                // the flag stays set, and the rebuild runs on the first tick after mode 0 is shown
                // again.
                GlobalVars.UpdateRecipeGUI = false;
            }

            // Update Options in GUI?
            if (GlobalVars.UpdateOptionsInGUI)
            {
                // After the options change, the current tab is redrawn and the File menu is set up
                // again. GlobalVars.Water is then stored in m_DefaultBrewWater as the form's
                // default brew water.
                ShowRecipeOnTab();
                SetFileMenu();
                m_DefaultBrewWater = GlobalVars.Water;

                GlobalVars.UpdateOptionsInGUI = false;
            }

            // Refresh PublicLibrary?
            if (GlobalVars.RefreshPublicLibrary && (m_ModusTreeView == 3))
            {
                // The public library list is refreshed only while the tree shows mode 3. In any
                // other mode the flag is left set and waits for that mode.
                RefreshPublicLibrary();

                GlobalVars.RefreshPublicLibrary = false;
            }

            // Refresh RecipeSuggestion
            if (GlobalVars.RefreshRecipeSuggestion && (m_ModusTreeView == 2))
            {
                // Likewise, the recipe suggestions are refreshed only in tree mode 2, and the flag
                // stays set until that mode is shown.
                RefreshRecipeSuggestion();

                GlobalVars.RefreshRecipeSuggestion = false;
            }

            // Autosave on?
            if (GlobalVars.AutoSaveOn)
            {
                // The autosave timer follows GlobalVars.AutoSaveOn on every pass, so changing the
                // option takes effect within about a second.
                tmrAutoSave.Enabled = true;
            }
            else
            {
                // This also switches off an autosave timer that restarted itself after a save,
                // whenever the option is off.
                tmrAutoSave.Enabled = false;
            }

            if (GlobalVars.ClearMessageStatusBar)
            {
                // An empty message clears the status-bar text once, on request, and the flag is
                // reset so later messages stay visible.
                MessageToStatusBar("");
                GlobalVars.ClearMessageStatusBar = false;
            }

            // Garbage collection (for Memory usage)
            GC.Collect();
            // A full collection is forced on each pass just before the reading, so the figure
            // shows live memory rather than garbage not yet collected. GetTotalMemory(false) then
            // reads the value without starting another collection.
            decimal n = (decimal)GC.GetTotalMemory(false);
            // The byte count is divided by 1,000,000 and rounded to three decimals, so 45,678,912
            // bytes shows as "Memory: 45.679 Mbytes". Math.Round on a decimal rounds exact halves
            // to the even digit.
            toolStripStatusLabelMemoryUsed.Text = "Memory: " + Math.Round((n / 1000000), 3) + " Mbytes";

            // The timer is re-enabled only after all the work is done. The interval is set to 1000
            // ms on every pass, so from the second tick on the spacing is one second whatever
            // value the timer started with.
            timer1.Enabled = true;
            timer1.Interval = 1000;
        }

        //*************************************************************************************
        /// <summary>
        /// Event for timer <see cref="tmrAutoSave" /> in <see cref="fclsBROMain" />
        /// </summary>
        //*************************************************************************************
        private void tmrAutoSave_Tick(object sender, EventArgs e)
        {
            // The timer is stopped during the save, so a slow write cannot be followed by another
            // autosave tick before it finishes.
            tmrAutoSave.Enabled = false;

            // Nothing is saved when no recipe is loaded. Otherwise only the currently selected
            // recipe, at RecipeIndex, is autosaved; other open recipes are not.
            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                // The user's file name is kept in s so it can be put back once the autosave has
                // been written.
                string s = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName;
                // A recipe with an empty file name is skipped, so autosave only ever writes next
                // to a file that already has a name.
                if (s.Length > 0)
                {
                    // AutoSave in File
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = s.Substring(0, s.Length - 4) + "_AutoSave" + s.Substring(s.Length - 4, 4);
                    // SaveRecipe writes to whatever file name the recipe currently holds. Swapping
                    // the name in for this one call sends the autosave to the side file and leaves
                    // the user's own file untouched. m_DumpFile lets SaveRecipe write the side file
                    // that is not there yet, instead of asking for a name through Save-As.
                    m_DumpFile = true;
                    // The last four characters of the name are taken as the extension, so Pils.bro
                    // is written as Pils_AutoSave.bro in the same folder.
                    SaveRecipe();
                    // The user's file name is restored right after the save, so the next manual
                    // Save and the next autosave see the original name. Without this step the next
                    // autosave would write Pils_AutoSave_AutoSave.bro.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName = s;
                }
            }

            // The timer is restarted unconditionally. If autosave has been switched off in the
            // meantime, timer1 stops it again within a second.
            tmrAutoSave.Enabled = true;
        }

        //*************************************************************************************
        /// <summary>
        /// Event for <see cref="fclsBROMain" />
        /// </summary>
        //*************************************************************************************
        private void fclsBROMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // This entry marks the start of closing in the event log, before any closing work
            // runs.
            Logger.LogEvent("BROdeLuxe fclsBROMain_FormClosing routine started.");
            // The closing tasks run first, while the form and its controls still exist, and only
            // then is the window geometry stored.
            PerformClosingTasks();

            //Save the window geometry
            Properties.Settings.Default.WindowGeometry = GeometryToString(this);
            // Save writes the settings, including the new geometry string, to the user's settings
            // store.
            Properties.Settings.Default.Save();
            // The log records the exact geometry string that was saved.
            Logger.LogEvent("BROdeLuxe2 Main Window Geometry " + Properties.Settings.Default.WindowGeometry + " saved.");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for <see cref="fclsBROMain" />
        /// </summary>
        //*************************************************************************************
        private void fclsBROMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // An empty event line separates the closing entries from earlier log output.
            Logger.LogEvent("");
            Logger.LogEvent("BROdeLuxe fclsBROMain_FormClosed routine started.");
            // The session table update and the registry writes are guarded together. Any failure
            // is logged with its full exception text and shown as a status-bar message, and the
            // session-end log entries below still run.
            try
            {
                // Calculation number of seconds BRODeLuxe is running
                int n = (DateTime.Now - Convert.ToDateTime(GlobalVars.BROdeLuxeStarted)).Hours;
                int s = (DateTime.Now - Convert.ToDateTime(GlobalVars.BROdeLuxeStarted)).Minutes;
                int seconds = (DateTime.Now - Convert.ToDateTime(GlobalVars.BROdeLuxeStarted)).Seconds;
                // The Hours, Minutes and Seconds parts of the time since start are combined into
                // seconds: 1 h 2 min 3 s gives 3 + 2*60 + 1*3600 = 3723. The start value goes
                // through Convert.ToDateTime on each of the three reads, so it must be convertible
                // to a DateTime; if it is not, control passes to the catch below.
                int TotalSecond = seconds + s * 60 + n * 60 * 60;

                // The session end time, in the user's date and time formats, and its length in
                // seconds go to the session table first. The registry totals follow.
                UpdateSessionTable(DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat), TotalSecond);

                // Each component and the total are logged in their own unit.
                Logger.LogEvent("DurationSessionHours (h): " + n.ToString());
                Logger.LogEvent("DurationSessionMinutes (min): " + s.ToString());
                Logger.LogEvent("DurationSessionSeconds (sec): " + seconds.ToString());
                Logger.LogEvent("TotallSessionTime (sec): " + TotalSecond.ToString());

                //Write Registry
                Utility.ModifyRegistry.ModifyRegistry MyRegistry = new Utility.ModifyRegistry.ModifyRegistry
                {
                    BaseRegistryKey = Registry.CurrentUser,
                    SubKey = "SOFTWARE\\BROdeLuxe\\BROAnalytics"
                };

                // The values live under HKEY_CURRENT_USER, so each Windows user keeps separate
                // totals. The running total is read as a string, converted, increased by this
                // session and written back: a stored 3600 plus a 1510-second session becomes 5110.
                // A stored value that Convert.ToInt32 cannot read throws here, and both registry
                // writes are then skipped.
                string SessionsTotallTime = MyRegistry.Read("SessionsTotallTime");

                int NewSessionsTotallTime = Convert.ToInt32(SessionsTotallTime) + TotalSecond;
                MyRegistry.Write("SessionsTotallTime", NewSessionsTotallTime.ToString());
                // DurationLastSession is overwritten each time with this session's seconds only,
                // unlike the running total above.
                MyRegistry.Write("DurationLastSession", TotalSecond.ToString());

                Logger.LogEvent("Written to registry " + MyRegistry.BaseRegistryKey.ToString() + MyRegistry.SubKey + "\\SessionsTotallTime (sec): " + NewSessionsTotallTime.ToString());
                Logger.LogEvent("Written to registry " + MyRegistry.BaseRegistryKey.ToString() + MyRegistry.SubKey + "\\DurationLastSession (sec): " + TotalSecond.ToString());

                MyRegistry = null;
            }
            catch (Exception ex)
            {
                // The error log gets the method name together with the full exception text, and
                // the user sees ERROR_EXCEPTION in the status bar. The event log gets a short
                // pointer to the error log.
                string s2 = "fclsBROMain.fclsBROMain_FormClosed: " + ex.ToString();
                Logger.LogError(s2);
                MessageToStatusBar(ERROR_EXCEPTION);
                Logger.LogEvent("Error in fclsBROMain.fclsBROMain_FormClosed! See also Error Log.");
            }

            // The session-end entries are written whether or not the block above failed.
            Logger.LogEvent("*** BROdeLuxe session ended! ***");
            // This entry goes through Logger.CreateEventLog under the source name BROdeLuxe, with
            // the running application version in its text.
            Logger.CreateEventLog("BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion().ToString() + " session ended!", "BROdeLuxe", 1);
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "newToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="newToolStripButton">See Also newToolStripButton</seealso>
        //*************************************************************************************
        private void newToolStripButton_Click(object sender, EventArgs e)
        {
            // Every toolbar handler follows this pattern: the click is counted under a
            // tsb-prefixed key, then one form method does the work. The context-menu handlers
            // further down count under mnu-prefixed keys, so the same action is counted separately
            // for each entry point.
            UpdateCountRegistryMenuClick("tsbNewRecipe");
            NewRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "openToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="openToolStripButton">See Also openToolStripButton</seealso>
        //*************************************************************************************
        private void openToolStripButton_Click(object sender, EventArgs e)
        {
            // This uses the parameterless OpenRecipe, unlike the timer's hand-over calls, which
            // pass a temporary file path.
            UpdateCountRegistryMenuClick("tsbOpenRecipe");
            OpenRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "CopyToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="CopyToolStripButton1">See Also CopyToolStripButton1</seealso>
        //*************************************************************************************
        private void CopyToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbCopyRecipe");
            // The context menu's Duplicate entry reaches this same CopyRecipe, counted there as
            // mnuCopyRecipe.
            CopyRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ShowRecipeInNotepadToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ShowRecipeInNotepadToolStripButton1">See Also ShowRecipeInNotepadToolStripButton1</seealso>
        //*************************************************************************************
        private void ShowRecipeInNotepadToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbShowRecipeInNotepad");
            // The context menu reaches the same routine, counted as mnuShowRecipeInNotepad.
            ShowRecipeInNotepad();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "UploadFTPtoolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="UploadFTPtoolStripButton1">See Also UploadFTPtoolStripButton1</seealso>
        //*************************************************************************************
        private void UploadFTPtoolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbUploadFTP");
            // The context menu also reaches UploadRecipeFTP, counted as mnuUploadFTP.
            UploadRecipeFTP();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "saveToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="saveToolStripButton">See Also saveToolStripButton</seealso>
        //*************************************************************************************
        private void saveToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbSaveRecipe");
            // SaveRecipe is the same routine the autosave timer calls after swapping in its
            // side-file name.
            SaveRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "SaveAsToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="SaveAsToolStripButton1">See Also SaveAsToolStripButton1</seealso>
        //*************************************************************************************
        private void SaveAsToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbSaveRecipeAs");
            // Save As is kept separate from Save so that it always goes through SaveRecipeAs.
            SaveRecipeAs();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "SetReadOnlyToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="SetReadOnlyToolStripButton">See Also SetReadOnlyToolStripButton</seealso>
        //*************************************************************************************
        private void SetReadOnlyToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbSetReadOnly");
            // MakeRecipeReadOnly also serves the context menu's read-only entry, counted there as
            // mnuSetReadOnly.
            MakeRecipeReadOnly();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "printToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="printToolStripButton">See Also printToolStripButton</seealso>
        //*************************************************************************************
        private void printToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbPrint");
            // PrintRecipe is shared with the context menu's Print entry.
            PrintRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "EmailToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="EmailToolStripButton1">See Also EmailToolStripButton1</seealso>
        //*************************************************************************************
        private void EmailToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbEmailRecipe");
            // EmailRecipe is shared with the context menu's Email entry.
            EmailRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ExitToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ExitToolStripButton1">See Also ExitToolStripButton1</seealso>
        //*************************************************************************************
        private void ExitToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbExit");
            // All recipes are closed before Close is called, so CloseAllRecipes runs while the
            // form is fully alive and before FormClosing starts PerformClosingTasks and saves the
            // geometry.
            CloseAllRecipes();
            Close();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "CloseToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="CloseToolStripButton1">See Also CloseToolStripButton1</seealso>
        //*************************************************************************************
        private void CloseToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbCloseRecipe");
            // This closes only the selected recipe; the form stays open.
            CloseRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "CloseAllToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="CloseAllToolStripButton1">See Also CloseAllToolStripButton1</seealso>
        //*************************************************************************************
        private void CloseAllToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbCloseAllRecipes");
            // This closes every loaded recipe but, unlike Exit, leaves the form open.
            CloseAllRecipes();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "RecipeSuggestionToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="RecipeSuggestionToolStripButton1">See Also RecipeSuggestionToolStripButton1</seealso>
        //*************************************************************************************
        private void RecipeSuggestionToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbRecipeSuggestion");
            // The button's key is tsbRecipeSuggestion. A recipe chosen from the suggestions
            // reaches the open recipes through the ReceptSuggestie.bro hand-over in timer1_Tick.
            RecipeSuggestion();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "WizardToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="WizardToolStripButton1">See Also WizardToolStripButton1</seealso>
        //*************************************************************************************
        private void WizardToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbRecipeWizzard");
            // The count key is spelled tsbRecipeWizzard, so this button's clicks add up under that
            // exact spelling.
            RecipeWizard();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ShoppingListToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ShoppingListToolStripButton1">See Also ShoppingListToolStripButton1</seealso>
        //*************************************************************************************
        private void ShoppingListToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbShoppingList");
            // CreateShoppingList is shared with the context menu's shopping list entry.
            CreateShoppingList();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "BROAnalyticsToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="BROAnalyticsToolStripButton1">See Also BROAnalyticsToolStripButton1</seealso>
        //*************************************************************************************
        private void BROAnalyticsToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbBROdeLuxeAnalytics");
            // RunBROdeLuxeAnalytics is reached only from this button in this file.
            RunBROdeLuxeAnalytics();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "HopStorageToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="HopStorageToolStripButton1">See Also HopStorageToolStripButton1</seealso>
        //*************************************************************************************
        private void HopStorageToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbCalculatorHopopslag");
            // The button is counted as tsbCalculatorHopopslag, a key name that differs from both
            // the button name and the method name.
            DoHopStorageCalculations();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "HopPartitionMagicToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="HopPartitionMagicToolStripButton1">See Also HopPartitionMagicToolStripButton1</seealso>
        //*************************************************************************************
        private void HopPartitionMagicToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbHopPartitionMagic");
            // This is counted as tsbHopPartitionMagic and handed to DoHopPartitionMagic.
            DoHopPartitionMagic();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ContinuousHoppingToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ContinuousHoppingToolStripButton">See Also ContinuousHoppingToolStripButton</seealso>
        //*************************************************************************************
        private void ContinuousHoppingToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbContinuousHopping");
            // This is counted as tsbContinuousHopping and handed to DoContinuousHopping.
            DoContinuousHopping();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "HowMuchSugarToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="HowMuchSugarToolStripButton">See Also HowMuchSugarToolStripButton</seealso>
        //*************************************************************************************
        private void HowMuchSugarToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbHowMuchSugar");
            // The button is counted as tsbHowMuchSugar, while the work is done by
            // DoHoeveelheidSuikerTerAfvulling.
            DoHoeveelheidSuikerTerAfvulling();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "AlcoholAndAttenuationToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="AlcoholAndAttenuationToolStripButton1">See Also AlcoholAndAttenuationToolStripButton1</seealso>
        //*************************************************************************************
        private void AlcoholAndAttenuationToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbAlcoholAndAttenuation");
            // This is counted as tsbAlcoholAndAttenuation before the calculation routine runs.
            DoCalculationAlcoholAndAttenuation();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "CO2ProdToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="CO2ProdToolStripButton1">See Also CO2ProdToolStripButton1</seealso>
        //*************************************************************************************
        private void CO2ProdToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbCO2Prod");
            // This is counted as tsbCO2Prod before DoCalculationCO2Production runs.
            DoCalculationCO2Production();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "EBCEstimationStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="EBCEstimationStripButton1">See Also EBCEstimationStripButton1</seealso>
        //*************************************************************************************
        private void EBCEstimationStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbEBCEstimation");
            // This is counted as tsbEBCEstimation and handed to DoEstimateBeerColor.
            DoEstimateBeerColor();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "BepalingEindbestemmingNaSpoelenToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="BepalingEindbestemmingNaSpoelenToolStripButton1">See Also BepalingEindbestemmingNaSpoelenToolStripButton1</seealso>
        //*************************************************************************************
        private void BepalingEindbestemmingNaSpoelenToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbBepalingEindbestemmingNaSpoelen");
            // The key tsbBepalingEindbestemmingNaSpoelen matches the button name, while the work
            // is done by DoCheckDestination.
            DoCheckDestination();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "KeuringsFormulierToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="KeuringsFormulierToolStripButton">See Also KeuringsFormulierToolStripButton</seealso>
        //*************************************************************************************
        private void KeuringsFormulierToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbKeuringsFormulier");
            // This is counted as tsbKeuringsFormulier and handed to RunShowKeuringsFormulier.
            RunShowKeuringsFormulier();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "pHToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="pHToolStripButton">See Also pHToolStripButton</seealso>
        //*************************************************************************************
        private void pHToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbpHModificationSpargeWater");
            // Clicks on this button add up under tsbpHModificationSpargeWater, and DopH does the
            // work.
            DopH();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ViVtoolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ViVtoolStripButton">See Also ViVtoolStripButton</seealso>
        //*************************************************************************************
        private void ViVtoolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbViV");
            // This is counted as tsbViV and handed to DoCalculateVolumeInVessel.
            DoCalculateVolumeInVessel();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "YMtoolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="YMtoolStripButton">See Also YMtoolStripButton</seealso>
        //*************************************************************************************
        private void YMtoolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbYeastManagement");
            // This is counted as tsbYeastManagement and handed to DoYeastManagement.
            DoYeastManagement();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "OptionsToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="OptionsToolStripButton1">See Also OptionsToolStripButton1</seealso>
        //*************************************************************************************
        private void OptionsToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbOptions");
            // Once the options are changed, the timer applies them to the tab, the File menu and
            // the default brew water when UpdateOptionsInGUI is set.
            ShowOptions();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "AboutToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="AboutToolStripButton1">See Also AboutToolStripButton1</seealso>
        //*************************************************************************************
        private void AboutToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbAbout");
            // A new About form is created and shown modeless on every click, so several can be
            // open at once and the main form stays usable.
            fclsAbout fAbout = new fclsAbout();
            fAbout.Show();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "BrewCostsToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="BrewCostsToolStripButton1">See Also BrewCostsToolStripButton1</seealso>
        //*************************************************************************************
        private void BrewCostsToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbBrewCosts");
            // CreateBrewCosts is shared with the context menu's Brew Costs entry.
            CreateBrewCosts();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "EnergyUsageToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="EnergyUsageToolStripButton1">See Also EnergyUsageToolStripButton1</seealso>
        //*************************************************************************************
        private void EnergyUsageToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbEnergyUsage");
            // EnergyUsage is shared with the context menu's Energy Usage entry.
            EnergyUsage();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "BROdeLuxeOnline" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="BROdeLuxeOnline">See Also BROdeLuxeOnline</seealso>
        //*************************************************************************************
        private void BROdeLuxeOnline_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbOpenBROdeLuxeOnline");
            // The address is passed straight to Process.Start rather than through
            // OpenWebsiteBROdeLuxe, which the website buttons below use. The log line is written
            // after the call returns.
            System.Diagnostics.Process.Start("http://www.brewers-guild.example/recipes");
            Logger.LogEvent("Opened http://www.brewers-guild.example/recipes .");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "SYVAREXMember" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="SYVAREXMember">See Also SYVAREXMember</seealso>
        //*************************************************************************************
        private void SYVAREXMember_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbToMashKettleControl");
            // This is counted as tsbToMashKettleControl, and SaveToMashKettleMonitoringPath does
            // the work.
            SaveToMashKettleMonitoringPath();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "DownloadPublicRecipes" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="DownloadPublicRecipes">See Also DownloadPublicRecipes</seealso>
        //*************************************************************************************
        private void DownloadPublicRecipes_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbDownLoadPublicRecipes");
            // This is counted as tsbDownLoadPublicRecipes before the download routine runs.
            DownLoadPublicRecipesBROdeLuxeOnline();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "Contact" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="Contact">See Also Contact</seealso>
        //*************************************************************************************
        private void Contact_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbContact");
            // Like About, a fresh Contact form is shown modeless on each click.
            fclsContact fContact = new fclsContact();
            fContact.Show();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "BROdeLuxeWebsitetoolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="BROdeLuxeWebsitetoolStripButton1">See Also BROdeLuxeWebsitetoolStripButton1</seealso>
        //*************************************************************************************
        private void BROdeLuxeWebsitetoolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbWWWBRODELUXENL");
            // The site address goes through OpenWebsiteBROdeLuxe, which the news button and the
            // context menu's website entry also use, each with its own address.
            OpenWebsiteBROdeLuxe("https://www.brewing-software.example/");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "LatestNewsToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="LatestNewsToolStripButton">See Also LatestNewsToolStripButton</seealso>
        //*************************************************************************************
        private void LatestNewsToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbLatestNews");
            // The news page uses the same helper as the website button, with a deeper address.
            OpenWebsiteBROdeLuxe("https://www.brewing-software.example/index.php/laatste-nieuws");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "HelpToolStripButton" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="HelpToolStripButton">See Also HelpToolStripButton</seealso>
        //*************************************************************************************
        private void HelpToolStripButton_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbOpenHelp");
            // The status message is set before OpenHelpFile is called with 1, the page that the
            // message announces.
            MessageToStatusBar("Help file wordt geopend op pagina 1.");
            BROdeLuxeHelp.OpenHelpFile(1);
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "SDKToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="SDKToolStripButton1">See Also SDKToolStripButton1</seealso>
        //*************************************************************************************
        private void SDKToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbSDK");
            MessageToStatusBar("SDK file wordt geopend.");
            // The status message is shown first, and then the SDK is opened by its file name
            // through OpenDocumentationFile.
            OpenDocumentationFile("BROdeLuxe2_SDK.pdf");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "ConversionSugearConcentrations" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="ConversionSugearConcentrations">See Also ConversionSugearConcentrations</seealso>
        //*************************************************************************************
        private void ConversionSugearConcentrations_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbConversieSuikerconcentraties");
            // This is counted as tsbConversieSuikerconcentraties and handed to
            // DoSugarConcentrationConversion.
            DoSugarConcentrationConversion();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "StopWatchToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="StopWatchToolStripButton1">See Also StopWatchToolStripButton1</seealso>
        //*************************************************************************************
        private void StopWatchToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbStopWatch");
            // This is counted as tsbStopWatch and handed to RunStopWatch.
            RunStopWatch();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "Add2PDBToolStripButton1" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="Add2PDBToolStripButton1">See Also Add2PDBToolStripButton1</seealso>
        //*************************************************************************************
        private void Add2PDBToolStripButton1_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("tsbAddRecipe2PDB");
            // AddRecipeToPersonalDatabase is shared with the context menu's Add Recipe To PDB
            // entry.
            AddRecipeToPersonalDatabase();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmNewrecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmNewrecipe">See Also tsmNewrecipe</seealso>
        //*************************************************************************************
        private void tsmNewrecipe_Click(object sender, EventArgs e)
        {
            // The context-menu handlers count under mnu keys and usually also write a "Context
            // menu ... launched" line to the event log. They then call the same routine as the
            // matching toolbar button.
            UpdateCountRegistryMenuClick("mnuNewRecipe");
            Logger.LogEvent("Context menu New Recipe launched.");
            NewRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmOpenRecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmOpenRecipe">See Also tsmOpenRecipe</seealso>
        //*************************************************************************************
        private void tsmOpenRecipe_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuOpenRecipe");
            Logger.LogEvent("Context menu Open Recipe launched.");
            // As on the toolbar, the parameterless OpenRecipe is used.
            OpenRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmShowRecipeInNotePad" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmShowRecipeInNotePad">See Also tsmShowRecipeInNotePad</seealso>
        //*************************************************************************************
        private void tsmShowRecipeInNotePad_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuShowRecipeInNotepad");
            // This is counted as mnuShowRecipeInNotepad and goes directly to ShowRecipeInNotepad.
            ShowRecipeInNotepad();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmInfo" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmInfo">See Also tsmInfo</seealso>
        //*************************************************************************************
        private void tsmInfo_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuAbout");
            Logger.LogEvent("Context menu Info launched.");
            fclsAbout fAbout = new fclsAbout();
            // As with the toolbar's About button, a new modeless About form is created each time.
            fAbout.Show();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmExit" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmExit">See Also tsmExit</seealso>
        //*************************************************************************************
        private void tsmExit_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuExit");
            Logger.LogEvent("Context menu Exit launched.");
            // The order matches the toolbar Exit: all recipes are closed before the form starts
            // closing.
            CloseAllRecipes();
            Close();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmExit2" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmExit2">See Also tsmExit2</seealso>
        //*************************************************************************************
        private void tsmExit2_Click(object sender, EventArgs e)
        {
            // tsmExit2 counts under the same mnuExit key and logs the same line as tsmExit, so the
            // two entries cannot be told apart in the counts or in the log.
            UpdateCountRegistryMenuClick("mnuExit");
            Logger.LogEvent("Context menu Exit launched.");
            CloseAllRecipes();
            Close();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmWebsiteBROdeLuxe2" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmWebsiteBROdeLuxe2">See Also tsmWebsiteBROdeLuxe2</seealso>
        //*************************************************************************************
        private void tsmWebsiteBROdeLuxe2_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuWWWBRODELUXENL");
            Logger.LogEvent("Context menu Website BROdeLuxe2 launched.");
            // This uses the same address and helper as the toolbar's website button, with its own
            // count key.
            OpenWebsiteBROdeLuxe("https://www.brewing-software.example/");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmBROdeLuxeOnline" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmBROdeLuxeOnline">See Also tsmBROdeLuxeOnline</seealso>
        //*************************************************************************************
        private void tsmBROdeLuxeOnline_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuOpenBROdeLuxeOnline");
            Logger.LogEvent("Context menu Website BROdeLuxe OnLine launched.");
            // The address handling is the same as the toolbar's online button, with an extra
            // launched line logged first.
            System.Diagnostics.Process.Start("http://www.brewers-guild.example/recipes");
            Logger.LogEvent("Opened http://www.brewers-guild.example/recipes .");

        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmHelp" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmHelp">See Also tsmHelp</seealso>
        //*************************************************************************************
        private void tsmHelp_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuOpenHelp");
            Logger.LogEvent("Context menu Help launched.");

            // Here the help file is opened before the status message is set, the reverse of the
            // toolbar Help button, and the message names no page.
            BROdeLuxeHelp.OpenHelpFile(1);
            MessageToStatusBar("Help file wordt geopend.");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmSDK" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmSDK">See Also tsmSDK</seealso>
        //*************************************************************************************
        private void tsmSDK_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSDK");
            Logger.LogEvent("Context menu Software Devolpment Kit launched.");
            // This opens the same SDK file as the toolbar button, but without a status message.
            OpenDocumentationFile("BROdeLuxe2_SDK.pdf");
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmCloseRecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmCloseRecipe">See Also tsmCloseRecipe</seealso>
        //*************************************************************************************
        private void tsmCloseRecipe_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuCloseRecipe");
            Logger.LogEvent("Context menu Close Recipe launched.");
            // This closes only the selected recipe, as the toolbar Close button does.
            CloseRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmCloseAllRecipes" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmCloseAllRecipes">See Also tsmCloseAllRecipes</seealso>
        //*************************************************************************************
        private void tsmCloseAllRecipes_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuCloseAllRecipes");
            Logger.LogEvent("Context menu Close All Recipes launched.");
            // This closes all recipes without closing the form, unlike the Exit entries.
            CloseAllRecipes();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmSaveRecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmSaveRecipe">See Also tsmSaveRecipe</seealso>
        //*************************************************************************************
        private void tsmSaveRecipe_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSaveRecipe");
            Logger.LogEvent("Context menu Save Recipe launched.");
            // This is the same SaveRecipe as the toolbar Save, so it writes to the recipe's
            // current file name.
            SaveRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmSaveRecipeAs" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmSaveRecipeAs">See Also tsmSaveRecipeAs</seealso>
        //*************************************************************************************
        private void tsmSaveRecipeAs_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSaveRecipeAs");
            Logger.LogEvent("Context menu Save Recipe As launched.");
            // This goes through SaveRecipeAs, as the toolbar Save As button does.
            SaveRecipeAs();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmContact" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmContact">See Also tsmContact</seealso>
        //*************************************************************************************
        private void tsmContact_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuContact");
            Logger.LogEvent("Context menu Contact launched.");
            fclsContact fContact = new fclsContact();
            // A new modeless Contact form is created on each click.
            fContact.Show();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmPrint" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmPrint">See Also tsmPrint</seealso>
        //*************************************************************************************
        private void tsmPrint_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuPrint");
            Logger.LogEvent("Context menu Print launched.");
            // PrintRecipe is shared with the toolbar Print button.
            PrintRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmEmailRecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmEmailRecipe">See Also tsmEmailRecipe</seealso>
        //*************************************************************************************
        private void tsmEmailRecipe_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuEmailRecipe");
            Logger.LogEvent("Context menu Email launched.");
            // EmailRecipe is shared with the toolbar email button.
            EmailRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmReadOnly" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmReadOnly">See Also tsmReadOnly</seealso>
        //*************************************************************************************
        private void tsmReadOnly_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuSetReadOnly");
            Logger.LogEvent("Context menu Make Recipe Read Only launched.");
            // MakeRecipeReadOnly is shared with the toolbar read-only button.
            MakeRecipeReadOnly();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmAddRecipe2PDB" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmAddRecipe2PDB">See Also tsmAddRecipe2PDB</seealso>
        //*************************************************************************************
        private void tsmAddRecipe2PDB_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuAddRecipe2PDB");
            Logger.LogEvent("Context menu Add Recipe To Personal Recipe DataBase launched.");
            // AddRecipeToPersonalDatabase is shared with the toolbar PDB button.
            AddRecipeToPersonalDatabase();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmDuplicateRecipe" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmDuplicateRecipe">See Also tsmDuplicateRecipe</seealso>
        //*************************************************************************************
        private void tsmDuplicateRecipe_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuCopyRecipe");
            Logger.LogEvent("Context menu Duplicate Recipe launched.");
            // The log line calls this Duplicate, but it is counted as mnuCopyRecipe and handled by
            // CopyRecipe, like the toolbar copy button.
            CopyRecipe();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmUploadFTP" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmUploadFTP">See Also tsmUploadFTP</seealso>
        //*************************************************************************************
        private void tsmUploadFTP_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuUploadFTP");
            Logger.LogEvent("Context menu Upload Recipe to Public Library launched.");
            // The log line names the Public Library as the target, while the work is done by
            // UploadRecipeFTP.
            UploadRecipeFTP();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmShoppingList" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmShoppingList">See Also tsmShoppingList</seealso>
        //*************************************************************************************
        private void tsmShoppingList_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuShoppingList");
            Logger.LogEvent("Context menu Make ShoppingList launched.");
            // CreateShoppingList is shared with the toolbar shopping list button.
            CreateShoppingList();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmBrewCosts" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmBrewCosts">See Also tsmBrewCosts</seealso>
        //*************************************************************************************
        private void tsmBrewCosts_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuBrewCosts");
            Logger.LogEvent("Context menu Brew Costs launched.");
            // CreateBrewCosts is shared with the toolbar brew costs button.
            CreateBrewCosts();
        }

        //*************************************************************************************
        /// <summary>
        /// Event for MenuItem "tsmEnergyUsage" in <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="tsmEnergyUsage">See Also tsmEnergyUsage</seealso>
        //*************************************************************************************
        private void tsmEnergyUsage_Click(object sender, EventArgs e)
        {
            UpdateCountRegistryMenuClick("mnuEnergyUsage");
            // This is counted as mnuEnergyUsage and handed to EnergyUsage.
            EnergyUsage();
        }

        //*************************************************************************************
        /// <summary>
        /// ContextMenu for <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="treeView1">See Also treeView1</seealso>
        //*************************************************************************************
        private void treeView1_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a right-button release is handled; other buttons pass through with no action
            // here.
            if (e.Button == MouseButtons.Right)
            {
                // GetNodeAt takes the pointer position in tree-view client coordinates, which the
                // MouseUp event supplies.
                TreeNode selectedTreeNode = treeView1.GetNodeAt(e.X, e.Y);
                // The recipe context menu appears only over empty space in the tree; a right-click
                // on a node shows nothing from this handler.
                if (selectedTreeNode == null)
                {
                    // Passing treeView1 as the owner makes e.Location, which is relative to the
                    // tree view, place the menu at the pointer.
                    this.cmsRecipe.Show(treeView1, e.Location);
                    Logger.LogEvent("Context menu launched from TreeView pane.");
                }
            }
        }


        #endregion Events

        //*************************************************************************************
        /// <summary>
        /// Routine which checks some window events of <see cref="fclsBROMain" />
        /// </summary>
        /// <seealso cref="fclsBROMain_Resize">See Also fclsBROMain_Resize</seealso>
        //*************************************************************************************
        private void fclsBROMain_Resize(object sender, EventArgs e)
        {
            // The status-bar label widths are recomputed for the new size on every resize event.
            SetStatusLabelsWidths();
        }
    }
}
