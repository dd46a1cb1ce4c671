/*
 * Handles the main form's window events: keeping the layout from getting too narrow, switching the
 * recipe tree view between four sources, and disposing the form. Each source button sets the
 * shared mode field m_ModusTreeView (0 to 3) and highlights itself. It then rebuilds treeView1 in
 * a fixed order: clear the nodes, create the root with a Dutch title, then fill it from that
 * source.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {
        #region End of Form Code
        private void fclsBROMain_ResizeEnd(object sender, EventArgs e)
        {
            // Runs only once a resize ends. If the right panel has become narrower than 750 px,
            // the form width and splitter position are reset to fixed values.
            if (splitContainer1.Panel2.Width < 750)
            {
                this.Width = 1000;
                splitContainer1.SplitterDistance = 275;
            }
        }
        private void btmM_LoadedRecipes_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("Button Loaded Recipes clicked. m_ModusTreeView = 0.");
            // Mode 0 marks loaded recipes as the current tree source for other code that reads
            // m_ModusTreeView.
            m_ModusTreeView = 0;
            // Only the active source button gets the highlight color, and the other three go back
            // to the system control color.
            btmM_LoadedRecipes.BackColor = GlobalVars.BackGroundColor;
            btnM_RecipesPersonalDB.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipeSuggestion.BackColor = System.Drawing.SystemColors.Control;
            btnM_PublicLibrary.BackColor = System.Drawing.SystemColors.Control;
            // Clearing before InitializeTreeView keeps nodes from the previous source out of the
            // new tree.
            treeView1.Nodes.Clear();
            InitializeTreeView("Geladen Recepten");
            AddAllLoadedRecipesToTreeView();
            // Only the loaded-recipes view expands the recipe index and sets node colors and
            // images after filling.
            ExpandTreeViewNode_RecipeIndex();
            SetColorsTreeViewNodes();
            UpdateTreeViewNodeImages();
            MessageToStatusBar("Geladen Recepten getoond.");
        }
        private void btnM_RecipesPersonalDB_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("Button Recipes Personal Data Base clicked. m_ModusTreeView = 1.");
            // Mode 1 marks the personal database as the source.
            m_ModusTreeView = 1;
            btmM_LoadedRecipes.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipesPersonalDB.BackColor = GlobalVars.BackGroundColor;
            btnM_RecipeSuggestion.BackColor = System.Drawing.SystemColors.Control;
            btnM_PublicLibrary.BackColor = System.Drawing.SystemColors.Control;
            treeView1.Nodes.Clear();
            InitializeTreeView("Recepten Persoonlijke Database");
            AddPersonalRecipesToTreeView();
            MessageToStatusBar("Recepten uit Persoonlijke Database opgehaald en getoond.");
        }
        private void btnM_RecipeSuggestion_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("Button Recipe Suggestions clicked. m_ModusTreeView = 2.");
            // Mode 2 marks per-style recipe suggestions as the source.
            m_ModusTreeView = 2;
            btmM_LoadedRecipes.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipesPersonalDB.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipeSuggestion.BackColor = GlobalVars.BackGroundColor;
            btnM_PublicLibrary.BackColor = System.Drawing.SystemColors.Control;
            treeView1.Nodes.Clear();
            InitializeTreeView("Recept Suggestie per Bierstijl");
            AddAllRecipeSuggestionsToTreeView();
        }
        private void btnM_PublicLibrary_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("Button Recipes from Public Library clicked. m_ModusTreeView = 3.");
            // Mode 3 marks the public library as the source.
            m_ModusTreeView = 3;
            btmM_LoadedRecipes.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipesPersonalDB.BackColor = System.Drawing.SystemColors.Control;
            btnM_RecipeSuggestion.BackColor = System.Drawing.SystemColors.Control;
            btnM_PublicLibrary.BackColor = GlobalVars.BackGroundColor;
            treeView1.Nodes.Clear();
            InitializeTreeView("Recepten Public Library");
            AddRecipesPublicLibraryToTreeView();
        }
        private void tabControl1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, before the base Form
            // cleans up.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
    }
}
