/*
 * Converts a recipe file from one format to another. The source path, typed or picked by browsing,
 * and the chosen format together set the destination path through SetDestination, which runs
 * whenever either of them changes. Converting reads the file with the RecipeDataExchange reader
 * that matches its extension, refuses a format that cannot hold the recipe's number of splits, and
 * writes with the writer for the selected format. Any exception raised while reading or writing is
 * logged and reported in the status label instead of leaving the handler.
 */
using System;
using System.IO;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Recept Converteren", opened by the main form's menu mnuConvertRecipe. Reads a recipe
    /// file (.bro, .kbg or .xml, by its extension) with RecipeDataExchange and writes it in the
    /// chosen format. As in SaveRecipeAs, an XML file holds one split and a KBG file at most two.
    /// </summary>
    public partial class fclsFileConverter : Form
    {
        /// <summary>
        /// This array is indexed by cmbFC_Format.SelectedIndex, so its order must match the choices
        /// added in the constructor: BRO, KBG, XML.
        /// </summary>
        private static readonly string[] Extensions = { ".bro", ".kbg", ".xml" };

        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox txtFC_Source;
        private ComboBox cmbFC_Format;
        private TextBox txtFC_Destination;

        public fclsFileConverter()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Recept Converteren", 5);
            txtFC_Source = ToolWindowLayout.AddField(this, "Recept", 0);
            ToolWindowLayout.AddButton(this, "&Bladeren...", 1, 1, btnFC_Browse_Click);
            cmbFC_Format = ToolWindowLayout.AddChoice(this, "Converteren naar", 2, "BRO bestand", "KBG bestand", "XML bestand");
            txtFC_Destination = ToolWindowLayout.AddField(this, "Nieuw bestand", 3);
            ToolWindowLayout.AddButton(this, "&Converteren", 4, 0, btnFC_Convert_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 4, 1, (sender, e) => this.Close());
            cmbFC_Format.SelectedIndexChanged += (sender, e) => SetDestination();
            txtFC_Source.TextChanged += (sender, e) => SetDestination();
        }

        /// <summary>
        /// The new file is the recipe file with the extension of the chosen format.
        /// </summary>
        private void SetDestination()
        {
            // An empty source path leaves the destination field as it was.
            if (txtFC_Source.Text.Length > 0)
            {
                // For example, Tripel.kbg with "XML bestand" chosen becomes Tripel.xml in the same
                // folder.
                txtFC_Destination.Text = Path.ChangeExtension(txtFC_Source.Text, Extensions[cmbFC_Format.SelectedIndex]);
            }
        }

        private void btnFC_Browse_Click(object sender, EventArgs e)
        {
            // The filter order differs from the Extensions order. That does no harm, because the
            // dialog only picks the source, and its extension is read again when converting.
            using (OpenFileDialog ofdRecipe = new OpenFileDialog { Filter = "BRO bestanden|*.bro|XML bestanden|*.xml|KBG bestanden|*.kbg", InitialDirectory = GlobalVars.RecipesPath })
            {
                if (ofdRecipe.ShowDialog() == DialogResult.OK)
                {
                    // Setting Text raises TextChanged, so the destination path updates at once.
                    txtFC_Source.Text = ofdRecipe.FileName;
                }
            }
        }

        private void btnFC_Convert_Click(object sender, EventArgs e)
        {
            // A missing source is reported before any reader runs.
            if (!File.Exists(txtFC_Source.Text))
            {
                toolStripStatusLabel1.Text = txtFC_Source.Text + " bestaat niet!";
                return;
            }
            try
            {
                Recipe R;
                // ToLower lets ".KBG" match too. Any other extension, including ".bro", goes to
                // the BRO reader.
                switch (Path.GetExtension(txtFC_Source.Text).ToLower())
                {
                    case ".kbg":
                        R = RecipeDataExchange.OpenRecipeKBG(txtFC_Source.Text);
                        break;
                    case ".xml":
                        R = RecipeDataExchange.OpenRecipeXML(txtFC_Source.Text);
                        break;
                    default:
                        R = RecipeDataExchange.OpenRecipeBRO(txtFC_Source.Text);
                        break;
                }
                // Index 2 (XML) allows one split and index 1 (KBG) allows two. So a three-split
                // recipe is refused for both formats, a two-split recipe only for XML, and BRO has
                // no limit here.
                if ((cmbFC_Format.SelectedIndex == 2 && R.RecipeGeneral.Splits > 1) || (cmbFC_Format.SelectedIndex == 1 && R.RecipeGeneral.Splits > 2))
                {
                    toolStripStatusLabel1.Text = "Een recept met " + R.RecipeGeneral.Splits.ToString() + " delen kan niet als " + cmbFC_Format.Text + " worden opgeslagen!";
                    return;
                }
                switch (cmbFC_Format.SelectedIndex)
                {
                    case 1:
                        RecipeDataExchange.SaveRecipeKBG(R, txtFC_Destination.Text);
                        break;
                    case 2:
                        RecipeDataExchange.SaveRecipeXML(R, txtFC_Destination.Text);
                        break;
                    // Index 0, BRO, lands here, as would any other index.
                    default:
                        RecipeDataExchange.SaveRecipeBRO(R, txtFC_Destination.Text);
                        break;
                }
                // Success is logged only after the writer returns without an exception.
                Logger.LogEvent("   " + txtFC_Source.Text + " converted to " + txtFC_Destination.Text + ".");
                toolStripStatusLabel1.Text = txtFC_Source.Text + " geconverteerd naar " + txtFC_Destination.Text + ".";
            }
            catch (Exception ex)
            {
                // The full exception text goes to the error log, while the event log and the
                // status label only point there.
                Logger.LogError("fclsFileConverter.btnFC_Convert_Click " + ex.ToString());
                Logger.LogEvent("Error in fclsFileConverter.btnFC_Convert_Click! See also Error Log.");
                toolStripStatusLabel1.Text = "Een fout is opgetreden en afgehandeld! Zie Error log.";
            }
        }
    }
}
