/*
 * Records seven tasting scales, an observation date and a note for each part of the current
 * recipe, keeping every part as an entry of the shared GlobalVars.ListCharacteristics. The value
 * labels beside the sliders carry the data in both directions: ShowCharacteristics turns stored
 * texts into slider positions and labels, each Scroll handler turns a position back into a label
 * text, and OK copies those label texts into the entry at Order. After the last part, OK hands the
 * whole list to the recipe, sets its status bit, recalculates it and closes the form. Closing runs
 * FormClosing and then FormClosed, which use the two public flags to tell a completing OK from
 * Cancel or the X. The recipe wizard state lives in GlobalVars.RecipeWizzard, which the wizard
 * checkbox, Cancel and an X close all write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace BROdeLuxe
{
    /// <summary>
    /// Screen for entering the tasting characteristics of a recipe, one part at a time. Each OK
    /// stores the part on screen into GlobalVars.ListCharacteristics[Order] and moves to the next
    /// part. After the last of Splits parts, the list goes into the recipe, the recipe is
    /// recalculated and the form closes.
    /// </summary>
    public class fclsRecipeCharacteristics : Form
    {
        #region Declarations
        /// <summary>
        /// True only after the last part has been saved and the recipe recalculated. Read in
        /// FormClosed to refresh the main screen.
        /// </summary>
        public bool m_booOKPressed = false;
        /// <summary>
        /// Starts true and is cleared only by the OK and Cancel buttons. This lets FormClosing tell
        /// a close by the title-bar X, or any other route, from a button close.
        /// </summary>
        public bool m_booXClicked = true;

        /// <summary>
        /// Zero-based index of the part being edited in GlobalVars.ListCharacteristics. The
        /// constructor already shows part 0, so call ShowCharacteristics again after changing it
        /// from outside.
        /// </summary>
        public int Order = 0;

        /// <summary>
        /// Holds the evaluation form opened when going backwards in the wizard.
        /// </summary>
        private System.Windows.Forms.Form frmOpenEvaluation;
        /// <summary>
        /// Holds the tooltip component, so disposing this container in Dispose also releases the
        /// tooltip.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Button btnCharacteristics_Cancel;
        private Button btnCharacteristics_OK;
        private PictureBox pictureBox1;
        private ToolTip toolTip1;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        /// <summary>
        /// The seven name labels in front of the sliders. CheckInput turns them red or black as a
        /// group, and each Enter and Leave handler changes the colour of only its own pair.
        /// </summary>
        private Label lblKleur;
        private Label lblHelderheid;
        private Label lblSchuim;
        private Label lblSchuimStabiliteit;
        private Label lblBody;
        private Label lblMondgevoel;
        private Label lblKoolzuur;
        /// <summary>
        /// The seven value labels. Their Text, not the slider Value, is what OK stores, and it is
        /// also copied into a new entry for the next part, so each must show a text from its own
        /// scale.
        /// </summary>
        private Label lblKleurR;
        private Label lblHelderheidR;
        private Label lblSchuimR;
        private Label lblSchuimStabiliteitR;
        private Label lblBodyR;
        private Label lblMondGevoelR;
        private Label lblKoolzuurR;
        /// <summary>
        /// A caption for the calendar. Nothing outside InitializeComponent reads or changes it.
        /// </summary>
        private Label lblTimeStamp;
        /// <summary>
        /// OK reads only SelectionRange.Start, so selecting a range of several days stores its
        /// first day.
        /// </summary>
        private MonthCalendar monthcalObservationDate;
        private Label lblNote;
        /// <summary>
        /// Multiline with MaxLength 512 from the designer. Apostrophes are dropped while typing by
        /// txtNote_KeyPress, and line breaks are stored as a marker.
        /// </summary>
        private TextBox txtNote;
        /// <summary>
        /// Mirrors GlobalVars.RecipeWizzard. Ticking or clearing it writes that global at once,
        /// before OK or Cancel is pressed.
        /// </summary>
        private CheckBox chbToggleWizard;
        /// <summary>
        /// Not saved with the recipe. Its tick matters only while FormClosed runs.
        /// </summary>
        private CheckBox chbWizardBackwards;
        /// <summary>
        /// Each slider has LargeChange 1, so a page step moves a single position, and its Value is
        /// the index into the text list of its Scroll handler.
        /// </summary>
        private TrackBar hsbKleur;
        private TrackBar hsbHelderheid;
        private TrackBar hsbSchuim;
        private TrackBar hsbSchuimStabiliteit;
        /// <summary>
        /// Its Text is rewritten for every part by ShowCharacteristics, and its border is drawn by
        /// groupBox1_Paint, which measures that Text to leave a gap.
        /// </summary>
        private GroupBox groupBox1;
        private TrackBar hsbBody;
        private TrackBar hsbMondGevoel;
        private TrackBar hsbKoolzuur;
        #endregion

        #region Form functions

        /// <summary>
        /// InitializeComponent must run first, because the later calls use its controls and
        /// CheckedChanged must already be wired. When the wizard is on, setting the checkbox in
        /// CheckRecipeWizard fires that handler, which also prepares the help variables. The status
        /// text it writes is overwritten below.
        /// </summary>
        public fclsRecipeCharacteristics()
        {
            InitializeComponent();
            // Opening marker in the log. FormClosed writes the matching closing marker.
            Logger.LogEvent(">>>RecipeCharacteristics opened");
            // Replaces the designer's Wheat with the shared colour once, at construction.
            SetbackGroundColor();
            CheckRecipeWizard();
            // Fills the controls with part 0, or adds a default entry when the list is empty,
            // before the title is built.
            ShowCharacteristics();
            // GlobalVars.RecipeIndex must point at a valid recipe before the form is built.
            this.Text = "Karakteristieken " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            toolStripStatusLabel1.Text = "Karakteristieken " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";
        }
        /// <summary>
        /// Runs once, from the constructor, so a later change of GlobalVars.BackGroundColor does
        /// not reach a form that is already open.
        /// </summary>
        private void SetbackGroundColor()
        {
            this.BackColor = GlobalVars.BackGroundColor;
        }
        /// <summary>
        /// The Terugwaarts box is visible only while the wizard is on. Its tick is read in
        /// FormClosed.
        /// </summary>
        private void CheckRecipeWizard()
        {
            // The designer leaves the box unchecked, and assigning Checked raises CheckedChanged
            // only when the value changes, so the handler runs here only when the wizard is on.
            chbToggleWizard.Checked = GlobalVars.RecipeWizzard;
            if (chbToggleWizard.Checked)
            {
                // Set here as well as in the handler, so the result is the same whichever of the
                // two ran last.
                chbWizardBackwards.Visible = true;
            }
            else
            {
                // With the wizard off the handler does not run at all, so this line is what hides
                // the box, which the designer leaves visible.
                chbWizardBackwards.Visible = false;
            }
            Logger.LogEvent("   Recipe Wizard is " + GlobalVars.RecipeWizzard.ToString());
        }

        /// <summary>
        /// Reads the entry at Order from GlobalVars and writes the controls. It runs from the
        /// constructor and from OK while parts remain, and it never writes the entry itself, except
        /// by adding one to an empty list.
        /// </summary>
        public void ShowCharacteristics()
        {
            // GetType().ToString() logs the namespace-qualified class name.
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowCharacteristics fired.");
            // With an empty list the designer defaults stay and a default entry is added. Otherwise
            // Order must be a valid index into the list.
            if (GlobalVars.ListCharacteristics.Count > 0)
            {

                // The part number appears only for a PartyGyling recipe. Without that flag the
                // title carries no number even when Splits is above 1.
                if (!GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling)
                {
                    groupBox1.Text = " Karakteristieken ";
                }
                else
                {
                    // The part number is shown one-based, so Order 0 appears as deel 1.
                    groupBox1.Text = " Karakteristieken multibrouw bier, deel " + (Order + 1).ToString() + " ";
                }
                // SetDate selects this single date and moves the calendar view to its month, so OK
                // reads it back through SelectionRange.Start unless the user picks another day.
                monthcalObservationDate.SetDate(GlobalVars.ListCharacteristics[Order].ObservationDate);
                // Bolded dates are added, not replaced, so every date shown on this form so far
                // stays bold.
                monthcalObservationDate.AddBoldedDate(GlobalVars.ListCharacteristics[Order].ObservationDate);
                // Each switch turns stored text back into a slider position and its label. The
                // texts must match the Scroll handlers word for word, because the label text is
                // what OK saves. Text that matches no case leaves the slider and label as they
                // were: the designer defaults on first load, or the values of the part shown
                // before.
                switch (GlobalVars.ListCharacteristics[Order].Colour)
                {
                    case "bleek":
                        // Both Value and label are set because assigning Value in code does not
                        // raise Scroll, so the handler that writes the label does not run.
                        this.hsbKleur.Value = 0;
                        this.lblKleurR.Text = "bleek";
                        break;
                    case "lichtblond":
                        this.hsbKleur.Value = 1;
                        this.lblKleurR.Text = "lichtblond";
                        break;
                    case "blond":
                        this.hsbKleur.Value = 2;
                        this.lblKleurR.Text = "blond";
                        break;
                    case "geel":
                        this.hsbKleur.Value = 3;
                        this.lblKleurR.Text = "geel";
                        break;
                    case "goud":
                        this.hsbKleur.Value = 4;
                        this.lblKleurR.Text = "goud";
                        break;
                    case "amber koper":
                        this.hsbKleur.Value = 5;
                        this.lblKleurR.Text = "amber koper";
                        break;
                    case "donker koper":
                        this.hsbKleur.Value = 6;
                        this.lblKleurR.Text = "donker koper";
                        break;
                    case "bruin":
                        this.hsbKleur.Value = 7;
                        this.lblKleurR.Text = "bruin";
                        break;
                    case "rood":
                        this.hsbKleur.Value = 8;
                        this.lblKleurR.Text = "rood";
                        break;
                    case "robijn rood":
                        this.hsbKleur.Value = 9;
                        this.lblKleurR.Text = "robijn rood";
                        break;
                    // Here the label is set before the slider. The order makes no difference,
                    // because neither assignment raises Scroll.
                    case "zwart (doorschijnend)":
                        this.lblKleurR.Text = "zwart (doorschijnend)";
                        this.hsbKleur.Value = 10;
                        break;
                    case "zwart (niet doorschijnend)":
                        // 11 is the top position, matching hsbKleur.Maximum 11 in the designer. A
                        // TrackBar rejects a Value above its Maximum with an
                        // ArgumentOutOfRangeException, so this scale and the designer must grow
                        // together.
                        this.hsbKleur.Value = 11;
                        this.lblKleurR.Text = "zwart (niet doorschijnend)";
                        break;
                }
                // No Maximum is set for this slider in the designer, so it keeps the TrackBar
                // default of 10. That matches the eleven entries 0 to 10.
                switch (GlobalVars.ListCharacteristics[Order].Clearity)
                {
                    case "briljant":
                        this.hsbHelderheid.Value = 0;
                        this.lblHelderheidR.Text = "briljant";
                        break;
                    case "briljant/helder":
                        this.hsbHelderheid.Value = 1;
                        this.lblHelderheidR.Text = "briljant/helder";
                        break;
                    case "helder":
                        this.hsbHelderheid.Value = 2;
                        this.lblHelderheidR.Text = "helder";
                        break;
                    case "helder/tweeschijn":
                        this.hsbHelderheid.Value = 3;
                        this.lblHelderheidR.Text = "helder/tweeschijn";
                        break;
                    case "tweeschijn":
                        this.hsbHelderheid.Value = 4;
                        this.lblHelderheidR.Text = "tweeschijn";
                        break;
                    case "tweeschijn/mistig":
                        this.hsbHelderheid.Value = 5;
                        this.lblHelderheidR.Text = "tweeschijn/mistig";
                        break;
                    case "mistig":
                        this.hsbHelderheid.Value = 6;
                        this.lblHelderheidR.Text = "mistig";
                        break;
                    case "mistig/troebel":
                        this.hsbHelderheid.Value = 7;
                        this.lblHelderheidR.Text = "mistig/troebel";
                        break;
                    case "troebel":
                        this.hsbHelderheid.Value = 8;
                        this.lblHelderheidR.Text = "troebel";
                        break;
                    case "troebel/melkachtig":
                        this.hsbHelderheid.Value = 9;
                        this.lblHelderheidR.Text = "troebel/melkachtig";
                        break;
                    case "melkachtig":
                        // 10 is the highest position this slider takes, the TrackBar default
                        // Maximum.
                        this.hsbHelderheid.Value = 10;
                        this.lblHelderheidR.Text = "melkachtig";
                        break;
                }
                // Seven texts on positions 0 to 6, matching hsbSchuim.Maximum 6. Example: a stored
                // "slagroom/ongelijkmatig" puts the slider at 3 and the same text in lblSchuimR.
                switch (GlobalVars.ListCharacteristics[Order].Foam)
                {
                    case "mousse":
                        this.hsbSchuim.Value = 0;
                        this.lblSchuimR.Text = "mousse";
                        break;
                    case "mousse/slagroom":
                        this.hsbSchuim.Value = 1;
                        this.lblSchuimR.Text = "mousse/slagroom";
                        break;
                    case "slagroom":
                        this.hsbSchuim.Value = 2;
                        this.lblSchuimR.Text = "slagroom";
                        break;
                    case "slagroom/ongelijkmatig":
                        this.hsbSchuim.Value = 3;
                        this.lblSchuimR.Text = "slagroom/ongelijkmatig";
                        break;
                    case "ongelijkmatig":
                        this.hsbSchuim.Value = 4;
                        this.lblSchuimR.Text = "ongelijkmatig";
                        break;
                    case "ongelijkmatig/grove bellen":
                        this.hsbSchuim.Value = 5;
                        this.lblSchuimR.Text = "ongelijkmatig/grove bellen";
                        break;
                    case "grove bellen":
                        this.hsbSchuim.Value = 6;
                        this.lblSchuimR.Text = "grove bellen";
                        break;
                }
                // Nine texts on positions 0 to 8, matching hsbSchuimStabiliteit.Maximum 8. Odd
                // positions hold the two-word steps between neighbours, for example "laagje/ring"
                // at 3 between "laagje" at 2 and "ring" at 4.
                switch (GlobalVars.ListCharacteristics[Order].FoamStability)
                {
                    case "blijvende laag":
                        this.hsbSchuimStabiliteit.Value = 0;
                        this.lblSchuimStabiliteitR.Text = "blijvende laag";
                        break;
                    case "blijvende laag/laagje":
                        this.hsbSchuimStabiliteit.Value = 1;
                        this.lblSchuimStabiliteitR.Text = "blijvende laag/laagje";
                        break;
                    case "laagje":
                        this.hsbSchuimStabiliteit.Value = 2;
                        this.lblSchuimStabiliteitR.Text = "laagje";
                        break;
                    case "laagje/ring":
                        this.hsbSchuimStabiliteit.Value = 3;
                        this.lblSchuimStabiliteitR.Text = "laagje/ring";
                        break;
                    case "ring":
                        this.hsbSchuimStabiliteit.Value = 4;
                        this.lblSchuimStabiliteitR.Text = "ring";
                        break;
                    case "ring/ringetje":
                        this.hsbSchuimStabiliteit.Value = 5;
                        this.lblSchuimStabiliteitR.Text = "ring/ringetje";
                        break;
                    case "ringetje":
                        this.hsbSchuimStabiliteit.Value = 6;
                        this.lblSchuimStabiliteitR.Text = "ringetje";
                        break;
                    case "ringetje/cola-achtig":
                        this.hsbSchuimStabiliteit.Value = 7;
                        this.lblSchuimStabiliteitR.Text = "ringetje/cola-achtig";
                        break;
                    case "cola-achtig":
                        this.hsbSchuimStabiliteit.Value = 8;
                        this.lblSchuimStabiliteitR.Text = "cola-achtig";
                        break;
                }
                // Seven texts on positions 0 to 6, matching hsbBody.Maximum 6.
                switch (GlobalVars.ListCharacteristics[Order].Body)
                {
                    case "dun":
                        this.hsbBody.Value = 0;
                        this.lblBodyR.Text = "dun";
                        break;
                    case "dun/medium":
                        this.hsbBody.Value = 1;
                        this.lblBodyR.Text = "dun/medium";
                        break;
                    case "medium":
                        this.hsbBody.Value = 2;
                        this.lblBodyR.Text = "medium";
                        break;
                    case "medium/tamelijk vol":
                        this.hsbBody.Value = 3;
                        this.lblBodyR.Text = "medium/tamelijk vol";
                        break;
                    case "tamelijk vol":
                        this.hsbBody.Value = 4;
                        this.lblBodyR.Text = "tamelijk vol";
                        break;
                    case "tamelijk vol/vol":
                        this.hsbBody.Value = 5;
                        this.lblBodyR.Text = "tamelijk vol/vol";
                        break;
                    case "vol":
                        this.hsbBody.Value = 6;
                        this.lblBodyR.Text = "vol";
                        break;
                }
                // Eight texts on positions 0 to 7, matching hsbMondGevoel.Maximum 7. Unlike the
                // other scales this one has no slash steps between neighbours.
                switch (GlobalVars.ListCharacteristics[Order].MouthFeel)
                {
                    case "plakkend":
                        this.hsbMondGevoel.Value = 0;
                        this.lblMondGevoelR.Text = "plakkend";
                        break;
                    case "plakkerig":
                        this.hsbMondGevoel.Value = 1;
                        this.lblMondGevoelR.Text = "plakkerig";
                        break;
                    case "droog":
                        this.hsbMondGevoel.Value = 2;
                        this.lblMondGevoelR.Text = "droog";
                        break;
                    case "branderig":
                        this.hsbMondGevoel.Value = 3;
                        this.lblMondGevoelR.Text = "branderig";
                        break;
                    case "samentrekkend":
                        this.hsbMondGevoel.Value = 4;
                        this.lblMondGevoelR.Text = "samentrekkend";
                        break;
                    case "metaal":
                        this.hsbMondGevoel.Value = 5;
                        this.lblMondGevoelR.Text = "metaal";
                        break;
                    case "wrang":
                        this.hsbMondGevoel.Value = 6;
                        this.lblMondGevoelR.Text = "wrang";
                        break;
                    case "alcoholwarmend":
                        this.hsbMondGevoel.Value = 7;
                        this.lblMondGevoelR.Text = "alcoholwarmend";
                        break;
                }
                // Seven texts on positions 0 to 6, matching hsbKoolzuur.Maximum 6. Example:
                // "tamelijk veel/veel" sets the slider to 5.
                switch (GlobalVars.ListCharacteristics[Order].Carbonation)
                {
                    case "weinig":
                        this.hsbKoolzuur.Value = 0;
                        this.lblKoolzuurR.Text = "weinig";
                        break;
                    case "weinig/normaal":
                        this.hsbKoolzuur.Value = 1;
                        this.lblKoolzuurR.Text = "weinig/normaal";
                        break;
                    case "normaal":
                        this.hsbKoolzuur.Value = 2;
                        this.lblKoolzuurR.Text = "normaal";
                        break;
                    case "normaal/tamelijk veel":
                        this.hsbKoolzuur.Value = 3;
                        this.lblKoolzuurR.Text = "normaal/tamelijk veel";
                        break;
                    case "tamelijk veel":
                        this.hsbKoolzuur.Value = 4;
                        this.lblKoolzuurR.Text = "tamelijk veel";
                        break;
                    case "tamelijk veel/veel":
                        this.hsbKoolzuur.Value = 5;
                        this.lblKoolzuurR.Text = "tamelijk veel/veel";
                        break;
                    case "veel":
                        this.hsbKoolzuur.Value = 6;
                        this.lblKoolzuurR.Text = "veel";
                        break;
                }
                // A null note leaves the box unchanged.
                if (GlobalVars.ListCharacteristics[Order].Note != null)
                {
                    // Notes over 511 characters are cut to their first 511 before the marker is
                    // turned back into line breaks.
                    if (GlobalVars.ListCharacteristics[Order].Note.Length > 511)
                    {
                        // Example: a stored note of 600 characters shows characters 0 to 510. A
                        // marker whose two characters fall across the cut leaves a single "|" at
                        // the end of the box, because only the whole "|^" is replaced.
                        txtNote.Text = GlobalVars.ListCharacteristics[Order].Note.Substring(0, 511);
                        // The marker and Environment.NewLine are both two characters on Windows,
                        // so the replace keeps the length at 511 or less.
                        txtNote.Text = txtNote.Text.Replace("|^", Environment.NewLine);
                    }
                    else
                    {
                        // Notes of 511 characters or fewer are shown whole.
                        txtNote.Text = GlobalVars.ListCharacteristics[Order].Note;
                        if (txtNote.Text != null)
                            txtNote.Text = txtNote.Text.Replace("|^", Environment.NewLine);
                    }
                }
            }
            else
            {
                // A new recipe has no characteristics yet: one default entry for the first part, as
                // the evaluation window does, gives OK an entry to write to.
                GlobalVars.ListCharacteristics.Add(BRO.Characteristics.NewCharacteristics());
            }
        }

        #region Validation
        /// <summary>
        /// Returns false when nothing has been chosen. In that case all seven name labels turn red
        /// and the status text says so. On success the labels go back to black.
        /// </summary>
        public bool CheckInput()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput fired.");
            // Both branches assign it again, so this start value is never what gets returned.
            bool booRetval = true;
            // Input is rejected only when all seven sliders sit at position 0, the first entry of
            // every scale. Moving any one slider anywhere is enough to pass.
            if (hsbKleur.Value == 0 && hsbHelderheid.Value == 0 && hsbSchuim.Value == 0 &&
                hsbSchuimStabiliteit.Value == 0 && hsbBody.Value == 0 && hsbMondGevoel.Value == 0 && 
                hsbKoolzuur.Value == 0)
            {
                // Example: a new entry left at the designer positions, with only a date picked or
                // a note typed, is rejected, because the date and the note take no part in this
                // test.
                lblKleur.ForeColor = Color.Red;
                lblHelderheid.ForeColor = Color.Red;
                lblSchuim.ForeColor = Color.Red;
                lblSchuimStabiliteit.ForeColor = Color.Red;
                lblBody.ForeColor = Color.Red;
                lblMondgevoel.ForeColor = Color.Red;
                lblKoolzuur.ForeColor = Color.Red;
                booRetval = false;
                Logger.LogEvent("   None of the fields selected!");
                toolStripStatusLabel1.Text = "Geen enkele selectie gemaakt!";
            }
            else
            {
                // Clears the red of an earlier failed attempt. The value labels are left as they
                // are.
                lblKleur.ForeColor = Color.Black;
                lblHelderheid.ForeColor = Color.Black;
                lblSchuim.ForeColor = Color.Black;
                lblSchuimStabiliteit.ForeColor = Color.Black;
                lblBody.ForeColor = Color.Black;
                lblMondgevoel.ForeColor = Color.Black;
                lblKoolzuur.ForeColor = Color.Black;
                booRetval = true;
            }
            // The result is logged on both paths before it is returned.
            Logger.LogEvent("   fclsRecipeCharacteristics.CheckInput returns " + booRetval.ToString() + "!");
            return  booRetval;
        }

        #endregion

        #region Form buttons

        /// <summary>
        /// Cancel ends the wizard and closes without saving the part on screen. Parts already saved
        /// with OK stay in GlobalVars.ListCharacteristics, but the recipe status is not set and no
        /// recalculation runs.
        /// </summary>
        private void btnCharacteristics_Cancel_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + this.btnCharacteristics_Cancel.Text + " pressed.");
            // Writes the shared flag, so FormClosed opens no evaluation screen even when
            // Terugwaarts is ticked.
            GlobalVars.RecipeWizzard = false;
            m_booOKPressed = false;
            // Cleared before Close so that FormClosing takes this as a button close and does not
            // log an X close.
            m_booXClicked = false;
            Close();
        }
        private void btnCharacteristics_OK_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + this.btnCharacteristics_OK.Text + " pressed.");

            // On failure nothing is stored, Order stays put and the form stays open for
            // correction.
            if (!CheckInput())
            {
                // Only the log line is written here. CheckInput has already coloured the labels
                // and set the status text.
                Logger.LogEvent("   CheckInput() == false or TotallMash == 0");
            }
            else
            {
                // The recipe is marked changed before the write, so it stays marked even if the
                // write below fails.
                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                // A failure while storing is logged and not rethrown, and Order still advances
                // below.
                try
                {
                    // If one of these assignments throws, the fields written before it keep their
                    // new values and the later ones keep the old, because nothing is rolled back.
                    GlobalVars.ListCharacteristics[Order].Colour = this.lblKleurR.Text;
                    GlobalVars.ListCharacteristics[Order].Clearity = this.lblHelderheidR.Text;
                    GlobalVars.ListCharacteristics[Order].Foam = this.lblSchuimR.Text;
                    GlobalVars.ListCharacteristics[Order].FoamStability = this.lblSchuimStabiliteitR.Text;
                    GlobalVars.ListCharacteristics[Order].Body = this.lblBodyR.Text;
                    GlobalVars.ListCharacteristics[Order].MouthFeel = this.lblMondGevoelR.Text;
                    GlobalVars.ListCharacteristics[Order].Carbonation = this.lblKoolzuurR.Text;
                    // Only the date part is kept, so no time of day reaches the stored
                    // observation.
                    DateTime timeStamp = Convert.ToDateTime(this.monthcalObservationDate.SelectionRange.Start);
                    GlobalVars.ListCharacteristics[Order].ObservationDate = timeStamp.Date;
                    // Line breaks are stored as the two-character marker "|^". ShowCharacteristics
                    // turns them back into Environment.NewLine, so both sides must use the same
                    // marker.
                    GlobalVars.ListCharacteristics[Order].Note = this.txtNote.Text.Replace(Environment.NewLine, "|^");
                    // The part is logged one-based, the same numbering as the group title.
                    Logger.LogEvent("   Split: " + (Order + 1).ToString());
                    Logger.LogEvent("   Colour: " + this.lblKleurR.Text);
                    Logger.LogEvent("   Clearity: " + this.lblHelderheidR.Text);
                    Logger.LogEvent("   Foam: " + this.lblSchuimR.Text);
                    Logger.LogEvent("   FoamStability: " + this.lblSchuimStabiliteitR.Text);
                    Logger.LogEvent("   Body: " + this.lblBodyR.Text);
                    Logger.LogEvent("   MouthFeel: " + lblMondGevoelR.Text);
                    Logger.LogEvent("   Carbonation: " + this.lblKoolzuurR.Text);
                    // "MMM" writes the month name in the current culture, so the logged date reads
                    // differently on machines with another language.
                    Logger.LogEvent("   ObservationDate: " + this.monthcalObservationDate.SelectionRange.Start.ToString("dd MMM yyyy"));
                    // Logged with the same marker as stored, so the note shows up in the log
                    // without line breaks from the box.
                    Logger.LogEvent("   Note: " + this.txtNote.Text.Replace(Environment.NewLine, "|^"));
                }
                catch (Exception ex)
                {
                    Logger.LogEvent("   Error in fclsRecipeCharacteristics.btnCharacteristics_OK_Click! See also Error log.");
                    // ex.ToString() includes the exception type, message and stack trace.
                    Logger.LogError(ex.ToString());
                }
                // Order counts finished parts. With Splits 3, parts 0, 1 and 2 are entered, and
                // after the third OK Order is 3 and the recipe is completed. With Splits 0 or 1,
                // the first OK completes it.
                Order++;
                if (Order >= GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits)
                {
                    // Bit 9 (value 512) marks the characteristics as entered. The test keeps it
                    // from being added twice, because adding 512 to a status that already has it
                    // would carry into bit 10. Example: Status 3 becomes 515, and a second pass
                    // leaves 515.
                    if (((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 512) != 512))
                    {
                        // Math.Pow returns the double 512, converted to the int 512 before it is
                        // added.
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].Status += System.Convert.ToInt32(System.Math.Pow(2, 9));
                    }
                    // The list is handed to the recipe only after the last part. The whole recipe
                    // is then recalculated and replaced in place.
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics = GlobalVars.ListCharacteristics;
                    GlobalVars.Recipes[GlobalVars.RecipeIndex] = BRO.Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    // Both flags are set before Close, so FormClosing sees a button close rather
                    // than the X, and FormClosed refreshes the main screen.
                    m_booOKPressed = true;
                    m_booXClicked = false;
                    // Close raises FormClosing and then FormClosed before this handler returns, so
                    // both flags must already be set.
                    Close();
                }
                else
                {
                    // A new entry is added only when the list holds fewer entries than parts. An
                    // entry that already exists for the next part is shown as stored.
                    if (GlobalVars.ListCharacteristics.Count < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits)
                    {
                        // Maak een Characteristics object aan en vul het met standaard waarden

                        BRO.Characteristics characteristics = new BRO.Characteristics("", "", "", "", "", "", "", DateTime.Today, (byte)0, "");
                        // The new entry takes the label texts of the part just saved, so the next
                        // part opens at the same slider positions.
                        characteristics.Colour = this.lblKleurR.Text;
                        characteristics.Clearity = this.lblHelderheidR.Text;
                        characteristics.Foam = this.lblSchuimR.Text;
                        characteristics.FoamStability = this.lblSchuimStabiliteitR.Text;
                        characteristics.Body = this.lblBodyR.Text;
                        characteristics.MouthFeel = this.lblMondGevoelR.Text;
                        characteristics.Carbonation = this.lblKoolzuurR.Text;

                        // Appended at index Count. Order is at most Count here, because the entry
                        // at Order minus one was just written, so when Count equals Order this new
                        // entry is the one shown next. Example: Splits 3, after the first OK Order
                        // is 1 and a one-entry list grows to two.
                        GlobalVars.ListCharacteristics.Add(characteristics);
                    }
                    // Shows the entry at the new Order while the form stays open for the next
                    // part.
                    ShowCharacteristics();
                }
            }
        }
        #endregion

        #region Form Closing events
        /// <summary>
        /// Runs after FormClosing. With the wizard on and Terugwaarts ticked, the evaluation screen
        /// opens. Cancel and X have already turned the wizard off, so this happens only after the
        /// completing OK.
        /// </summary>
        private void fclsRecipeCharacteristics_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set on every close, by any route, before the wizard and OK checks below.
            GlobalVars.ClearMessageStatusBar = true;
            Logger.LogEvent("<<<RecipeCharacteristics closed");
            if (GlobalVars.RecipeWizzard && chbWizardBackwards.Checked)
            {
                // A new evaluation form each time. The field refers only to the latest one.
                frmOpenEvaluation = new fclsRecipeEvaluation();
                // Show opens it without blocking, so this form finishes closing while the
                // evaluation screen stays open.
                frmOpenEvaluation.Show();
            }
            if (m_booOKPressed)
            {
                // Flags the recipe screen for refresh and sets the main form's timer interval to
                // 10.
                fclsBROMain.frmBROMain.timer1.Interval = 10;
                // Set only when the last part was stored and the recipe recalculated, so a Cancel
                // or an X close leaves it unset even if earlier parts were saved.
                GlobalVars.UpdateRecipeGUI = true;
            }
        }
        #endregion

        #region HouseKeeping

        /// <summary>
        /// The Enter and Leave handlers highlight the focused slider's name and value in blue.
        /// Leave resets both to black, which also clears the red that CheckInput set on that one
        /// name label.
        /// </summary>
        private void hsbKleur_Enter(object sender, EventArgs e)
        {
            lblKleur.ForeColor = Color.Blue;
            lblKleurR.ForeColor = Color.Blue;
        }

        private void hsbKleur_Leave(object sender, EventArgs e)
        {
            lblKleur.ForeColor = Color.Black;
            lblKleurR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same blue and black pattern as the colour slider, here for clarity.
        /// </summary>
        private void hsbHelderheid_Enter(object sender, EventArgs e)
        {
            lblHelderheid.ForeColor = Color.Blue;
            lblHelderheidR.ForeColor = Color.Blue;
        }

        private void hsbHelderheid_Leave(object sender, EventArgs e)
        {
            lblHelderheid.ForeColor = Color.Black;
            lblHelderheidR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same pattern, for foam.
        /// </summary>
        private void hsbSchuim_Enter(object sender, EventArgs e)
        {
            lblSchuim.ForeColor = Color.Blue;
            lblSchuimR.ForeColor = Color.Blue;
        }

        private void hsbSchuim_Leave(object sender, EventArgs e)
        {
            lblSchuim.ForeColor = Color.Black;
            lblSchuimR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same pattern, for foam stability.
        /// </summary>
        private void hsbSchuimStabiliteit_Enter(object sender, EventArgs e)
        {
            lblSchuimStabiliteit.ForeColor = Color.Blue;
            lblSchuimStabiliteitR.ForeColor = Color.Blue;
        }

        private void hsbSchuimStabiliteit_Leave(object sender, EventArgs e)
        {
            lblSchuimStabiliteit.ForeColor = Color.Black;
            lblSchuimStabiliteitR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same pattern, for body.
        /// </summary>
        private void hsbBody_Enter(object sender, EventArgs e)
        {
            lblBody.ForeColor = Color.Blue;
            lblBodyR.ForeColor = Color.Blue;
        }

        private void hsbBody_Leave(object sender, EventArgs e)
        {
            lblBody.ForeColor = Color.Black;
            lblBodyR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same pattern, for mouthfeel. The name label is lblMondgevoel and the value label
        /// lblMondGevoelR, with different capitals.
        /// </summary>
        private void hsbMondGevoel_Enter(object sender, EventArgs e)
        {
            lblMondgevoel.ForeColor = Color.Blue;
            lblMondGevoelR.ForeColor = Color.Blue;
        }

        private void hsbMondGevoel_Leave(object sender, EventArgs e)
        {
            lblMondgevoel.ForeColor = Color.Black;
            lblMondGevoelR.ForeColor = Color.Black;
        }

        /// <summary>
        /// Same pattern, for carbonation.
        /// </summary>
        private void hsbKoolzuur_Enter(object sender, EventArgs e)
        {
            lblKoolzuur.ForeColor = Color.Blue;
            lblKoolzuurR.ForeColor = Color.Blue;
        }

        private void hsbKoolzuur_Leave(object sender, EventArgs e)
        {
            lblKoolzuur.ForeColor = Color.Black;
            lblKoolzuurR.ForeColor = Color.Black;
        }
        #endregion

        /// <summary>
        /// Maps the slider position to the label text that OK stores. The scale runs 0 to 11,
        /// matching the designer Maximum. Texts and order must match the Colour switch in
        /// ShowCharacteristics, and a value outside the cases leaves the label unchanged.
        /// </summary>
        private void hsbKleur_Scroll(object sender, EventArgs e)
        {
            // The log names this event hsbKleurChange, not the method name, so search the log for
            // that text.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbKleurChange fired.");
            // Example: dragging to 5 shows "amber koper", which ShowCharacteristics later maps
            // back to position 5 for the same part.
            switch (this.hsbKleur.Value)
            {
                case 0:
                    this.lblKleurR.Text = "bleek";
                    break;
                case 1:
                    this.lblKleurR.Text = "lichtblond";
                    break;
                case 2:
                    this.lblKleurR.Text = "blond";
                    break;
                case 3:
                    this.lblKleurR.Text = "geel";
                    break;
                case 4:
                    this.lblKleurR.Text = "goud";
                    break;
                case 5:
                    this.lblKleurR.Text = "amber koper";
                    break;
                case 6:
                    this.lblKleurR.Text = "donker koper";
                    break;
                case 7:
                    this.lblKleurR.Text = "bruin";
                    break;
                case 8:
                    this.lblKleurR.Text = "rood";
                    break;
                case 9:
                    this.lblKleurR.Text = "robijn rood";
                    break;
                case 10:
                    this.lblKleurR.Text = "zwart (doorschijnend)";
                    break;
                case 11:
                    this.lblKleurR.Text = "zwart (niet doorschijnend)";
                    break;
                default:
                    break;
            }
            // The status text echoes the label, so it repeats the previous text when the position
            // matched no case.
            toolStripStatusLabel1.Text = "Kleur karakateristiek " + this.lblKleurR.Text + " geselecteerd.";
        }

        /// <summary>
        /// The scale runs 0 to 10. Keep the texts in step with the Clearity switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbHelderheid_Scroll(object sender, EventArgs e)
        {
            // Logged as hsbHelderheid, without "_Scroll".
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbHelderheid fired.");
            // Example: position 3 gives "helder/tweeschijn", a step between helder at 2 and
            // tweeschijn at 4.
            switch (this.hsbHelderheid.Value)
            {
                case 0:
                    this.lblHelderheidR.Text = "briljant";
                    break;
                case 1:
                    this.lblHelderheidR.Text = "briljant/helder";
                    break;
                case 2:
                    this.lblHelderheidR.Text = "helder";
                    break;
                case 3:
                    this.lblHelderheidR.Text = "helder/tweeschijn";
                    break;
                case 4:
                    this.lblHelderheidR.Text = "tweeschijn";
                    break;
                case 5:
                    this.lblHelderheidR.Text = "tweeschijn/mistig";
                    break;
                case 6:
                    this.lblHelderheidR.Text = "mistig";
                    break;
                case 7:
                    this.lblHelderheidR.Text = "mistig/troebel";
                    break;
                case 8:
                    this.lblHelderheidR.Text = "troebel";
                    break;
                case 9:
                    this.lblHelderheidR.Text = "troebel/melkachtig";
                    break;
                case 10:
                    this.lblHelderheidR.Text = "melkachtig";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Helderheid karakateristiek " + this.lblHelderheidR.Text + " geselecteerd."; 
        }

        /// <summary>
        /// The scale runs 0 to 6. Keep the texts in step with the Foam switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbSchuim_Scroll(object sender, EventArgs e)
        {
            // Logged as hsbSchuim_Change.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbSchuim_Change fired.");
            // Example: position 6, the designer Maximum, gives "grove bellen".
            switch (this.hsbSchuim.Value)
            {
                case 0:
                    this.lblSchuimR.Text = "mousse";
                    break;
                case 1:
                    this.lblSchuimR.Text = "mousse/slagroom";
                    break;
                case 2:
                    this.lblSchuimR.Text = "slagroom";
                    break;
                case 3:
                    this.lblSchuimR.Text = "slagroom/ongelijkmatig";
                    break;
                case 4:
                    this.lblSchuimR.Text = "ongelijkmatig";
                    break;
                case 5:
                    this.lblSchuimR.Text = "ongelijkmatig/grove bellen";
                    break;
                case 6:
                    this.lblSchuimR.Text = "grove bellen";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Schuim karakateristiek " + this.lblSchuimR.Text + " geselecteerd."; 
        }

        /// <summary>
        /// The scale runs 0 to 8. Keep the texts in step with the FoamStability switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbSchuimStabiliteit_Scroll(object sender, EventArgs e)
        {
            // Logged as hsbSchuimstabiliteit_Change, with a lower-case s.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbSchuimstabiliteit_Change fired.");
            // Example: position 8, the designer Maximum, gives "cola-achtig".
            switch (this.hsbSchuimStabiliteit.Value)
            {
                case 0:
                    this.lblSchuimStabiliteitR.Text = "blijvende laag";
                    break;
                case 1:
                    this.lblSchuimStabiliteitR.Text = "blijvende laag/laagje";
                    break;
                case 2:
                    this.lblSchuimStabiliteitR.Text = "laagje";
                    break;
                case 3:
                    this.lblSchuimStabiliteitR.Text = "laagje/ring";
                    break;
                case 4:
                    this.lblSchuimStabiliteitR.Text = "ring";
                    break;
                case 5:
                    this.lblSchuimStabiliteitR.Text = "ring/ringetje";
                    break;
                case 6:
                    this.lblSchuimStabiliteitR.Text = "ringetje";
                    break;
                case 7:
                    this.lblSchuimStabiliteitR.Text = "ringetje/cola-achtig";
                    break;
                case 8:
                    this.lblSchuimStabiliteitR.Text = "cola-achtig";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Schuimstabiliteit karakateristiek " + this.lblSchuimStabiliteitR.Text + " geselecteerd.";
        }

        /// <summary>
        /// The scale runs 0 to 6. Keep the texts in step with the Body switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbBody_Scroll(object sender, EventArgs e)
        {
            // Logged as hsbBody_Change.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbBody_Change fired.");
            // Example: position 3 gives "medium/tamelijk vol".
            switch (this.hsbBody.Value)
            {
                case 0:
                    this.lblBodyR.Text = "dun";
                    break;
                case 1:
                    this.lblBodyR.Text = "dun/medium";
                    break;
                case 2:
                    this.lblBodyR.Text = "medium";
                    break;
                case 3:
                    this.lblBodyR.Text = "medium/tamelijk vol";
                    break;
                case 4:
                    this.lblBodyR.Text = "tamelijk vol";
                    break;
                case 5:
                    this.lblBodyR.Text = "tamelijk vol/vol";
                    break;
                case 6:
                    this.lblBodyR.Text = "vol";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Body karakateristiek " + this.lblBodyR.Text + " geselecteerd." ;
        }

        /// <summary>
        /// The scale runs 0 to 7. Keep the texts in step with the MouthFeel switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbMondGevoel_Scroll(object sender, EventArgs e)
        {

            // Logged as hsbMondgevoel_Change, with a lower-case g.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbMondgevoel_Change fired.");
            // Example: position 7, the designer Maximum, gives "alcoholwarmend".
            switch (this.hsbMondGevoel.Value)
            {
                case 0:
                    this.lblMondGevoelR.Text = "plakkend";
                    break;
                case 1:
                    this.lblMondGevoelR.Text = "plakkerig";
                    break;
                case 2:
                    this.lblMondGevoelR.Text = "droog";
                    break;
                case 3:
                    this.lblMondGevoelR.Text = "branderig";
                    break;
                case 4:
                    this.lblMondGevoelR.Text = "samentrekkend";
                    break;
                case 5:
                    this.lblMondGevoelR.Text = "metaal";
                    break;
                case 6:
                    this.lblMondGevoelR.Text = "wrang";
                    break;
                case 7:
                    this.lblMondGevoelR.Text = "alcoholwarmend";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Mondgevoel karakateristiek " + this.lblMondGevoelR.Text + " geselecteerd.";
        }

        /// <summary>
        /// The scale runs 0 to 6. Keep the texts in step with the Carbonation switch in
        /// ShowCharacteristics.
        /// </summary>
        private void hsbKoolzuur_Scroll(object sender, EventArgs e)
        {
            // Logged as hsbKoolzuur_Change.
            Logger.LogEvent("   " + this.GetType().ToString() + ".hsbKoolzuur_Change fired.");
            // Example: position 2 gives "normaal", the middle of the seven steps.
            switch (this.hsbKoolzuur.Value)
            {
                case 0:
                    this.lblKoolzuurR.Text = "weinig";
                    break;
                case 1:
                    this.lblKoolzuurR.Text = "weinig/normaal";
                    break;
                case 2:
                    this.lblKoolzuurR.Text = "normaal";
                    break;
                case 3:
                    this.lblKoolzuurR.Text = "normaal/tamelijk veel";
                    break;
                case 4:
                    this.lblKoolzuurR.Text = "tamelijk veel";
                    break;
                case 5:
                    this.lblKoolzuurR.Text = "tamelijk veel/veel";
                    break;
                case 6:
                    this.lblKoolzuurR.Text = "veel";
                    break;
                default:
                    break;
            }
            toolStripStatusLabel1.Text = "Koolzuur karakateristiek " + this.lblKoolzuurR.Text + " geselecteerd.";
        }

        /// <summary>
        /// Drops TopMost first so the help window is not kept beneath this form, then opens help
        /// page 47.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + this.pictureBox1.Name + " pressed.");
            // Tells the user which help page is about to open, before the help file is launched.
            toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 47.ToString();
            this.TopMost = false;
            // The page number 47 is fixed for this screen and matches the status text above.
            BROdeLuxeHelp.OpenHelpFile(47);
        }

        /// <summary>
        /// Cursor.Current lasts only until the next mouse message, so it is set again on hover and
        /// on every move.
        /// </summary>
        private void pictureBox1_MouseHover(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        /// <summary>
        /// Turning the wizard on prepares the help variables and shows Terugwaarts. Turning it off
        /// hides that box, and a ticked but hidden box has no effect because FormClosed also needs
        /// the wizard on.
        /// </summary>
        private void chbToggleWizard_CheckedChanged(object sender, EventArgs e)
        {
            // Logs the new Checked state, whether the change came from the user or from
            // CheckRecipeWizard during construction.
            Logger.LogEvent("   " + this.GetType().ToString() + ".chbToggleWizard_CheckedChanged fired with checkbox value " + this.chbToggleWizard.Checked.ToString() + ".");
            if (this.chbToggleWizard.Checked)
            {
                // The shared flag changes at once, not on OK. Cancel and an X close set it back to
                // false.
                GlobalVars.RecipeWizzard = true;
                this.chbWizardBackwards.Visible = true;
                // Runs on every switch to on, including the one raised from CheckRecipeWizard
                // while the form is built.
                GlobalFunctions.PrepareRecipeHelpVars();
                Logger.LogEvent("   Recipe Wizard is toggled from passive to active.");
                toolStripStatusLabel1.Text = "Recept Wizard aktief.";
            }
            else
            {
                GlobalVars.RecipeWizzard = false;
                // Hiding the box leaves its tick as it is. FormClosed ignores the tick while the
                // wizard is off.
                this.chbWizardBackwards.Visible=false;;
                Logger.LogEvent("   Recipe Wizard is toggled from active to passive.");
                toolStripStatusLabel1.Text = "Recept Wizard passief.";
            }
        }

        private void txtNote_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A typed apostrophe is dropped by replacing the key with char 0.
            if (System.Text.RegularExpressions.Regex.IsMatch(e.KeyChar.ToString(), "'"))
            {
                // The pattern is one literal apostrophe, so only that character matches, and
                // KeyChar 0 makes the box ignore the key.
                e.KeyChar = (char)0;
            }

        }

        private void fclsRecipeCharacteristics_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Only a close not started by OK or Cancel arrives here with the flag set. It turns
            // the wizard off, as Cancel does.
            if (m_booXClicked)
            {
                Logger.LogEvent("   X clicked to close form.");
                // e.Cancel is left false, so this handler never stops the close, by any route.
                GlobalVars.RecipeWizzard = false;
            }
            ;
        }

        /// <summary>
        /// Draws the group box border in the configured border colour.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {
            // The title measured here is the text ShowCharacteristics last set, so the gap follows
            // the part number as it changes.
            string strTitle = groupBox1.Text;
            Font font = groupBox1.Font;
            SizeF strSize = new SizeF();
            // The top line is split at the title, running from 0 to 7 and then from 8 plus the
            // measured title width to the right edge, so the border does not cross the text.
            // Example: a title 180 wide leaves a gap from 7 to 188.
            strSize = e.Graphics.MeasureString(strTitle, font);

            Graphics g = e.Graphics;
            // A one-pixel pen in the shared group box border colour, created anew on each paint.
            Pen pen = new Pen(GlobalVars.BorderGroupBox, 1);

            //Left
            g.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);

            //Top-left
            g.DrawLine(pen, 0, 8, 7, 8);

            //Above text
            g.DrawLine(pen, 8 + strSize.Width, 8, e.ClipRectangle.Width - 2, 8);

            //Right
            g.DrawLine(pen, e.ClipRectangle.Width - 1, 8,
            e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);


            //Bottom
            g.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2,
            0, e.ClipRectangle.Height - 2);
        }


        #endregion

        #region "Windows Form Designer generated code "
        /// <summary>
        /// Disposes the component container, and with it the tooltip, before the base form releases
        /// its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Runs whether or not disposing is true, so the base form always gets its own cleanup.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer code. The slider Maximum values and txtNote.MaxLength must stay in step with
        /// the text lists in the Scroll handlers and the note handling in ShowCharacteristics.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRecipeCharacteristics));
            this.btnCharacteristics_Cancel = new System.Windows.Forms.Button();
            this.btnCharacteristics_OK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.monthcalObservationDate = new System.Windows.Forms.MonthCalendar();
            this.txtNote = new System.Windows.Forms.TextBox();
            this.chbToggleWizard = new System.Windows.Forms.CheckBox();
            this.chbWizardBackwards = new System.Windows.Forms.CheckBox();
            this.hsbKleur = new System.Windows.Forms.TrackBar();
            this.hsbHelderheid = new System.Windows.Forms.TrackBar();
            this.hsbSchuim = new System.Windows.Forms.TrackBar();
            this.hsbSchuimStabiliteit = new System.Windows.Forms.TrackBar();
            this.hsbBody = new System.Windows.Forms.TrackBar();
            this.hsbMondGevoel = new System.Windows.Forms.TrackBar();
            this.hsbKoolzuur = new System.Windows.Forms.TrackBar();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblKleur = new System.Windows.Forms.Label();
            this.lblHelderheid = new System.Windows.Forms.Label();
            this.lblSchuim = new System.Windows.Forms.Label();
            this.lblSchuimStabiliteit = new System.Windows.Forms.Label();
            this.lblBody = new System.Windows.Forms.Label();
            this.lblMondgevoel = new System.Windows.Forms.Label();
            this.lblKoolzuur = new System.Windows.Forms.Label();
            this.lblKleurR = new System.Windows.Forms.Label();
            this.lblHelderheidR = new System.Windows.Forms.Label();
            this.lblSchuimR = new System.Windows.Forms.Label();
            this.lblSchuimStabiliteitR = new System.Windows.Forms.Label();
            this.lblBodyR = new System.Windows.Forms.Label();
            this.lblMondGevoelR = new System.Windows.Forms.Label();
            this.lblKoolzuurR = new System.Windows.Forms.Label();
            this.lblTimeStamp = new System.Windows.Forms.Label();
            this.lblNote = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbKleur)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbHelderheid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbSchuim)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbSchuimStabiliteit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbBody)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbMondGevoel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbKoolzuur)).BeginInit();
            this.statusStrip1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCharacteristics_Cancel
            // 
            this.btnCharacteristics_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCharacteristics_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharacteristics_Cancel.Location = new System.Drawing.Point(791, 340);
            this.btnCharacteristics_Cancel.Name = "btnCharacteristics_Cancel";
            this.btnCharacteristics_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnCharacteristics_Cancel.TabIndex = 2;
            this.btnCharacteristics_Cancel.Text = "&Annuleren";
            this.toolTip1.SetToolTip(this.btnCharacteristics_Cancel, "Afsluiten zonder data op te slaan");
            this.btnCharacteristics_Cancel.UseVisualStyleBackColor = true;
            this.btnCharacteristics_Cancel.Click += new System.EventHandler(this.btnCharacteristics_Cancel_Click);
            // 
            // btnCharacteristics_OK
            // 
            this.btnCharacteristics_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnCharacteristics_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCharacteristics_OK.Location = new System.Drawing.Point(897, 340);
            this.btnCharacteristics_OK.Name = "btnCharacteristics_OK";
            this.btnCharacteristics_OK.Size = new System.Drawing.Size(100, 30);
            this.btnCharacteristics_OK.TabIndex = 1;
            this.btnCharacteristics_OK.Text = "&OK";
            this.toolTip1.SetToolTip(this.btnCharacteristics_OK, "Afsluiten en data wordt opgeslagen in het recept");
            this.btnCharacteristics_OK.UseVisualStyleBackColor = true;
            this.btnCharacteristics_OK.Click += new System.EventHandler(this.btnCharacteristics_OK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(12, 340);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
            this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
            // 
            // monthcalObservationDate
            // 
            this.monthcalObservationDate.BackColor = System.Drawing.SystemColors.Window;
            this.monthcalObservationDate.Location = new System.Drawing.Point(720, 32);
            this.monthcalObservationDate.Name = "monthcalObservationDate";
            this.monthcalObservationDate.ShowWeekNumbers = true;
            this.monthcalObservationDate.TabIndex = 7;
            this.toolTip1.SetToolTip(this.monthcalObservationDate, "Waarnemings datum");
            // 
            // txtNote
            // 
            this.txtNote.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNote.Location = new System.Drawing.Point(121, 201);
            this.txtNote.MaxLength = 512;
            this.txtNote.Multiline = true;
            this.txtNote.Name = "txtNote";
            this.txtNote.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNote.Size = new System.Drawing.Size(848, 73);
            this.txtNote.TabIndex = 23;
            this.toolTip1.SetToolTip(this.txtNote, "Voeg hier Uw opmerkingen toe.");
            this.txtNote.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtNote_KeyPress);
            // 
            // chbToggleWizard
            // 
            this.chbToggleWizard.AutoSize = true;
            this.chbToggleWizard.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbToggleWizard.Location = new System.Drawing.Point(14, 291);
            this.chbToggleWizard.Name = "chbToggleWizard";
            this.chbToggleWizard.Size = new System.Drawing.Size(138, 19);
            this.chbToggleWizard.TabIndex = 25;
            this.chbToggleWizard.Text = "Recept Wizard actief";
            this.toolTip1.SetToolTip(this.chbToggleWizard, "Hiermee kan de Recept Wizard aan- en uit gezet worden.");
            this.chbToggleWizard.UseVisualStyleBackColor = true;
            this.chbToggleWizard.CheckedChanged += new System.EventHandler(this.chbToggleWizard_CheckedChanged);
            // 
            // chbWizardBackwards
            // 
            this.chbWizardBackwards.AutoSize = true;
            this.chbWizardBackwards.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbWizardBackwards.Location = new System.Drawing.Point(158, 291);
            this.chbWizardBackwards.Name = "chbWizardBackwards";
            this.chbWizardBackwards.Size = new System.Drawing.Size(93, 19);
            this.chbWizardBackwards.TabIndex = 49;
            this.chbWizardBackwards.Text = "Terugwaarts";
            this.toolTip1.SetToolTip(this.chbWizardBackwards, "Hiermee wordt het voorafgaande scherm uit de Wizard getoond.");
            this.chbWizardBackwards.UseVisualStyleBackColor = true;
            // 
            // hsbKleur
            // 
            this.hsbKleur.AutoSize = false;
            this.hsbKleur.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbKleur.LargeChange = 1;
            this.hsbKleur.Location = new System.Drawing.Point(121, 28);
            this.hsbKleur.Maximum = 11;
            this.hsbKleur.Name = "hsbKleur";
            this.hsbKleur.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbKleur.Size = new System.Drawing.Size(402, 22);
            this.hsbKleur.TabIndex = 0;
            this.toolTip1.SetToolTip(this.hsbKleur, "Leg hier Uw waarneming voor kleur vast.");
            this.hsbKleur.Scroll += new System.EventHandler(this.hsbKleur_Scroll);
            this.hsbKleur.Enter += new System.EventHandler(this.hsbKleur_Enter);
            this.hsbKleur.Leave += new System.EventHandler(this.hsbKleur_Leave);
            // 
            // hsbHelderheid
            // 
            this.hsbHelderheid.AutoSize = false;
            this.hsbHelderheid.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbHelderheid.LargeChange = 1;
            this.hsbHelderheid.Location = new System.Drawing.Point(121, 52);
            this.hsbHelderheid.Name = "hsbHelderheid";
            this.hsbHelderheid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbHelderheid.Size = new System.Drawing.Size(402, 22);
            this.hsbHelderheid.TabIndex = 1;
            this.toolTip1.SetToolTip(this.hsbHelderheid, "Leg hier Uw waarneming voor helderheid vast.");
            this.hsbHelderheid.Scroll += new System.EventHandler(this.hsbHelderheid_Scroll);
            this.hsbHelderheid.Enter += new System.EventHandler(this.hsbHelderheid_Enter);
            this.hsbHelderheid.Leave += new System.EventHandler(this.hsbHelderheid_Leave);
            // 
            // hsbSchuim
            // 
            this.hsbSchuim.AutoSize = false;
            this.hsbSchuim.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbSchuim.LargeChange = 1;
            this.hsbSchuim.Location = new System.Drawing.Point(121, 79);
            this.hsbSchuim.Maximum = 6;
            this.hsbSchuim.Name = "hsbSchuim";
            this.hsbSchuim.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbSchuim.Size = new System.Drawing.Size(402, 22);
            this.hsbSchuim.TabIndex = 2;
            this.toolTip1.SetToolTip(this.hsbSchuim, "Leg hier Uw waarneming voor schuim vast.");
            this.hsbSchuim.Scroll += new System.EventHandler(this.hsbSchuim_Scroll);
            this.hsbSchuim.Enter += new System.EventHandler(this.hsbSchuim_Enter);
            this.hsbSchuim.Leave += new System.EventHandler(this.hsbSchuim_Leave);
            // 
            // hsbSchuimStabiliteit
            // 
            this.hsbSchuimStabiliteit.AutoSize = false;
            this.hsbSchuimStabiliteit.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbSchuimStabiliteit.LargeChange = 1;
            this.hsbSchuimStabiliteit.Location = new System.Drawing.Point(121, 103);
            this.hsbSchuimStabiliteit.Maximum = 8;
            this.hsbSchuimStabiliteit.Name = "hsbSchuimStabiliteit";
            this.hsbSchuimStabiliteit.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbSchuimStabiliteit.Size = new System.Drawing.Size(402, 22);
            this.hsbSchuimStabiliteit.TabIndex = 3;
            this.toolTip1.SetToolTip(this.hsbSchuimStabiliteit, "Leg hier Uw waarneming voor schuimstabiliteit vast.");
            this.hsbSchuimStabiliteit.Scroll += new System.EventHandler(this.hsbSchuimStabiliteit_Scroll);
            this.hsbSchuimStabiliteit.Enter += new System.EventHandler(this.hsbSchuimStabiliteit_Enter);
            this.hsbSchuimStabiliteit.Leave += new System.EventHandler(this.hsbSchuimStabiliteit_Leave);
            // 
            // hsbBody
            // 
            this.hsbBody.AutoSize = false;
            this.hsbBody.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbBody.LargeChange = 1;
            this.hsbBody.Location = new System.Drawing.Point(121, 127);
            this.hsbBody.Maximum = 6;
            this.hsbBody.Name = "hsbBody";
            this.hsbBody.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbBody.Size = new System.Drawing.Size(402, 22);
            this.hsbBody.TabIndex = 4;
            this.toolTip1.SetToolTip(this.hsbBody, "Leg hier Uw waarneming voor body vast.");
            this.hsbBody.Scroll += new System.EventHandler(this.hsbBody_Scroll);
            this.hsbBody.Enter += new System.EventHandler(this.hsbBody_Enter);
            this.hsbBody.Leave += new System.EventHandler(this.hsbBody_Leave);
            // 
            // hsbMondGevoel
            // 
            this.hsbMondGevoel.AutoSize = false;
            this.hsbMondGevoel.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbMondGevoel.LargeChange = 1;
            this.hsbMondGevoel.Location = new System.Drawing.Point(121, 151);
            this.hsbMondGevoel.Maximum = 7;
            this.hsbMondGevoel.Name = "hsbMondGevoel";
            this.hsbMondGevoel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbMondGevoel.Size = new System.Drawing.Size(402, 22);
            this.hsbMondGevoel.TabIndex = 5;
            this.toolTip1.SetToolTip(this.hsbMondGevoel, "Leg hier Uw waarneming voor mondgevoel vast.");
            this.hsbMondGevoel.Scroll += new System.EventHandler(this.hsbMondGevoel_Scroll);
            this.hsbMondGevoel.Enter += new System.EventHandler(this.hsbMondGevoel_Enter);
            this.hsbMondGevoel.Leave += new System.EventHandler(this.hsbMondGevoel_Leave);
            // 
            // hsbKoolzuur
            // 
            this.hsbKoolzuur.AutoSize = false;
            this.hsbKoolzuur.Cursor = System.Windows.Forms.Cursors.Default;
            this.hsbKoolzuur.LargeChange = 1;
            this.hsbKoolzuur.Location = new System.Drawing.Point(121, 175);
            this.hsbKoolzuur.Maximum = 6;
            this.hsbKoolzuur.Name = "hsbKoolzuur";
            this.hsbKoolzuur.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.hsbKoolzuur.Size = new System.Drawing.Size(402, 22);
            this.hsbKoolzuur.TabIndex = 6;
            this.toolTip1.SetToolTip(this.hsbKoolzuur, "Leg hier Uw waarneming voor koolzuurgehalte vast.");
            this.hsbKoolzuur.Scroll += new System.EventHandler(this.hsbKoolzuur_Scroll);
            this.hsbKoolzuur.Enter += new System.EventHandler(this.hsbKoolzuur_Enter);
            this.hsbKoolzuur.Leave += new System.EventHandler(this.hsbKoolzuur_Leave);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 385);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1010, 22);
            this.statusStrip1.TabIndex = 29;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // lblKleur
            // 
            this.lblKleur.AutoSize = true;
            this.lblKleur.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKleur.Location = new System.Drawing.Point(76, 31);
            this.lblKleur.Name = "lblKleur";
            this.lblKleur.Size = new System.Drawing.Size(39, 15);
            this.lblKleur.TabIndex = 9;
            this.lblKleur.Text = "Kleur:";
            this.lblKleur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblHelderheid
            // 
            this.lblHelderheid.AutoSize = true;
            this.lblHelderheid.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelderheid.Location = new System.Drawing.Point(45, 55);
            this.lblHelderheid.Name = "lblHelderheid";
            this.lblHelderheid.Size = new System.Drawing.Size(70, 15);
            this.lblHelderheid.TabIndex = 10;
            this.lblHelderheid.Text = "Helderheid:";
            this.lblHelderheid.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSchuim
            // 
            this.lblSchuim.AutoSize = true;
            this.lblSchuim.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchuim.Location = new System.Drawing.Point(65, 79);
            this.lblSchuim.Name = "lblSchuim";
            this.lblSchuim.Size = new System.Drawing.Size(50, 15);
            this.lblSchuim.TabIndex = 11;
            this.lblSchuim.Text = "Schuim:";
            this.lblSchuim.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblSchuimStabiliteit
            // 
            this.lblSchuimStabiliteit.AutoSize = true;
            this.lblSchuimStabiliteit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchuimStabiliteit.Location = new System.Drawing.Point(11, 103);
            this.lblSchuimStabiliteit.Name = "lblSchuimStabiliteit";
            this.lblSchuimStabiliteit.Size = new System.Drawing.Size(104, 15);
            this.lblSchuimStabiliteit.TabIndex = 12;
            this.lblSchuimStabiliteit.Text = "Schuimstabiliteit:";
            this.lblSchuimStabiliteit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblBody
            // 
            this.lblBody.AutoSize = true;
            this.lblBody.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBody.Location = new System.Drawing.Point(78, 127);
            this.lblBody.Name = "lblBody";
            this.lblBody.Size = new System.Drawing.Size(37, 15);
            this.lblBody.TabIndex = 13;
            this.lblBody.Text = "Body:";
            this.lblBody.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblMondgevoel
            // 
            this.lblMondgevoel.AutoSize = true;
            this.lblMondgevoel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMondgevoel.Location = new System.Drawing.Point(38, 151);
            this.lblMondgevoel.Name = "lblMondgevoel";
            this.lblMondgevoel.Size = new System.Drawing.Size(77, 15);
            this.lblMondgevoel.TabIndex = 14;
            this.lblMondgevoel.Text = "Mondgevoel:";
            this.lblMondgevoel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKoolzuur
            // 
            this.lblKoolzuur.AutoSize = true;
            this.lblKoolzuur.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKoolzuur.Location = new System.Drawing.Point(56, 175);
            this.lblKoolzuur.Name = "lblKoolzuur";
            this.lblKoolzuur.Size = new System.Drawing.Size(59, 15);
            this.lblKoolzuur.TabIndex = 15;
            this.lblKoolzuur.Text = "Koolzuur:";
            this.lblKoolzuur.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblKleurR
            // 
            this.lblKleurR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKleurR.Location = new System.Drawing.Point(529, 30);
            this.lblKleurR.Name = "lblKleurR";
            this.lblKleurR.Size = new System.Drawing.Size(233, 17);
            this.lblKleurR.TabIndex = 16;
            this.lblKleurR.Text = "bleek";
            this.lblKleurR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHelderheidR
            // 
            this.lblHelderheidR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHelderheidR.Location = new System.Drawing.Point(529, 54);
            this.lblHelderheidR.Name = "lblHelderheidR";
            this.lblHelderheidR.Size = new System.Drawing.Size(233, 17);
            this.lblHelderheidR.TabIndex = 17;
            this.lblHelderheidR.Text = "briljant";
            this.lblHelderheidR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchuimR
            // 
            this.lblSchuimR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchuimR.Location = new System.Drawing.Point(529, 78);
            this.lblSchuimR.Name = "lblSchuimR";
            this.lblSchuimR.Size = new System.Drawing.Size(233, 17);
            this.lblSchuimR.TabIndex = 18;
            this.lblSchuimR.Text = "mousse";
            this.lblSchuimR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSchuimStabiliteitR
            // 
            this.lblSchuimStabiliteitR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSchuimStabiliteitR.Location = new System.Drawing.Point(529, 102);
            this.lblSchuimStabiliteitR.Name = "lblSchuimStabiliteitR";
            this.lblSchuimStabiliteitR.Size = new System.Drawing.Size(233, 17);
            this.lblSchuimStabiliteitR.TabIndex = 19;
            this.lblSchuimStabiliteitR.Text = "blijvende laag";
            this.lblSchuimStabiliteitR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblBodyR
            // 
            this.lblBodyR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBodyR.Location = new System.Drawing.Point(529, 126);
            this.lblBodyR.Name = "lblBodyR";
            this.lblBodyR.Size = new System.Drawing.Size(233, 17);
            this.lblBodyR.TabIndex = 20;
            this.lblBodyR.Text = "dun";
            this.lblBodyR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblMondGevoelR
            // 
            this.lblMondGevoelR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMondGevoelR.Location = new System.Drawing.Point(529, 150);
            this.lblMondGevoelR.Name = "lblMondGevoelR";
            this.lblMondGevoelR.Size = new System.Drawing.Size(233, 17);
            this.lblMondGevoelR.TabIndex = 19;
            this.lblMondGevoelR.Text = "plakkend";
            this.lblMondGevoelR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblKoolzuurR
            // 
            this.lblKoolzuurR.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblKoolzuurR.Location = new System.Drawing.Point(529, 174);
            this.lblKoolzuurR.Name = "lblKoolzuurR";
            this.lblKoolzuurR.Size = new System.Drawing.Size(233, 17);
            this.lblKoolzuurR.TabIndex = 21;
            this.lblKoolzuurR.Text = "weinig";
            this.lblKoolzuurR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblTimeStamp
            // 
            this.lblTimeStamp.AutoSize = true;
            this.lblTimeStamp.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTimeStamp.Location = new System.Drawing.Point(674, 32);
            this.lblTimeStamp.Name = "lblTimeStamp";
            this.lblTimeStamp.Size = new System.Drawing.Size(46, 15);
            this.lblTimeStamp.TabIndex = 22;
            this.lblTimeStamp.Text = "Datum:";
            this.lblTimeStamp.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblNote
            // 
            this.lblNote.AutoSize = true;
            this.lblNote.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNote.Location = new System.Drawing.Point(45, 199);
            this.lblNote.Name = "lblNote";
            this.lblNote.Size = new System.Drawing.Size(70, 15);
            this.lblNote.TabIndex = 24;
            this.lblNote.Text = "Opmerking:";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.hsbKoolzuur);
            this.groupBox1.Controls.Add(this.hsbMondGevoel);
            this.groupBox1.Controls.Add(this.hsbBody);
            this.groupBox1.Controls.Add(this.hsbSchuimStabiliteit);
            this.groupBox1.Controls.Add(this.hsbSchuim);
            this.groupBox1.Controls.Add(this.hsbHelderheid);
            this.groupBox1.Controls.Add(this.hsbKleur);
            this.groupBox1.Controls.Add(this.chbWizardBackwards);
            this.groupBox1.Controls.Add(this.chbToggleWizard);
            this.groupBox1.Controls.Add(this.lblNote);
            this.groupBox1.Controls.Add(this.txtNote);
            this.groupBox1.Controls.Add(this.monthcalObservationDate);
            this.groupBox1.Controls.Add(this.lblTimeStamp);
            this.groupBox1.Controls.Add(this.lblKoolzuurR);
            this.groupBox1.Controls.Add(this.lblMondGevoelR);
            this.groupBox1.Controls.Add(this.lblBodyR);
            this.groupBox1.Controls.Add(this.lblSchuimStabiliteitR);
            this.groupBox1.Controls.Add(this.lblSchuimR);
            this.groupBox1.Controls.Add(this.lblHelderheidR);
            this.groupBox1.Controls.Add(this.lblKleurR);
            this.groupBox1.Controls.Add(this.lblKoolzuur);
            this.groupBox1.Controls.Add(this.lblMondgevoel);
            this.groupBox1.Controls.Add(this.lblBody);
            this.groupBox1.Controls.Add(this.lblSchuimStabiliteit);
            this.groupBox1.Controls.Add(this.lblSchuim);
            this.groupBox1.Controls.Add(this.lblHelderheid);
            this.groupBox1.Controls.Add(this.lblKleur);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(985, 316);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Waargenomen Karakteristieken Eindresultaat Recept ";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // fclsRecipeCharacteristics
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Wheat;
            this.ClientSize = new System.Drawing.Size(1010, 407);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCharacteristics_Cancel);
            this.Controls.Add(this.btnCharacteristics_OK);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsRecipeCharacteristics";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Karakteristieken";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsRecipeCharacteristics_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipeCharacteristics_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbKleur)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbHelderheid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbSchuim)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbSchuimStabiliteit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbBody)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbMondGevoel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hsbKoolzuur)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
