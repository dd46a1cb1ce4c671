/*
 * Estimates how much yeast to pitch, for dry yeast and for liquid yeast, and how much a yeast
 * starter will grow, all on one three-tab Windows Forms dialog. The constructor reads volume and
 * OG from the selected recipe in GlobalVars, or uses zeros, then sets default inputs. Those
 * assignments raise the checkbox and combo change events, which fill in the default pitch rate and
 * the computed viability. Each tab's Calculate button first runs a CheckInput method, which paints
 * bad fields red and writes a status message, and only then calculates. The calculation parses the
 * TextBox texts and writes its results into read-only boxes. All working state lives in the
 * controls' Text properties, and recipe data is only read.
 */
namespace BROdeLuxe {
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Windows.Forms;
	using System.Drawing;

	/// <summary>
	/// Dialog form holding the dry-yeast, liquid-yeast and yeast-starter calculators. Every handler
	/// and helper reads and writes the designer-created controls declared below, so
	/// InitializeComponent must have run before any of them is called.
	/// </summary>
	public class fclsYeastManagement : System.Windows.Forms.Form {
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button btnYM_Done;
		private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabYeastManagement;
        private System.Windows.Forms.TabPage tabDryYeast;
        private System.Windows.Forms.TabPage tabLiquidYeast;
        private System.Windows.Forms.GroupBox grbYM_DryYeast;
        private System.Windows.Forms.GroupBox grbYM_LiquidYeast;
        private Button btnYM_Calculate;
        private TextBox txtYM_NofYeastCellsNeeded;
        private Label lblYM_Type;
        private TextBox txtYM_OG;
        private Label lblYM_OG;
        private TextBox txtYM_Volume;
        private Label lblYM_Volume;
        private TextBox txtYM_NofYeastCellsPerGram;
        private TextBox txtYM_NofYeastCells_ml_Brix;
        private Label lblYM_Sachet_X_Gram;
        private Label lblYM_Sachet_11p5_Gram;
        private Label lblYM_NofYeastCellsPerGram;
        private Label lblYM_NofYeastCellsNeeded;
        private Label lblYM_NofYeastCells_ml_Brix;
        private TextBox txtYM_Sachet_X_Gram;
        private TextBox txtYM_Sachet_11p5_Gram;
        private TextBox txtYM_X_Gram;
        private ComboBox cmbYM_Type;
        private Label label14;
        private Label label13;
        private Label label10;
        private Label label9;
        private Label label8;
        private ComboBox cmbYM_Type_L;
        private TextBox txtYM_MultiplicationFactor_L;
        private TextBox txtYM_NofPackages_WithStarter_L;
        private TextBox txtYM_NofPackages_L;
        private Label label15;
        private TextBox txtYM_NofYeastCellsPerPack;
        private Label label16;
        private TextBox txtYM_NofYeastCells_ml_Brix_L;
        private Label lblYM_NofPackages_WithStarter_L;
        private Label lblYM_NofPackages_L;
        private Label lblYM_NofYeastCellsPerPack;
        private Label lblYM_NofYeastCellsNeeded_L;
        private Label lblYM_NofYeastCells_ml_Brix_L;
        private Label label22;
        private Label label23;
        private Label label24;
        private Button btnYM_Calculate_L;
        private TextBox txtYM_NofYeastCellsNeeded_L;
        private Label lblYM_Type_L;
        private TextBox txtYM_OG_L;
        private Label lblYM_OG_L;
        private TextBox txtYM_Volume_L;
        private Label lblYM_Volume_L;
        private Label lblYM_MultiplicationFactor_L;
        private Label label1;
        private TextBox txtYM_PercentageViability;
        private Label lblYM_PercentageViability;
        private CheckBox chbYM_Default_NofYeastCells_ml_Brix;
        private Label lblYM_Stored_Temperature;
        private Label label2;
        private TextBox txtYM_Age_In_Months;
        private Label lblYM_Age_In_Months;
        private CheckBox chbYM_Calculate_Viability;
        private ComboBox cmbYM_Stored_Temperature;
        private Label label3;
        private CheckBox chbYM_Default_NofYeastCells_ml_Brix_L;
        private Label label6;
        private TextBox txtYM_Age_In_Months_L;
        private Label lblYM_Age_In_Months_L;
        private CheckBox chbYM_Calculate_Viability_L;
        private Label label11;
        private TextBox txtYM_PercentageViability_L;
        private Label lblYM_PercentageViability_L;
        private TabPage tabYeastStarter;
        private GroupBox grbYM_YeastStarter;
        private Label label27;
        private TextBox txtYM_MyeastcellsAddedToStarter;
        private Label lblYM_MyeastcellsAddedToStarter;
        private Label lblYM_GrewRate;
        private TextBox txtYM_GrewRate;
        private TextBox txtYM_ExpectedMyeastcellsInStarter;
        private TextBox txtYM_InoculationRate;
        private Label lblYM_ExpectedMyeastcellsInStarter;
        private Label lblYM_InoculationRate;
        private Label lblYM_DMENeeded;
        private Button btnYM_CalculateYeastStarter;
        private TextBox txtYM_DMENeeded;
        private ComboBox cmbYM_GrewModel;
        private Label label4;
        private Label label5;
        private Label label7;
        private Label lblYM_GrewModel;
        private TextBox txtYM_SGYeastStarter;
        private Label lblYM_SGYeastStarter;
        private TextBox txtYM_VolumeYeastStarter;
        private Label lblYM_VolumeYeastStarter;
        private TextBox txtYM_CalculatedFactor;
        private Label lblYM_CalculatedFactor;
        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;

        /// <summary>
        /// Index into both RecipeObjectives and RecipeResults.E_OG of the selected recipe. ShowData
        /// reads it inside the constructor, while it still holds 0, so assigning it after
        /// construction does not change the values already shown.
        /// </summary>
        public int Order = 0; //points to the order within the TecnischeGegevens RecipeObjectives list
        /// <summary>
        /// Container for components such as toolTip1 that the designer creates with it; Dispose
        /// releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Builds the controls, applies colours, caption and tooltip, then loads the data. The
		/// caption must be set before SetToolTipText, because the tooltip text is built from
		/// this.Text.
		/// </summary>
		public fclsYeastManagement() {
			InitializeComponent();
			// Opening log marker; fclsYeastManagement_FormClosed writes the matching closing
			// marker.
			Logger.LogEvent(">>>Yeast Management opened.");

            SetbackGroundColor();
            AddBeerNameToCaption();
            SetToolTipText();            
            // ShowData assigns combo indexes and checkbox states, and those assignments raise the
            // handlers that compute the default pitch rate and the viability. Those handlers run
            // CheckInput_* methods, which clear the status label.
            ShowData();

            // Set after ShowData so the validation run by the raised events does not wipe this
            // message.
            toolStripStatusLabel1.Text = "Gist Management geladen!";

            //Put cursor in first cell
            txtYM_Volume.Focus();
            txtYM_Volume.SelectAll();
		}

        /// <summary>
        /// Applies the shared background colour to the form and to each tab page. The tab pages
        /// need it set explicitly because the designer gives tabYeastStarter its own
        /// SystemColors.Control colour.
        /// </summary>
        private void SetbackGroundColor() {
            //Backcolor
            this.BackColor = GlobalVars.BackGroundColor;
            tabDryYeast.BackColor = GlobalVars.BackGroundColor;
            tabLiquidYeast.BackColor = GlobalVars.BackGroundColor;
            tabYeastStarter.BackColor = GlobalVars.BackGroundColor;
        }

        /// <summary>
        /// Appends the beer name of the recipe at GlobalVars.RecipeIndex to the caption. With no
        /// recipes loaded the designer caption "Gist Management" stays.
        /// </summary>
        private void AddBeerNameToCaption() {
            if (GlobalVars.NumberOfLoadedRecipes > 0) {
                this.Text = "Gist Management " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
        }

        /// <summary>
        /// Replaces the designer tooltip "Sluit Af" with one that includes the current caption, so
        /// it has to run after AddBeerNameToCaption.
        /// </summary>
        private void SetToolTipText() {
            toolTip1.SetToolTip(this.btnYM_Done, "Sluit " + this.Text + " af.");
        }

        /// <summary>
        /// Fills the volume and OG boxes on both yeast tabs from the recipe, then sets every
        /// default input. The order of assignments matters because several of them raise change
        /// handlers that parse fields set earlier in this method.
        /// </summary>
        private void ShowData() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowData fired. -----");

            // SelectedIndex is still 0 here, as set by the designer, so this logs the dry-yeast
            // tab.
            Logger.LogEvent("   Tab " + tabYeastManagement.TabPages[tabYeastManagement.SelectedIndex].Name + " selected.");
            

            if (GlobalVars.NumberOfLoadedRecipes != 0) {
                Logger.LogEvent("   NumberOfLoadedRecipes: " + GlobalVars.NumberOfLoadedRecipes.ToString( "0" ) + " and index " + GlobalVars.RecipeIndex.ToString( "0" ) + " selected.");
                // When the recipe has no objectives, the volume and OG boxes stay empty. The later
                // type-combo assignment then fails CheckInput_OG, turns the OG box red and leaves
                // the default pitch rate unset.
                if ( GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count > 0  ) {
                    // Volume is formatted with "0", so a value such as 20.6 L appears as 21.
                    txtYM_Volume.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[Order].Volume.ToString( "0" );
                    txtYM_Volume_L.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[Order].Volume.ToString("0");
                    // OG comes from E_OG at the same Order index and is shown as a whole kg/m3
                    // value, for example 1050, which is the unit CheckInput expects (990 to 1150).
                    txtYM_OG.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[Order].ToString("0");
                    txtYM_OG_L.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[Order].ToString("0");
                    Logger.LogEvent( "   Volume (L): " + txtYM_Volume.Text + "." );
                    Logger.LogEvent("   OG (kg/m3): " + txtYM_OG.Text + ".");
                    
                } 
            } else {
                Logger.LogEvent("   No recipes loaded!");
                // Zeros are placeholders. An OG of "0" lies outside 990 to 1150, so the handlers
                // raised below mark the OG boxes red and do not fill the default pitch rate until
                // a valid OG is entered.
                txtYM_Volume.Text = "0";
                txtYM_Volume_L.Text = "0";
                txtYM_OG.Text = "0";
                txtYM_OG_L.Text = "0";
                Logger.LogEvent("   Volume (L): " + txtYM_Volume.Text + ".");
                Logger.LogEvent("   OG (kg/m3): " + txtYM_OG.Text + ".");
            }

            //Workabilities
            txtYM_NofYeastCellsPerGram.Text = "12";
            txtYM_NofYeastCellsPerPack.Text = "100";
            txtYM_X_Gram.Text = "5";
            txtYM_Age_In_Months.Text = "0";
            // Index 1 is the "Koelkast" item. Because the designer leaves the index at -1, this
            // assignment raises cmbYM_Stored_Temperature_SelectedIndexChanged. The viability
            // checkbox is still unchecked at that point, so CalculateViability_DryYeast only logs.
            cmbYM_Stored_Temperature.SelectedIndex = 1;
            // Age must be filled before the viability checkbox is checked, because that handler
            // validates and parses this text.
            txtYM_Age_In_Months_L.Text = "0";

            // Index 0 is "Ale". This raises cmbYM_Type_SelectedIndexChanged, which validates OG
            // and runs Set_NofYeastCells_ml_Brix. The default checkbox is still unchecked at that
            // point, so the rate box is made editable and white.
            cmbYM_Type.SelectedIndex = 0;
            cmbYM_Type_L.SelectedIndex = 0;

            // Checkboxes start unchecked in the designer, so this raises the CheckedChanged
            // handler. That handler writes the default pitch rate and makes the box read-only: for
            // an Ale at OG 1050 it writes "0.75".
            chbYM_Default_NofYeastCells_ml_Brix.Checked = true;
            chbYM_Default_NofYeastCells_ml_Brix_L.Checked = true;
            // Raises chbYM_Calculate_Viability_CheckedChanged, which enables the age inputs and
            // computes viability from age "0" and the fridge setting. The result is 100 - 4 × 0 /
            // 12 = "100.0".
            chbYM_Calculate_Viability.Checked = true;
            // The liquid handler computes 100 × 0.8^0 = "100.0" from age "0".
            chbYM_Calculate_Viability_L.Checked = true;

            // Default starter multiplication factor, used as a divisor in CalculateYeastBill_L.
            // CheckInput_L accepts values from 0 to 6.
            txtYM_MultiplicationFactor_L.Text = "1.5";

            // No handler is wired to this combo, so this only selects the no-agitation model,
            // which adds nothing to the growth rate in CalculateYeastStarter.
            cmbYM_GrewModel.SelectedIndex = 0;

            Logger.LogEvent( "   Billion Yeast Cells Per Gram dried yeast set to " + txtYM_NofYeastCellsPerGram.Text + "." );
            Logger.LogEvent("   X gr set to " + txtYM_X_Gram.Text + ".");
            Logger.LogEvent("   Age_In_Months set to " + txtYM_Age_In_Months.Text + ".");
            Logger.LogEvent("   Stored_Temperature set to " + cmbYM_Stored_Temperature.SelectedItem + ".");

            Logger.LogEvent("   Beer_Type set to " + cmbYM_Type.SelectedItem + ".");

            Logger.LogEvent("   Billion Yeast Cells Per package liquid yeast set to " + txtYM_NofYeastCellsPerPack.Text + ".");
            Logger.LogEvent("   Multiplication factor yeast starter set to " + txtYM_MultiplicationFactor_L.Text + ".");
            Logger.LogEvent("   Grew Model set to " + cmbYM_GrewModel.SelectedItem + ".");

           
            Logger.LogEvent("   " + this.GetType().ToString()+ ".ShowData finished. -----");
        }

        private void Set_NofYeastCells_ml_Brix() {          
            Logger.LogEvent("   " + this.GetType().ToString()+ ".Set_NofYeastCells_ml_Brix fired.");

            if (chbYM_Default_NofYeastCells_ml_Brix.Checked) {
                Logger.LogEvent("   Option to use default NofYeastCells/ml/Brix is checked.");
                // Any index other than 0, including -1 for no selection, takes the Lager branch.
                if (cmbYM_Type.SelectedIndex == 0) {
                    // The boundary is inclusive, so OG 1060 still gets the lower rate.
                    if (Convert.ToDouble(txtYM_OG.Text) <= 1060) {
                        txtYM_NofYeastCells_ml_Brix.Text = "0.75";
                    } else {
                        txtYM_NofYeastCells_ml_Brix.Text = "1.0";
                    }
                } else {
                    if (Convert.ToDouble(txtYM_OG.Text) <= 1060) {
                        txtYM_NofYeastCells_ml_Brix.Text = "1.5";
                    } else {
                        txtYM_NofYeastCells_ml_Brix.Text = "2.0";
                    }
                } // if cmbYM_Type.SelectedIndex == 0
                // While the default is in use the user cannot overtype it. When unchecked, the
                // last value stays in the box and becomes editable.
                txtYM_NofYeastCells_ml_Brix.ReadOnly = true;
            } else {
                Logger.LogEvent("   Option to use default NofYeastCells/ml/Brix is not checked.");
                txtYM_NofYeastCells_ml_Brix.ReadOnly = false;
            } // if chbYM_Default_NofYeastCells_ml_Brix.Checked
            
            // Grey marks a computed value and white an editable one; the Calculate handlers
            // reapply the same colours after CheckInput repaints them.
            if (chbYM_Default_NofYeastCells_ml_Brix.Checked) {
                txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.SystemColors.Control;
            } else {
                txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.Color.White;
            }

            Logger.LogEvent("   txtYM_NofYeastCells_ml_Brix populated with " + txtYM_NofYeastCells_ml_Brix.Text + ".");
        }

        /// <summary>
        /// Liquid-tab twin of Set_NofYeastCells_ml_Brix, reading cmbYM_Type_L and txtYM_OG_L and
        /// using the same 0.75/1.0/1.5/2.0 table and 1060 boundary.
        /// </summary>
        private void Set_NofYeastCells_ml_Brix_L() {
            Logger.LogEvent("   " + this.GetType().ToString()+ ".Set_NofYeastCells_ml_Brix_L fired.");

            if (chbYM_Default_NofYeastCells_ml_Brix_L.Checked) {
                Logger.LogEvent("   Option to use default NofYeastCells/ml/Brix is checked.");
                if (cmbYM_Type_L.SelectedIndex == 0) {
                    if (Convert.ToDouble(txtYM_OG_L.Text) <= 1060) {
                        txtYM_NofYeastCells_ml_Brix_L.Text = "0.75";
                    } else {
                        txtYM_NofYeastCells_ml_Brix_L.Text = "1.0";
                    }
                } else {
                    if (Convert.ToDouble(txtYM_OG_L.Text) <= 1060) {
                        txtYM_NofYeastCells_ml_Brix_L.Text = "1.5";
                    } else {
                        txtYM_NofYeastCells_ml_Brix_L.Text = "2.0";
                    }
                } // if cmbYM_Type_L.SelectedIndex == 0
                txtYM_NofYeastCells_ml_Brix_L.ReadOnly = true;
            } else {
                Logger.LogEvent("   Option to use default NofYeastCells/ml/Brix is not checked.");
                txtYM_NofYeastCells_ml_Brix_L.ReadOnly = false;
            } // if chbYM_Default_NofYeastCells_ml_Brix_L.Checked

            if (chbYM_Default_NofYeastCells_ml_Brix_L.Checked) {
                txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.SystemColors.Control;
            } else {
                txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.Color.White;
            }

            Logger.LogEvent("   txtYM_NofYeastCells_ml_Brix_L populated with " + txtYM_NofYeastCells_ml_Brix_L.Text + ".");
        }

        /// <summary>
        /// Validates every dry-tab input and returns false if any fails. It does not stop at the
        /// first failure, so all bad fields turn red at once. Each failure overwrites the status
        /// label, so only the last failing field's message remains visible. Valid fields are
        /// painted white, including read-only computed ones.
        /// </summary>
        private bool CheckInput() {
            Logger.LogEvent("   " + this.GetType().ToString()+ ".CheckInput fired.");
			bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (txtYM_Volume.Text.Length == 0 | txtYM_Volume.Text == null | !GlobalFunctions.IsNumeric(txtYM_Volume.Text)) {
                txtYM_Volume.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput Volume Beer (" + txtYM_Volume.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Volume bier (" + txtYM_Volume.Text + ") niet numeriek!";
            } else {
                // Zero volume passes; only negative values are rejected. The KeyPress filter
                // blocks typing '-', so negatives can only arrive another way.
                if (Convert.ToDouble(txtYM_Volume.Text) < 0) {
                    txtYM_Volume.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Volume Beer (" + txtYM_Volume.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Waarde Volume bier (" + txtYM_Volume.Text + ") < 0 L!";
                } else {
                    txtYM_Volume.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_OG.Text.Length == 0 | txtYM_OG.Text == null | !GlobalFunctions.IsNumeric(txtYM_OG.Text)) {
                txtYM_OG.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput OG (" + txtYM_OG.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde begin SG (" + txtYM_OG.Text + ") niet numeriek!";
            } else {
                // OG must lie between 990 and 1150 kg/m3, both ends inclusive; for example, 1150
                // passes and 1151 fails.
                if (Convert.ToDouble(txtYM_OG.Text) < 990 || Convert.ToDouble(txtYM_OG.Text) > 1150) {
                    txtYM_OG.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput OG (" + txtYM_OG.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde begin SG (" + txtYM_OG.Text + ") < 990 or > 1150 kg/m3!";
                } else {
                    txtYM_OG.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_NofYeastCells_ml_Brix.Text.Length == 0 | txtYM_NofYeastCells_ml_Brix.Text == null | !GlobalFunctions.IsNumeric(txtYM_NofYeastCells_ml_Brix.Text)) {
                txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCells_ml_Brix (" + txtYM_NofYeastCells_ml_Brix.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde NofYeastCells_ml_Brix (" + txtYM_NofYeastCells_ml_Brix.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_NofYeastCells_ml_Brix.Text) < 0) {
                    txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCells_ml_Brix (" + txtYM_NofYeastCells_ml_Brix.Text + ") < 0 !");
                    toolStripStatusLabel1.Text = "Waarde NofYeastCells_ml_Brix (" + txtYM_NofYeastCells_ml_Brix.Text + ") < 0 !";
                } else {
                    txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.Color.White;
                }
            } 

            if (txtYM_NofYeastCellsPerGram.Text.Length == 0 | txtYM_NofYeastCellsPerGram.Text == null | !GlobalFunctions.IsNumeric(txtYM_NofYeastCellsPerGram.Text)) {
                txtYM_NofYeastCellsPerGram.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCellsPerGram (" + txtYM_NofYeastCellsPerGram.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde NofYeastCellsPerGram (" + txtYM_NofYeastCellsPerGram.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_NofYeastCellsPerGram.Text) < 0) {

                    txtYM_NofYeastCellsPerGram.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCellsPerGram (" + txtYM_NofYeastCellsPerGram.Text + ") < 0 !");
                    toolStripStatusLabel1.Text = "Waarde NofYeastCellsPerGram (" + txtYM_NofYeastCellsPerGram.Text + ") < 0 !";
                } else {
                    txtYM_NofYeastCellsPerGram.BackColor = System.Drawing.Color.White;
                }
            }

            // Viability is checked in the box as it stands. CalculateYeastBill recomputes it
            // afterwards only when chbYM_Calculate_Viability is checked.
            if (txtYM_PercentageViability.Text.Length == 0 | txtYM_PercentageViability.Text == null | !GlobalFunctions.IsNumeric(txtYM_PercentageViability.Text)) {
                txtYM_PercentageViability.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput PercentageViability (" + txtYM_PercentageViability.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde PercentageViability (" + txtYM_PercentageViability.Text + ") niet numeriek!";
            } else {
                // Accepts 0 to 100 inclusive.
                if (Convert.ToDouble(txtYM_PercentageViability.Text ) < 0 || Convert.ToDouble(txtYM_PercentageViability.Text) > 100) {

                    txtYM_PercentageViability.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput PercentageViability (" + txtYM_PercentageViability.Text + ") < 0 or > 100 %!");
                    toolStripStatusLabel1.Text = "Waarde PercentageViability (" + txtYM_PercentageViability.Text + ") < 0 or > 100 %!";
                } else {
                    txtYM_PercentageViability.BackColor = System.Drawing.Color.White;
                }
            }

            // Age is validated only when viability is computed from it. Otherwise the age box is
            // disabled and ignored.
            if (chbYM_Calculate_Viability.Checked) {
                if (txtYM_Age_In_Months.Text.Length == 0 | txtYM_Age_In_Months.Text == null | !GlobalFunctions.IsNumeric(txtYM_Age_In_Months.Text)) {
                    txtYM_Age_In_Months.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months (" + txtYM_Age_In_Months.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Waarde Age_In_Months (" + txtYM_Age_In_Months.Text + ") niet numeriek!";
                } else {
                    // Ages from 0 up to, but not including, 60 months pass, so 59.9 is accepted
                    // and 60 is rejected.
                    if (Convert.ToDouble(txtYM_Age_In_Months.Text) < 0 || Convert.ToDouble(txtYM_Age_In_Months.Text) >= 60) {

                        txtYM_Age_In_Months.BackColor = System.Drawing.Color.Red;
                        CheckInput_return = false;
                        Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months (" + txtYM_Age_In_Months.Text + ") < 0 or > 60 months!");
                        toolStripStatusLabel1.Text = "Waarde Age_In_Months (" + txtYM_Age_In_Months.Text + ") < 0 or > 60 months!";
                    } else {
                        txtYM_Age_In_Months.BackColor = System.Drawing.Color.White;
                    }
                }
            }

            // Custom sachet weight must be non-negative; it is later multiplied by cells per gram
            // to form a divisor.
            if (txtYM_X_Gram.Text.Length == 0 | txtYM_X_Gram.Text == null | !GlobalFunctions.IsNumeric(txtYM_X_Gram.Text)) {
                txtYM_X_Gram.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput X_Gram (" + txtYM_X_Gram.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde X_Gram (" + txtYM_X_Gram.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_X_Gram.Text) < 0) {

                    txtYM_X_Gram.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput X_Gram (" + txtYM_X_Gram.Text + ") < 0 gr!");
                    toolStripStatusLabel1.Text = "Waarde X_Gram (" + txtYM_X_Gram.Text + ") < 0 gr!";

                } else {
                    txtYM_X_Gram.BackColor = System.Drawing.Color.White;
                }
            }

            Logger.LogEvent( "   " + this.GetType().ToString() + ".CheckInput returns " + CheckInput_return.ToString() + "!" );
			return CheckInput_return;
        }

        /// <summary>
        /// Liquid-tab version of CheckInput with the same per-field pattern: red on failure, white
        /// on success, last failure message kept. It checks pack size and starter multiplication
        /// factor instead of sachet inputs.
        /// </summary>
        private bool CheckInput_L() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_L fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (txtYM_Volume_L.Text.Length == 0 | txtYM_Volume_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_Volume_L.Text)) {
                txtYM_Volume_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput Volume_L (" + txtYM_Volume_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde Volume_L (" + txtYM_Volume_L.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_Volume_L.Text) < 0) {
                    txtYM_Volume_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Volume_L (" + txtYM_Volume_L.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Waarde Volume_L (" + txtYM_Volume_L.Text + ") < 0 L!";
                } else {
                    txtYM_Volume_L.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_OG_L.Text.Length == 0 | txtYM_OG_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_OG_L.Text)) {
                txtYM_OG_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput OG_L (" + txtYM_OG_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde begin SG (" + txtYM_OG_L.Text + ") niet numeriek!";
            } else {
                // Same inclusive 990 to 1150 kg/m3 OG window as the dry tab.
                if (Convert.ToDouble(txtYM_OG_L.Text) < 990 || Convert.ToDouble(txtYM_OG_L.Text) > 1150) {
                    txtYM_OG_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput OG_L (" + txtYM_OG_L.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde begin SG (" + txtYM_OG_L.Text + ") < 990 or > 1150 kg/m3!";
                } else {
                    txtYM_OG_L.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_NofYeastCells_ml_Brix_L.Text.Length == 0 | txtYM_NofYeastCells_ml_Brix_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_NofYeastCells_ml_Brix_L.Text)) {
                txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCells_ml_Brix_L (" + txtYM_NofYeastCells_ml_Brix_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde NofYeastCells_ml_Brix_L (" + txtYM_NofYeastCells_ml_Brix_L.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_NofYeastCells_ml_Brix_L.Text) < 0) {
                    txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCells_ml_Brix_L (" + txtYM_NofYeastCells_ml_Brix_L.Text + ") < 0 !");
                    toolStripStatusLabel1.Text = "Waarde NofYeastCells_ml_Brix_L (" + txtYM_NofYeastCells_ml_Brix_L.Text + ") < 0 !";
                } else {
                    txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_NofYeastCellsPerPack.Text.Length == 0 | txtYM_NofYeastCellsPerPack.Text == null | !GlobalFunctions.IsNumeric(txtYM_NofYeastCellsPerPack.Text)) {
                txtYM_NofYeastCellsPerPack.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCellsPerPack (" + txtYM_NofYeastCellsPerPack.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde NofYeastCellsPerPack (" + txtYM_NofYeastCellsPerPack.Text + ") niet numeriek!";
            } else {
                // Cells per pack may be zero and still pass; the value is a divisor in
                // CalculateYeastBill_L.
                if (Convert.ToDouble(txtYM_NofYeastCellsPerPack.Text) < 0) {
                    txtYM_NofYeastCellsPerPack.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput NofYeastCellsPerPack (" + txtYM_NofYeastCellsPerPack.Text + ") < 0 !");
                    toolStripStatusLabel1.Text = "Waarde NofYeastCellsPerPack (" + txtYM_NofYeastCellsPerPack.Text + ") < 0 !";
                } else {
                    txtYM_NofYeastCellsPerPack.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_PercentageViability_L.Text.Length == 0 | txtYM_PercentageViability_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_PercentageViability_L.Text)) {
                txtYM_PercentageViability_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput PercentageViability_L (" + txtYM_PercentageViability_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde PercentageViability_L (" + txtYM_PercentageViability_L.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_PercentageViability_L.Text) < 0 || Convert.ToDouble(txtYM_PercentageViability_L.Text) > 100) {
                    txtYM_PercentageViability_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput PercentageViability_L (" + txtYM_PercentageViability_L.Text + ") < 0 or > 100 %!");
                    toolStripStatusLabel1.Text = "Waarde PercentageViability_L (" + txtYM_PercentageViability_L.Text + ") < 0 or > 100 %!";
                } else {
                    txtYM_PercentageViability_L.BackColor = System.Drawing.Color.White;
                }
            }

            // As on the dry tab, age is checked only when viability is computed from it.
            if (chbYM_Calculate_Viability_L.Checked) {
                if (txtYM_Age_In_Months_L.Text.Length == 0 | txtYM_Age_In_Months_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_Age_In_Months_L.Text)) {
                    txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Waarde Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") niet numeriek!";
                } else {
                    // The Calculate button accepts liquid-yeast ages from 0 to 30 months
                    // inclusive. CheckInput_Age_L, run on checkbox toggles, accepts anything below
                    // 60.
                    if (Convert.ToDouble(txtYM_Age_In_Months_L.Text) < 0 || Convert.ToDouble(txtYM_Age_In_Months_L.Text) > 30) {
                        txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.Red;
                        CheckInput_return = false;
                        Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") < 0 or > 30 months!");
                        toolStripStatusLabel1.Text = "Waarde Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") < 0 or > 30 months!";
                    } else {
                        txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.White;
                    }
                }
            }

            if (txtYM_MultiplicationFactor_L.Text.Length == 0 | txtYM_MultiplicationFactor_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_MultiplicationFactor_L.Text)) {
                txtYM_MultiplicationFactor_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput MultiplicationFactor_L (" + txtYM_MultiplicationFactor_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde MultiplicationFactor_L (" + txtYM_MultiplicationFactor_L.Text + ") niet numeriek!";
            } else {
                // The multiplication factor must lie between 0 and 6 inclusive.
                if (Convert.ToDouble(txtYM_MultiplicationFactor_L.Text) < 0 | Convert.ToDouble(txtYM_MultiplicationFactor_L.Text) > 6) {
                    txtYM_MultiplicationFactor_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput MultiplicationFactor_L (" + txtYM_MultiplicationFactor_L.Text + ") < 0 or > 6 !");
                    toolStripStatusLabel1.Text = "Waarde MultiplicationFactor_L (" + txtYM_MultiplicationFactor_L.Text + ") < 0 or > 6 !";
                } else {
                    txtYM_MultiplicationFactor_L.BackColor = System.Drawing.Color.White;
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_L returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// Validates only the dry-yeast age, for handlers that recompute viability without running
        /// a full calculation. It returns true without checking anything when the viability
        /// checkbox is unchecked.
        /// </summary>
        private bool CheckInput_Age() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_Age fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (chbYM_Calculate_Viability.Checked) {
                if (txtYM_Age_In_Months.Text.Length == 0 | txtYM_Age_In_Months.Text == null | !GlobalFunctions.IsNumeric(txtYM_Age_In_Months.Text)) {
                    txtYM_Age_In_Months.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months (" + txtYM_Age_In_Months.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Waarde Age_In_Months (" + txtYM_Age_In_Months.Text + ") niet numeriek!";
                } else {
                    // Same 0 to under-60 month window as CheckInput.
                    if (Convert.ToDouble(txtYM_Age_In_Months.Text) < 0 || Convert.ToDouble(txtYM_Age_In_Months.Text) >= 60) {

                        txtYM_Age_In_Months.BackColor = System.Drawing.Color.Red;
                        CheckInput_return = false;
                        Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months (" + txtYM_Age_In_Months.Text + ") < 0 or > 60 months!");
                        toolStripStatusLabel1.Text = "Waarde Age_In_Months (" + txtYM_Age_In_Months.Text + ") < 0 or > 60 months!";
                    } else {
                        txtYM_Age_In_Months.BackColor = System.Drawing.Color.White;
                    }
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_Age returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// Age-only check for the liquid tab, run before CalculateViability_LiquidYeast on checkbox
        /// toggles. It returns true when the checkbox is unchecked.
        /// </summary>
        private bool CheckInput_Age_L() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_Age_L fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (chbYM_Calculate_Viability_L.Checked) {
                if (txtYM_Age_In_Months_L.Text.Length == 0 | txtYM_Age_In_Months_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_Age_In_Months_L.Text)) {
                    txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") not numeric!");
                    toolStripStatusLabel1.Text = "Waarde Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") niet numeriek!";
                } else {
                    // Upper bound here is below 60 months; CheckInput_L uses 30.
                    if (Convert.ToDouble(txtYM_Age_In_Months_L.Text) < 0 || Convert.ToDouble(txtYM_Age_In_Months_L.Text) >= 60) {
                        txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.Red;
                        CheckInput_return = false;
                        Logger.LogEvent("   fclsYeastManagement: CheckInput Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") < 0 or > 60 months!");
                        toolStripStatusLabel1.Text = "Waarde Age_In_Months_L (" + txtYM_Age_In_Months_L.Text + ") < 0 or > 60 months!";
                    } else {
                        txtYM_Age_In_Months_L.BackColor = System.Drawing.Color.White;
                    }
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_Age_L returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// Validates only the dry-tab OG. Handlers call it before Set_NofYeastCells_ml_Brix so that
        /// method never parses non-numeric text.
        /// </summary>
        private bool CheckInput_OG() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_OG fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (txtYM_OG.Text.Length == 0 | txtYM_OG.Text == null | !GlobalFunctions.IsNumeric(txtYM_OG.Text)) {
                txtYM_OG.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput OG (" + txtYM_OG.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde OG (" + txtYM_OG.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_OG.Text) < 990 || Convert.ToDouble(txtYM_OG.Text) > 1150) {
                    txtYM_OG.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput OG (" + txtYM_OG.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde OG (" + txtYM_OG.Text + ") < 990 or > 1150 kg/m3!";
                } else {
                    txtYM_OG.BackColor = System.Drawing.Color.White;
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_OG returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// OG-only check for the liquid tab, guarding Set_NofYeastCells_ml_Brix_L in the same way.
        /// </summary>
        private bool CheckInput_OG_L() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_OG_L fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (txtYM_OG_L.Text.Length == 0 | txtYM_OG_L.Text == null | !GlobalFunctions.IsNumeric(txtYM_OG_L.Text)) {
                txtYM_OG_L.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput OG_L (" + txtYM_OG_L.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde OG_L (" + txtYM_OG_L.Text + ") niet numeriek!";
            } else {
                if (Convert.ToDouble(txtYM_OG_L.Text) < 990 || Convert.ToDouble(txtYM_OG_L.Text) > 1150) {
                    txtYM_OG_L.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput OG_L (" + txtYM_OG_L.Text + ") < 990 or > 1150 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde OG_L (" + txtYM_OG_L.Text + ") < 990 or > 1150 kg/m3!";
                } else {
                    txtYM_OG_L.BackColor = System.Drawing.Color.White;
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_OG_L returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// Validates the three starter inputs; the growth model comes from a fixed combo list and
        /// is not checked. Like the other checks, it clears the status label first and keeps the
        /// last failure message.
        /// </summary>
        private bool CheckInput_YeastStarter() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_YeastStarter fired.");
            bool CheckInput_return = true;

            toolStripStatusLabel1.Text = "";

            if (txtYM_MyeastcellsAddedToStarter.Text.Length == 0 | txtYM_MyeastcellsAddedToStarter.Text == null | !GlobalFunctions.IsNumeric(txtYM_MyeastcellsAddedToStarter.Text)) {
                txtYM_MyeastcellsAddedToStarter.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput MyeastcellsAddedToStarter (" + txtYM_MyeastcellsAddedToStarter.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde MyeastcellsAddedToStarter (" + txtYM_MyeastcellsAddedToStarter.Text + ") niet numeriek!";
            } else {
                // Cell count must be at least 0 and below 1,000,000 billion.
                if ( Convert.ToDouble(txtYM_MyeastcellsAddedToStarter.Text) < 0 || Convert.ToDouble(txtYM_MyeastcellsAddedToStarter.Text) >= 1000000 ) {
                    txtYM_MyeastcellsAddedToStarter.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput MyeastcellsAddedToStarter (" + txtYM_MyeastcellsAddedToStarter.Text + ") < 0 or > 1000000 !");
                    toolStripStatusLabel1.Text = "Waarde MyeastcellsAddedToStarter (" + txtYM_MyeastcellsAddedToStarter.Text + ") < 0 or > 1000000 !";
                } else {
                    txtYM_MyeastcellsAddedToStarter.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_VolumeYeastStarter.Text.Length == 0 | txtYM_VolumeYeastStarter.Text == null | !GlobalFunctions.IsNumeric(txtYM_VolumeYeastStarter.Text)) {
                txtYM_VolumeYeastStarter.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput VolumeYeastStarter (" + txtYM_VolumeYeastStarter.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde VolumeYeastStarter (" + txtYM_VolumeYeastStarter.Text + ") niet numeriek!";
            } else {
                // Zero starter volume passes; it becomes the divisor for the inoculation rate in
                // CalculateYeastStarter.
                if (Convert.ToDouble(txtYM_VolumeYeastStarter.Text) < 0) {
                    txtYM_VolumeYeastStarter.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput VolumeYeastStarter (" + txtYM_VolumeYeastStarter.Text + ") < 0 L!");
                    toolStripStatusLabel1.Text = "Waarde VolumeYeastStarter (" + txtYM_VolumeYeastStarter.Text + ") < 0 L!";
                } else {
                    txtYM_VolumeYeastStarter.BackColor = System.Drawing.Color.White;
                }
            }

            if (txtYM_SGYeastStarter.Text.Length == 0 | txtYM_SGYeastStarter.Text == null | !GlobalFunctions.IsNumeric(txtYM_SGYeastStarter.Text)) {
                txtYM_SGYeastStarter.BackColor = System.Drawing.Color.Red;
                CheckInput_return = false;
                Logger.LogEvent("   fclsYeastManagement: CheckInput SGYeastStarter (" + txtYM_SGYeastStarter.Text + ") not numeric!");
                toolStripStatusLabel1.Text = "Waarde SGYeastStarter (" + txtYM_SGYeastStarter.Text + ") niet numeriek!";
            } else {
                // The starter SG window is 990 to 1100 kg/m3, narrower at the top than the 1150
                // limit used for beer.
                if (Convert.ToDouble(txtYM_SGYeastStarter.Text) < 990 || Convert.ToDouble(txtYM_SGYeastStarter.Text) > 1100) {
                    txtYM_SGYeastStarter.BackColor = System.Drawing.Color.Red;
                    CheckInput_return = false;
                    Logger.LogEvent("   fclsYeastManagement: CheckInput SGYeastStarter (" + txtYM_SGYeastStarter.Text + ") < 990 or > 1100 kg/m3!");
                    toolStripStatusLabel1.Text = "Waarde SGYeastStarter (" + txtYM_SGYeastStarter.Text + ") < 990 or > 1100 kg/m3!";
                } else {
                    txtYM_SGYeastStarter.BackColor = System.Drawing.Color.White;
                }
            }

            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckInput_YeastStarter returns " + CheckInput_return.ToString() + "!");
            return CheckInput_return;
        }

        /// <summary>
        /// Computes total cells needed for dry yeast and the number of sachets. It first refreshes
        /// viability, then uses cells = volume (L) × °Plato × rate in million/ml/°. The cells box
        /// shows this raw count, while the sachet counts use the count divided by viability.
        /// Example: 20 L × 12 °P × 0.75 = 180.0 billion; at 96 % viability 187.5 billion are
        /// needed, giving 187.5 / (11.5 × 12) = "1.4" sachets of 11.5 g and 187.5 / (5 × 12) =
        /// "3.1" of 5 g. Any exception is logged and returns false; outputs already written stay.
        /// </summary>
        private bool CalculateYeastBill() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateYeastBill fired.");

            bool CalculateYeastBill_return = true;
	        double Volume = 0;
	        double SG_Beer_In_Plato = 0;
	        double Cells_Needed_In_Billions = 0;
            double Viability = 0;

	        try {
                //Calculate it!
                CalculateViability_DryYeast();
                // The conversion's result is used as a degree value matching the per-degree pitch
                // rate.
                SG_Beer_In_Plato = BRO.Conversions.Convert_SG_Plato(Convert.ToDouble(txtYM_OG.Text));
                Volume = Convert.ToDouble(txtYM_Volume.Text);
                // Millions per ml times litres gives billions, because 10^6 × 10^3 ml = 10^9; this
                // is why no further scaling appears.
                Cells_Needed_In_Billions = Volume * SG_Beer_In_Plato * Convert.ToDouble(txtYM_NofYeastCells_ml_Brix.Text);
                txtYM_NofYeastCellsNeeded.Text = Cells_Needed_In_Billions.ToString( "0.0" );
                // Dividing 100 by the percentage yields the inflation factor; for example, 80 %
                // gives 1.25, so 25 % more cells must be pitched to reach the target in live
                // cells.
                Viability = 100/Convert.ToDouble(txtYM_PercentageViability.Text);
                Cells_Needed_In_Billions = Cells_Needed_In_Billions * Viability;
                // Fixed 11.5 g sachet: cells per sachet = 11.5 × cells per gram.
                txtYM_Sachet_11p5_Gram.Text = (Cells_Needed_In_Billions/(11.5 * Convert.ToDouble(txtYM_NofYeastCellsPerGram.Text ))).ToString( "0.0" );
                // Same calculation for the user-entered sachet weight in txtYM_X_Gram.
                txtYM_Sachet_X_Gram.Text = (Cells_Needed_In_Billions / (Convert.ToDouble(txtYM_X_Gram.Text ) * Convert.ToDouble(txtYM_NofYeastCellsPerGram.Text))).ToString( "0.0" );
                //Write to logfile
                Logger.LogEvent("   Total Number Of Cells Needed (billions): " + txtYM_NofYeastCellsNeeded.Text + " .");
                Logger.LogEvent("   Total Number Of Sachet(s) of 11.5 Gram: " + txtYM_Sachet_11p5_Gram.Text + " .");
                Logger.LogEvent("   Total Number Of Sachet(s) of " + txtYM_X_Gram.Text + " Gram: " + txtYM_Sachet_X_Gram.Text + " .");
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".CalculateYeastBill! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString()+ ".CalculateYeastBill! " + ex.ToString());
                CalculateYeastBill_return = false;
            }

            return CalculateYeastBill_return;
        }

        /// <summary>
        /// Liquid-yeast counterpart of CalculateYeastBill that computes packs without and with a
        /// starter. Example: 180 billion needed at 2 months, so viability is 100 × 0.8² = 64 % and
        /// 281.25 billion are required. With 100 billion per pack that is "2.8" packs, and with a
        /// 1.5 starter factor 281.25 / 150 = "1.9" packs. Exceptions are logged and return false.
        /// </summary>
        private bool CalculateYeastBill_L() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateYeastBill_L fired.");

            bool CalculateYeastBill_L_return = true;
            double Volume_L = 0;
            double SG_Beer_In_Plato_L = 0;
            double Cells_Needed_In_Billions_L = 0;
            double Viability_L = 0;

            try {
                //Calculate it!
                CalculateViability_LiquidYeast();
                SG_Beer_In_Plato_L = BRO.Conversions.Convert_SG_Plato(Convert.ToDouble(txtYM_OG_L.Text));
                Volume_L = Convert.ToDouble(txtYM_Volume_L.Text);
                Cells_Needed_In_Billions_L = Volume_L * SG_Beer_In_Plato_L * Convert.ToDouble(txtYM_NofYeastCells_ml_Brix_L.Text);
                txtYM_NofYeastCellsNeeded_L.Text = Cells_Needed_In_Billions_L.ToString("0.0");
                Viability_L = 100 / Convert.ToDouble(txtYM_PercentageViability_L.Text);
                Cells_Needed_In_Billions_L = Cells_Needed_In_Billions_L * Viability_L;
                txtYM_NofPackages_L.Text = (Cells_Needed_In_Billions_L /  Convert.ToDouble(txtYM_NofYeastCellsPerPack.Text)).ToString("0.0");
                // A starter is modelled as multiplying each pack's cell count by the factor, so
                // the pack count is divided by it.
                txtYM_NofPackages_WithStarter_L.Text = (Cells_Needed_In_Billions_L / (Convert.ToDouble(txtYM_NofYeastCellsPerPack.Text )* Convert.ToDouble(txtYM_MultiplicationFactor_L.Text))).ToString("0.0");
               //Write to logfile
                Logger.LogEvent("   Total Number Of Cells Needed (billions): " + txtYM_NofYeastCellsNeeded_L.Text + " .");
                Logger.LogEvent("   Total Number Of packages: " + txtYM_NofPackages_L.Text + " .");
                Logger.LogEvent("   Total Number Of packages with starter: " + txtYM_NofPackages_WithStarter_L.Text + " MF: " + txtYM_MultiplicationFactor_L.Text + " .");
            
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".CalculateYeastBill_L! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString()+ ".CalculateYeastBill_L! " + ex.ToString());
                CalculateYeastBill_L_return = false;
            }

            return CalculateYeastBill_L_return;
        }

        /// <summary>
        /// Writes dry-yeast viability as a linear loss over time: 100 - decay × months / 12, where
        /// decay is 20 % per year at room temperature (index 0) and 4 % for the fridge. Example: 24
        /// months at room temperature gives 100 - 20 × 2 = "60.0". Within the accepted age range
        /// below 60 months the result stays above 0. When the checkbox is unchecked, the manually
        /// entered value is left alone. Exceptions are only logged, so the previous viability text
        /// remains.
        /// </summary>
        private void CalculateViability_DryYeast() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateViability_DryYeast fired.");
            try {
                double Viability_Decay = 0;
                double Age_In_Months = 0;
                if (chbYM_Calculate_Viability.Checked) {

                    // Only index 0 gets the fast decay; every other index, including -1, uses 4 %
                    // per year.
                    if (cmbYM_Stored_Temperature.SelectedIndex == 0) {
                        Viability_Decay = 20;
                    } else {
                        Viability_Decay = 4;
                    }
                    Age_In_Months = Convert.ToDouble(txtYM_Age_In_Months.Text);
                    // Written as text so CheckInput and CalculateYeastBill read viability from one
                    // place, whether computed or typed.
                    txtYM_PercentageViability.Text = (100 - Viability_Decay * Age_In_Months / 12).ToString( "0.0" );

                    Logger.LogEvent("   CalculateViability_DryYeast option checked.");
                    Logger.LogEvent("   CalculateViability_DryYeast Age In Months: " + Age_In_Months.ToString( "0.0" ) + " .");
                    Logger.LogEvent("   CalculateViability_DryYeast Temperature Condition: " + cmbYM_Stored_Temperature.SelectedItem.ToString() + " .");
                    Logger.LogEvent("   CalculateViability_DryYeast Viability_Decay (%): " + Viability_Decay.ToString( "0.0" ) + " .");
                    Logger.LogEvent("   CalculateViability_DryYeast returns Viability_DryYeast (%): " + txtYM_PercentageViability.Text + " .");

                } else {
                    Logger.LogEvent("   CalculateViability_DryYeast option not checked. Value (%) should be entered manually.");
                }
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString()+ ".CalculateViability_DryYeast! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString()+ ".CalculateViability_DryYeast! " + ex.ToString());
            }
        }

        /// <summary>
        /// Writes liquid-yeast viability as a compound loss of 20 % per month: 100 × 0.8^months.
        /// Example: 3 months gives 100 × 0.512 = "51.2", and 30 months, the CheckInput_L limit,
        /// gives about "0.1". As on the dry tab, an unchecked box leaves the manual value, and
        /// exceptions are only logged.
        /// </summary>
        private void CalculateViability_LiquidYeast() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateViability_LiquidYeast fired.");
            try {
                double Viability_Decay = 0;
                double Age_In_Months = 0;
                if (chbYM_Calculate_Viability_L.Checked) {
                    Viability_Decay = 20;
                    Age_In_Months = Convert.ToDouble(txtYM_Age_In_Months_L.Text);
                    // Fractional months work because Math.Pow accepts non-integer exponents; 1.5
                    // months gives 100 × 0.8^1.5 ≈ 71.6.
                    txtYM_PercentageViability_L.Text = (100 * Math.Pow(((100 - Viability_Decay) / 100), Age_In_Months)).ToString("0.0"); ;
                    Logger.LogEvent("   CalculateViability_LiquidYeast option checked.");
                    Logger.LogEvent("   CalculateViability_LiquidYeast Age In Months: " + Age_In_Months.ToString("0.0") + " .");
                    Logger.LogEvent("   CalculateViability_LiquidYeast Viability_Decay (%): " + Viability_Decay.ToString("0.0") + " .");
                    Logger.LogEvent("   CalculateViability_LiquidYeast returns Viability_LiquidYeast (%): " + txtYM_PercentageViability_L.Text + " .");
                } else {
                    Logger.LogEvent("   CalculateViability_LiquidYeast option not checked. Value (%) should be entered manually.");
                }
            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString()+ ".CalculateViability_LiquidYeast! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString()+ ".CalculateViability_LiquidYeast! " + ex.ToString());
            }
        }

        /// <summary>
        /// Estimates dry malt extract and starter growth. Inoculation rate is cells added divided
        /// by starter volume; growth follows a power curve in that rate, capped at 5 and then
        /// raised by the chosen agitation model. Expected cells are cells added × (growth + 1).
        /// Example: 100 billion in 1 L gives a rate of 100, growth 12.548 × 100^-0.4595 - 0.9995 ≈
        /// 0.51, plus 1 for the stir plate ≈ 1.5, factor ≈ 2.5, and "251" billion expected.
        /// Exceptions are logged and return false.
        /// </summary>
        private bool CalculateYeastStarter() {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CalculateYeastStarter fired.");
            bool CalculateYeastStarter_Return = true;
            double DMENeeded = 0;
            double SGYeastStarter = 0;
            double MyeastcellsAddedToStarter = 0;
            double VolumeYeastStarter = 0;
            double InoculationRate = 0;
            double GrewRate = 0;
            double ExpectedMyeastcellsInStarter = 0;
            double CalculatedFactor = 0;
            int GrewModel = 0;

            try {
                {
                    //Calculate it!
                    SGYeastStarter = Convert.ToDouble(txtYM_SGYeastStarter.Text);
                    MyeastcellsAddedToStarter = Convert.ToDouble(txtYM_MyeastcellsAddedToStarter.Text);
                    VolumeYeastStarter = Convert.ToDouble(txtYM_VolumeYeastStarter.Text);
                    InoculationRate = 0;
                    GrewRate = 0;
                    ExpectedMyeastcellsInStarter = 0;
                    CalculatedFactor = 0;
                    GrewModel = cmbYM_GrewModel.SelectedIndex;
                    // Starter volume times the value from Convert_SG_Conc, divided by 0.9; the
                    // result is shown as grams of extract and is about 11 % more than volume ×
                    // concentration.
                    DMENeeded = VolumeYeastStarter * BRO.Conversions.Convert_SG_Conc(SGYeastStarter) / 0.9;
                    InoculationRate = MyeastcellsAddedToStarter / VolumeYeastStarter;
                    // Growth falls as inoculation rate rises; at a rate of about 5 billion per
                    // litre the curve reaches about 5, so rates below that are capped by the next
                    // check.
                    GrewRate = 12.54793776 * Math.Pow(InoculationRate, -0.4594858324) - 0.9994994906;

                    // The cap applies before the agitation bonus, so growth can reach 6 and the
                    // factor 7 with a stir plate.
                    if (GrewRate > 5) {
                        Logger.LogEvent("   Grew Rate (factor): " + GrewRate.ToString( "0.0" ) + " adjusted to 5 as the max Grew rate is 5 according to White.");
                        GrewRate = 5;
                    }

                    // Index 1 (shaking) adds 0.5 and index 2 (stir plate) adds 1; index 0 and any
                    // other value add nothing.
                    switch (GrewModel) {
                        case 1:
                            {
                                GrewRate += 0.5;
                                break;
                            }
                        case 2:
                            {
                                GrewRate += 1;
                                break;
                            }
                    }
                    // The factor counts the original cells plus the new growth, so growth 1.5
                    // means 2.5 times the starting cells.
                    CalculatedFactor = GrewRate + 1;
                    ExpectedMyeastcellsInStarter = MyeastcellsAddedToStarter * CalculatedFactor;

                    txtYM_DMENeeded.Text = DMENeeded.ToString( "0.0" );
                    txtYM_InoculationRate.Text = InoculationRate.ToString( "0.0" );
                    txtYM_GrewRate.Text = GrewRate.ToString( "0.0" );
                    // Expected cells are shown with no decimals, unlike the other starter results.
                    txtYM_ExpectedMyeastcellsInStarter.Text = ExpectedMyeastcellsInStarter.ToString( "0" );
                    txtYM_CalculatedFactor.Text = CalculatedFactor.ToString( "0.0" );
                }

                Logger.LogEvent("   Billion yeast cells Added To Starter (B): " + txtYM_MyeastcellsAddedToStarter.Text + " .");
                Logger.LogEvent("   Volume Yeast Starter (L): " + txtYM_VolumeYeastStarter.Text + " .");
                Logger.LogEvent("   Grew Model (0=No agitation; 1=shaking; 2=stir plate - according to White): " + GrewModel.ToString() + " .");
                Logger.LogEvent("   Dried malt Extract needed (g): " + txtYM_DMENeeded.Text + " .");
                Logger.LogEvent("   Inoculation Rate in Billions per L: " + txtYM_InoculationRate.Text + " .");
                Logger.LogEvent("   Grew Rate (factor): " + txtYM_GrewRate.Text + " .");
                Logger.LogEvent("   Expected Billion yeast cells In Starter (B): " + txtYM_ExpectedMyeastcellsInStarter.Text + " .");
                Logger.LogEvent("   Calculated Factor (factor): " + txtYM_CalculatedFactor.Text + " .");

            } catch (Exception ex) {
                Logger.LogEvent("   Error in " + this.GetType().ToString() + ".CalculateYeastStarter! See also Error Log.");
                Logger.LogError("Error in " + this.GetType().ToString() + ".CalculateYeastStarter! " + ex.ToString());
                CalculateYeastStarter_Return = false;
            }

            return CalculateYeastStarter_Return;
        }

		/// <summary>
		/// Wired to btnYM_Done in InitializeComponent. Closing raises
		/// fclsYeastManagement_FormClosed, which does the end-of-dialog work.
		/// </summary>
		private void btnRM_Done_Click(System.Object sender, System.EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": button " + btnYM_Done.Text + " pressed.");

            Close();
		}

		/// <summary>
		/// Sets a shared flag for code outside this form to act on, and writes the closing log
		/// marker.
		/// </summary>
		private void fclsYeastManagement_FormClosed(System.Object sender, System.Windows.Forms.FormClosedEventArgs e) {
            Logger.LogEvent("<<<Yeast Management closed.");
            GlobalVars.ClearMessageStatusBar = true;
        }

        /// <summary>
        /// Lets only Backspace, digits 0 to 9 and '.' through; any other character is replaced with
        /// '\0', which cancels it. The minus sign, comma and letters are therefore blocked, and
        /// text with several dots can still be typed and is then rejected by IsNumeric in
        /// CheckInput.
        /// </summary>
        private void txtYM_Volume_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same character filter as txtYM_Volume_KeyPress, for the dry-tab OG box.
        /// </summary>
        private void txtYM_OG_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter, applied to the editable pitch-rate box when the default checkbox is off.
        /// </summary>
        private void txtYM_NofYeastCells_ml_Brix_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for cells per gram of dry yeast.
        /// </summary>
        private void txtYM_NofYeastCellsPerGram_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the custom sachet weight.
        /// </summary>
        private void txtYM_X_Gram_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the liquid-tab volume.
        /// </summary>
        private void txtYM_Volume_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the liquid-tab OG.
        /// </summary>
        private void txtYM_OG_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the liquid-tab pitch rate.
        /// </summary>
        private void txtYM_NofYeastCells_ml_Brix_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for billions of cells per liquid pack.
        /// </summary>
        private void txtYM_NofYeastCellsPerPack_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for manually entered dry-yeast viability; the box is read-only while
        /// viability is computed.
        /// </summary>
        private void txtYM_PercentageViability_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for manually entered liquid-yeast viability.
        /// </summary>
        private void txtYM_PercentageViability_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for dry-yeast age; fractional months such as 6.5 are allowed.
        /// </summary>
        private void txtYM_Age_In_Months_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for liquid-yeast age.
        /// </summary>
        private void txtYM_Age_In_Months_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the starter multiplication factor; only digits and '.' can make a value
        /// between 0 and 6.
        /// </summary>
        private void txtYM_MultiplicationFactor_L_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for the billions of cells added to the starter.
        /// </summary>
        private void txtYM_MyeastcellsAddedToStarter_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for starter volume.
        /// </summary>
        private void txtYM_VolumeYeastStarter_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Same filter for starter SG in kg/m3.
        /// </summary>
        private void txtYM_SGYeastStarter_KeyPress(object sender, KeyPressEventArgs e) {
            if (!(e.KeyChar == (char)Keys.Back) & (e.KeyChar < (char)Keys.D0 | e.KeyChar > (char)Keys.D9 | e.KeyChar == '/')) {
                if (e.KeyChar != '.') {
                    e.KeyChar = '\0';
                }
            }
        }

        /// <summary>
        /// Runs the dry-yeast calculation only when every input passes CheckInput. Afterwards it
        /// reapplies grey to the boxes that hold computed values, because CheckInput painted them
        /// white while validating.
        /// </summary>
        private void btnYM_Calculate_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": button " + btnYM_Calculate.Text + " pressed.");
            if (CheckInput()) {
                Logger.LogEvent("   Input OK.");
                //Calculate number nec
                if (CalculateYeastBill()) {
                    Logger.LogEvent("   Amount yeast to pitch calculated.");
                    toolStripStatusLabel1.Text = "Schatting benodigde gist succesvol afgerond.";
                } else {
                    Logger.LogEvent("   Amount yeast to pitch not properly calculated.");
                    toolStripStatusLabel1.Text = "Schatting benodigde gist niet succesvol afgerond.";
                }
                // Restores the grey look for a default pitch rate, matching
                // Set_NofYeastCells_ml_Brix.
                if (chbYM_Default_NofYeastCells_ml_Brix.Checked) {
                    txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.SystemColors.Control;
                } else {
                    txtYM_NofYeastCells_ml_Brix.BackColor = System.Drawing.Color.White;
                }
                // Restores grey for a computed viability, matching
                // chbYM_Calculate_Viability_CheckedChanged.
                if (chbYM_Calculate_Viability.Checked) {
                    txtYM_PercentageViability.BackColor = System.Drawing.SystemColors.Control;
                } else {
                    txtYM_PercentageViability.BackColor = System.Drawing.Color.White;
                }
            } else {
                Logger.LogEvent("   Input NOT OK. Amount yeast to pitch calculation not performed!");
            }
        }

        /// <summary>
        /// Liquid-tab counterpart: CheckInput_L gates CalculateYeastBill_L, and the grey colour of
        /// computed boxes is restored afterwards.
        /// </summary>
        private void btnYM_Calculate_L_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": button " + btnYM_Calculate_L.Text + " pressed.");
            if (CheckInput_L()) {
                Logger.LogEvent("   Input OK.");
                //Calculate number nec
                if (CalculateYeastBill_L()) {
                    Logger.LogEvent("   Amount yeast to pitch calculated.");
                    toolStripStatusLabel1.Text = "Schatting benodigde gist succesvol afgerond.";
                } else {
                    Logger.LogEvent("   Amount yeast to pitch not properly calculated.");
                    toolStripStatusLabel1.Text = "Schatting benodigde gist niet succesvol afgerond.";
                }
                if (chbYM_Default_NofYeastCells_ml_Brix_L.Checked) {
                    txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.SystemColors.Control;
                } else {
                    txtYM_NofYeastCells_ml_Brix_L.BackColor = System.Drawing.Color.White;
                }
                if (chbYM_Calculate_Viability_L.Checked) {
                    txtYM_PercentageViability_L.BackColor = System.Drawing.SystemColors.Control;
                } else {
                    txtYM_PercentageViability_L.BackColor = System.Drawing.Color.White;
                }
            } else {
                Logger.LogEvent("   Input NOT OK. Amount yeast to pitch calculation not performed!");
            }
        }

        /// <summary>
        /// Runs the starter calculation only after CheckInput_YeastStarter passes. This tab has no
        /// computed input boxes, so no colours are restored.
        /// </summary>
        private void btnYM_CalculateYeastStarter_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": button " + btnYM_CalculateYeastStarter.Text + " pressed.");
            if (CheckInput_YeastStarter()) {
                Logger.LogEvent("   Input OK.");
                //Calculate number nec
                if (CalculateYeastStarter()) {
                    Logger.LogEvent("   Yeast Starter calculated.");
                    toolStripStatusLabel1.Text = "Schatting giststarter succesvol afgerond.";
                } else {
                    Logger.LogEvent("   Yeast Starter not properly calculated.");
                    toolStripStatusLabel1.Text = "Schatting giststarter niet succesvol afgerond.";
                }
            } else {
                Logger.LogEvent("   Input NOT OK. Yeast Starter calculation not performed!");
            }
        }

        /// <summary>
        /// Also raised during ShowData. OG is validated first because Set_NofYeastCells_ml_Brix
        /// parses it; when OG is invalid, the pitch rate keeps its old value.
        /// </summary>
        private void cmbYM_Type_SelectedIndexChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": item " + cmbYM_Type.SelectedItem + " selected from combobox "+ cmbYM_Type.Name + ".");
            if (CheckInput_OG()) {
                Set_NofYeastCells_ml_Brix();
            }
        }

        /// <summary>
        /// Liquid-tab twin, guarded by CheckInput_OG_L.
        /// </summary>
        private void cmbYM_Type_L_SelectedIndexChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": item " + cmbYM_Type_L.SelectedItem + " selected from combobox " + cmbYM_Type_L.Name + ".");
            if (CheckInput_OG_L()) {
                Set_NofYeastCells_ml_Brix_L();
            }
        }

        /// <summary>
        /// Opens help topic 71 through BROdeLuxeHelp.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": picturebox " + pictureBox1.Name + " pressed.");
            BROdeLuxeHelp.OpenHelpFile(71);
        }

        /// <summary>
        /// Switches dry-yeast viability between computed and manual. Checking enables age, storage
        /// and their asterisk labels, locks the viability box, and recomputes it if the age is
        /// valid. Unchecking disables them and unlocks the box, keeping the last value.
        /// </summary>
        private void chbYM_Calculate_Viability_CheckedChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": checkbox " + chbYM_Calculate_Viability.Name + " pressed.");
            if (chbYM_Calculate_Viability.Checked) {
                txtYM_Age_In_Months.Enabled = true;
                lblYM_Age_In_Months.Enabled = true;
                cmbYM_Stored_Temperature.Enabled = true;
                lblYM_Stored_Temperature.Enabled = true;
                label2.Enabled = true;
                label3.Enabled = true;
                txtYM_PercentageViability.ReadOnly = true;

                // When age is invalid the box keeps its previous viability and the age field turns
                // red.
                if (CheckInput_Age()) {
                    CalculateViability_DryYeast();
                }

            } else {
                txtYM_Age_In_Months.Enabled = false;
                lblYM_Age_In_Months.Enabled = false;
                cmbYM_Stored_Temperature.Enabled = false;
                lblYM_Stored_Temperature.Enabled = false;
                label2.Enabled = false;
                label3.Enabled = false;
                txtYM_PercentageViability.ReadOnly = false;
            }

            if (chbYM_Calculate_Viability.Checked) {
                txtYM_PercentageViability.BackColor = System.Drawing.SystemColors.Control;
            } else {
                txtYM_PercentageViability.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Liquid-tab twin. It has no storage-temperature input because liquid decay uses a fixed
        /// 20 % per month; label6 is the age asterisk.
        /// </summary>
        private void chbYM_Calculate_Viability_L_CheckedChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString()+ ": checkbox " + chbYM_Calculate_Viability_L.Name + " pressed.");
            if (chbYM_Calculate_Viability_L.Checked) {
                txtYM_Age_In_Months_L.Enabled = true;
                lblYM_Age_In_Months_L.Enabled = true;
                label6.Enabled = true;
                txtYM_PercentageViability_L.ReadOnly = true;

                if (CheckInput_Age_L()) {
                    CalculateViability_LiquidYeast();
                }

            } else {
                txtYM_Age_In_Months_L.Enabled = false;
                lblYM_Age_In_Months_L.Enabled = false;
                label6.Enabled = false;
                txtYM_PercentageViability_L.ReadOnly = false;
            }

            if (chbYM_Calculate_Viability_L.Checked) {
                txtYM_PercentageViability_L.BackColor = System.Drawing.SystemColors.Control;
            } else {
                txtYM_PercentageViability_L.BackColor = System.Drawing.Color.White;
            }
        }

        /// <summary>
        /// Re-runs the default pitch-rate logic when the default option is toggled, but only with a
        /// valid OG.
        /// </summary>
        private void chbYM_Default_NofYeastCells_ml_Brix_CheckedChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": checkbox " + chbYM_Default_NofYeastCells_ml_Brix.Name + " pressed.");
            if (CheckInput_OG()) {
                Set_NofYeastCells_ml_Brix();
            }
        }

        /// <summary>
        /// Liquid-tab twin, guarded by CheckInput_OG_L.
        /// </summary>
        private void chbYM_Default_NofYeastCells_ml_Brix_L_CheckedChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": checkbox " + chbYM_Default_NofYeastCells_ml_Brix_L.Name + " pressed.");
            if (CheckInput_OG_L()) {
                Set_NofYeastCells_ml_Brix_L();
            }
        }

        /// <summary>
        /// Keeps the default pitch rate in step with an edited OG, since crossing 1060 changes the
        /// rate. Only the dry-tab OG box is wired to a Leave handler in InitializeComponent.
        /// </summary>
        private void txtYM_OG_Leave(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": textbox " + txtYM_OG.Name + " leaved.");
            if (CheckInput_OG()) {
                Set_NofYeastCells_ml_Brix();
            }
        }

        /// <summary>
        /// Storage temperature changes the dry-yeast decay, so viability is recomputed when the age
        /// is valid. This also fires during ShowData, before the viability checkbox is checked.
        /// </summary>
        private void cmbYM_Stored_Temperature_SelectedIndexChanged(object sender, EventArgs e) {
            Logger.LogEvent("   " + this.GetType().ToString() + ": item " + cmbYM_Stored_Temperature.SelectedItem + " selected from combobox " + cmbYM_Stored_Temperature.Name + ".");
            if (CheckInput_Age()) {
                CalculateViability_DryYeast();
            }
        }

        /// <summary>
        /// Clears any message left from another tab and logs the newly selected tab.
        /// </summary>
        private void tabYeastManagement_Click(object sender, EventArgs e) {
            Logger.LogEvent("   Tab " + tabYeastManagement.TabPages[tabYeastManagement.SelectedIndex].Name + " selected.");
            toolStripStatusLabel1.Text = "";
        }

        /// <summary>
        /// Draws the group box border in GlobalVars.BorderGroupBox colour over the box's own
        /// painting. The top line starts at y = 8 and leaves a gap from x = 8 to 8 plus the caption
        /// width, so the caption text is not crossed.
        /// </summary>
        private void grbYM_DryYeast_Paint(object sender, PaintEventArgs e) {
            //Get the size of string
            string strText = grbYM_DryYeast.Text;
            Font fFont = grbYM_DryYeast.Font;
            SizeF szSizef = new SizeF();
            // Measures the caption in the group box's own bold font, which decides how wide the
            // gap in the top line is.
            szSizef = e.Graphics.MeasureString( strText, fFont );

            Graphics g = e.Graphics;
            Pen p = new Pen( GlobalVars.BorderGroupBox, 1 );
            // Sides and bottom use the clip rectangle size, which matches the whole box when it
            // repaints fully.
            g.DrawLine( p, 0, 8, 0, e.ClipRectangle.Height - 2 );							// Left
            g.DrawLine( p, 0, 8, 7, 8 );													// Top - left
            g.DrawLine( p, 8 + szSizef.Width, 8, e.ClipRectangle.Width - 2, 8 );			// Top - right
            g.DrawLine( p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2 );	// Right
            g.DrawLine( p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2 );	// Bottom
        }

        /// <summary>
        /// Same border drawing as grbYM_DryYeast_Paint, for the liquid-yeast group box.
        /// </summary>
        private void grbYM_LiquidYeast_Paint(object sender, PaintEventArgs e) {
            //Get the size of string
            string strText = grbYM_LiquidYeast.Text;
            Font fFont = grbYM_LiquidYeast.Font;
            SizeF szSizef = new SizeF();
            szSizef = e.Graphics.MeasureString( strText, fFont );

            Graphics g = e.Graphics;
            Pen p = new Pen( GlobalVars.BorderGroupBox, 1 );
            g.DrawLine( p, 0, 8, 0, e.ClipRectangle.Height - 2 );							// Left
            g.DrawLine( p, 0, 8, 7, 8 );													// Top - left
            g.DrawLine( p, 8 + szSizef.Width, 8, e.ClipRectangle.Width - 2, 8 );			// Top - right
            g.DrawLine( p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2 );	// Right
            g.DrawLine( p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2 );	// Bottom
        }

        /// <summary>
        /// Same border drawing for the yeast-starter group box.
        /// </summary>
        private void grbYM_YeastStarter_Paint(object sender, PaintEventArgs e) {
            //Get the size of string
            string strText = grbYM_YeastStarter.Text;
            Font fFont = grbYM_YeastStarter.Font;
            SizeF szSizef = new SizeF();
            szSizef = e.Graphics.MeasureString( strText, fFont );

            //Set the group border
            Graphics g = e.Graphics;
            Pen p = new Pen( GlobalVars.BorderGroupBox, 1 );
            g.DrawLine( p, 0, 8, 0, e.ClipRectangle.Height - 2 );     // Left
            g.DrawLine( p, 0, 8, 7, 8 );                    // Top - left
            g.DrawLine( p, 8 + szSizef.Width, 8, e.ClipRectangle.Width - 2, 8 ); // Top - right
            g.DrawLine( p, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2 ); // Right
            g.DrawLine( p, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2 ); // Bottom
        }


        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release the controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer-generated setup: it creates every control, sets layout, fonts, tooltips and
        /// limits, and wires the KeyPress, click, change, Leave and Paint handlers. It sets no
        /// checkbox state and no combo index except the tab control's, so the assignments in
        /// ShowData are real changes that raise those handlers. Read-only output boxes and
        /// MaxLength limits, such as 4 characters for the sachet weight and multiplication factor,
        /// are defined here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsYeastManagement));
            this.btnYM_Done = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btnYM_Calculate = new System.Windows.Forms.Button();
            this.lblYM_Volume = new System.Windows.Forms.Label();
            this.btnYM_Calculate_L = new System.Windows.Forms.Button();
            this.txtYM_X_Gram = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCells_ml_Brix = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCellsPerGram = new System.Windows.Forms.TextBox();
            this.lblYM_NofYeastCellsPerGram = new System.Windows.Forms.Label();
            this.chbYM_Default_NofYeastCells_ml_Brix = new System.Windows.Forms.CheckBox();
            this.lblYM_PercentageViability = new System.Windows.Forms.Label();
            this.txtYM_PercentageViability = new System.Windows.Forms.TextBox();
            this.chbYM_Calculate_Viability = new System.Windows.Forms.CheckBox();
            this.lblYM_Age_In_Months = new System.Windows.Forms.Label();
            this.txtYM_Age_In_Months = new System.Windows.Forms.TextBox();
            this.lblYM_Stored_Temperature = new System.Windows.Forms.Label();
            this.txtYM_Age_In_Months_L = new System.Windows.Forms.TextBox();
            this.lblYM_Age_In_Months_L = new System.Windows.Forms.Label();
            this.chbYM_Calculate_Viability_L = new System.Windows.Forms.CheckBox();
            this.txtYM_PercentageViability_L = new System.Windows.Forms.TextBox();
            this.lblYM_PercentageViability_L = new System.Windows.Forms.Label();
            this.chbYM_Default_NofYeastCells_ml_Brix_L = new System.Windows.Forms.CheckBox();
            this.lblYM_NofYeastCellsPerPack = new System.Windows.Forms.Label();
            this.txtYM_MultiplicationFactor_L = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCells_ml_Brix_L = new System.Windows.Forms.TextBox();
            this.lblYM_MultiplicationFactor_L = new System.Windows.Forms.Label();
            this.lblYM_NofPackages_WithStarter_L = new System.Windows.Forms.Label();
            this.lblYM_NofPackages_L = new System.Windows.Forms.Label();
            this.lblYM_GrewRate = new System.Windows.Forms.Label();
            this.txtYM_GrewRate = new System.Windows.Forms.TextBox();
            this.lblYM_ExpectedMyeastcellsInStarter = new System.Windows.Forms.Label();
            this.lblYM_InoculationRate = new System.Windows.Forms.Label();
            this.btnYM_CalculateYeastStarter = new System.Windows.Forms.Button();
            this.lblYM_CalculatedFactor = new System.Windows.Forms.Label();
            this.txtYM_CalculatedFactor = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCellsNeeded = new System.Windows.Forms.TextBox();
            this.txtYM_OG = new System.Windows.Forms.TextBox();
            this.lblYM_OG = new System.Windows.Forms.Label();
            this.txtYM_Volume = new System.Windows.Forms.TextBox();
            this.txtYM_Sachet_11p5_Gram = new System.Windows.Forms.TextBox();
            this.txtYM_Sachet_X_Gram = new System.Windows.Forms.TextBox();
            this.txtYM_NofPackages_WithStarter_L = new System.Windows.Forms.TextBox();
            this.txtYM_NofPackages_L = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCellsPerPack = new System.Windows.Forms.TextBox();
            this.txtYM_NofYeastCellsNeeded_L = new System.Windows.Forms.TextBox();
            this.txtYM_OG_L = new System.Windows.Forms.TextBox();
            this.tabYeastManagement = new System.Windows.Forms.TabControl();
            this.tabDryYeast = new System.Windows.Forms.TabPage();
            this.grbYM_DryYeast = new System.Windows.Forms.GroupBox();
            this.cmbYM_Stored_Temperature = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbYM_Type = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lblYM_Sachet_X_Gram = new System.Windows.Forms.Label();
            this.lblYM_Sachet_11p5_Gram = new System.Windows.Forms.Label();
            this.lblYM_NofYeastCellsNeeded = new System.Windows.Forms.Label();
            this.lblYM_NofYeastCells_ml_Brix = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblYM_Type = new System.Windows.Forms.Label();
            this.tabLiquidYeast = new System.Windows.Forms.TabPage();
            this.grbYM_LiquidYeast = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.cmbYM_Type_L = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lblYM_NofYeastCellsNeeded_L = new System.Windows.Forms.Label();
            this.lblYM_NofYeastCells_ml_Brix_L = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.lblYM_Type_L = new System.Windows.Forms.Label();
            this.lblYM_OG_L = new System.Windows.Forms.Label();
            this.txtYM_Volume_L = new System.Windows.Forms.TextBox();
            this.lblYM_Volume_L = new System.Windows.Forms.Label();
            this.tabYeastStarter = new System.Windows.Forms.TabPage();
            this.grbYM_YeastStarter = new System.Windows.Forms.GroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtYM_MyeastcellsAddedToStarter = new System.Windows.Forms.TextBox();
            this.lblYM_MyeastcellsAddedToStarter = new System.Windows.Forms.Label();
            this.txtYM_ExpectedMyeastcellsInStarter = new System.Windows.Forms.TextBox();
            this.txtYM_InoculationRate = new System.Windows.Forms.TextBox();
            this.lblYM_DMENeeded = new System.Windows.Forms.Label();
            this.txtYM_DMENeeded = new System.Windows.Forms.TextBox();
            this.cmbYM_GrewModel = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.lblYM_GrewModel = new System.Windows.Forms.Label();
            this.txtYM_SGYeastStarter = new System.Windows.Forms.TextBox();
            this.lblYM_SGYeastStarter = new System.Windows.Forms.Label();
            this.txtYM_VolumeYeastStarter = new System.Windows.Forms.TextBox();
            this.lblYM_VolumeYeastStarter = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabYeastManagement.SuspendLayout();
            this.tabDryYeast.SuspendLayout();
            this.grbYM_DryYeast.SuspendLayout();
            this.tabLiquidYeast.SuspendLayout();
            this.grbYM_LiquidYeast.SuspendLayout();
            this.tabYeastStarter.SuspendLayout();
            this.grbYM_YeastStarter.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnYM_Done
            // 
            this.btnYM_Done.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btnYM_Done.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYM_Done.Location = new System.Drawing.Point(353, 486);
            this.btnYM_Done.Name = "btnYM_Done";
            this.btnYM_Done.Size = new System.Drawing.Size(100, 30);
            this.btnYM_Done.TabIndex = 1;
            this.btnYM_Done.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnYM_Done, "Sluit Af");
            this.btnYM_Done.UseVisualStyleBackColor = true;
            this.btnYM_Done.Click += new System.EventHandler(this.btnRM_Done_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(16, 481);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(40, 40);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 38;
            this.pictureBox1.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
            this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
            // 
            // btnYM_Calculate
            // 
            this.btnYM_Calculate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYM_Calculate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYM_Calculate.Location = new System.Drawing.Point(326, 295);
            this.btnYM_Calculate.Name = "btnYM_Calculate";
            this.btnYM_Calculate.Size = new System.Drawing.Size(100, 30);
            this.btnYM_Calculate.TabIndex = 11;
            this.btnYM_Calculate.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnYM_Calculate, "Bereken hoeveel entgist er nodig is");
            this.btnYM_Calculate.UseVisualStyleBackColor = true;
            this.btnYM_Calculate.Click += new System.EventHandler(this.btnYM_Calculate_Click);
            // 
            // lblYM_Volume
            // 
            this.lblYM_Volume.AutoSize = true;
            this.lblYM_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Volume.Location = new System.Drawing.Point(16, 31);
            this.lblYM_Volume.Name = "lblYM_Volume";
            this.lblYM_Volume.Size = new System.Drawing.Size(91, 15);
            this.lblYM_Volume.TabIndex = 48;
            this.lblYM_Volume.Text = "Volume bier (L):";
            this.toolTip1.SetToolTip(this.lblYM_Volume, "Volume in liters");
            // 
            // btnYM_Calculate_L
            // 
            this.btnYM_Calculate_L.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYM_Calculate_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYM_Calculate_L.Location = new System.Drawing.Point(326, 269);
            this.btnYM_Calculate_L.Name = "btnYM_Calculate_L";
            this.btnYM_Calculate_L.Size = new System.Drawing.Size(100, 30);
            this.btnYM_Calculate_L.TabIndex = 68;
            this.btnYM_Calculate_L.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnYM_Calculate_L, "Bereken hoeveel entgist er nodig is");
            this.btnYM_Calculate_L.UseVisualStyleBackColor = true;
            this.btnYM_Calculate_L.Click += new System.EventHandler(this.btnYM_Calculate_L_Click);
            // 
            // txtYM_X_Gram
            // 
            this.txtYM_X_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_X_Gram.Location = new System.Drawing.Point(270, 392);
            this.txtYM_X_Gram.MaxLength = 4;
            this.txtYM_X_Gram.Name = "txtYM_X_Gram";
            this.txtYM_X_Gram.Size = new System.Drawing.Size(50, 23);
            this.txtYM_X_Gram.TabIndex = 10;
            this.toolTip1.SetToolTip(this.txtYM_X_Gram, "Voer waarde voor X in (gr)");
            this.txtYM_X_Gram.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_X_Gram_KeyPress);
            // 
            // txtYM_NofYeastCells_ml_Brix
            // 
            this.txtYM_NofYeastCells_ml_Brix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCells_ml_Brix.Location = new System.Drawing.Point(326, 103);
            this.txtYM_NofYeastCells_ml_Brix.MaxLength = 8;
            this.txtYM_NofYeastCells_ml_Brix.Name = "txtYM_NofYeastCells_ml_Brix";
            this.txtYM_NofYeastCells_ml_Brix.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCells_ml_Brix.TabIndex = 3;
            this.toolTip1.SetToolTip(this.txtYM_NofYeastCells_ml_Brix, "Normaal varierend van 0.35 - 2.0 miljoen gistcellen/ml/°Brix; Lagers hebben twee " +
        "maal zoveel gistcellen nodig dan Ales");
            this.txtYM_NofYeastCells_ml_Brix.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_NofYeastCells_ml_Brix_KeyPress);
            // 
            // txtYM_NofYeastCellsPerGram
            // 
            this.txtYM_NofYeastCellsPerGram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCellsPerGram.Location = new System.Drawing.Point(326, 153);
            this.txtYM_NofYeastCellsPerGram.MaxLength = 8;
            this.txtYM_NofYeastCellsPerGram.Name = "txtYM_NofYeastCellsPerGram";
            this.txtYM_NofYeastCellsPerGram.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCellsPerGram.TabIndex = 5;
            this.toolTip1.SetToolTip(this.txtYM_NofYeastCellsPerGram, "0-25 miljard gistcellen per gram korrelgist.");
            this.txtYM_NofYeastCellsPerGram.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_NofYeastCellsPerGram_KeyPress);
            // 
            // lblYM_NofYeastCellsPerGram
            // 
            this.lblYM_NofYeastCellsPerGram.AutoSize = true;
            this.lblYM_NofYeastCellsPerGram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCellsPerGram.Location = new System.Drawing.Point(16, 156);
            this.lblYM_NofYeastCellsPerGram.Name = "lblYM_NofYeastCellsPerGram";
            this.lblYM_NofYeastCellsPerGram.Size = new System.Drawing.Size(254, 15);
            this.lblYM_NofYeastCellsPerGram.TabIndex = 56;
            this.lblYM_NofYeastCellsPerGram.Text = "Aantal miljard gistcellen per gram korrelgist:";
            this.toolTip1.SetToolTip(this.lblYM_NofYeastCellsPerGram, "8 - 18 miljard gistcellen per gram korrelgist is gangbaar");
            // 
            // chbYM_Default_NofYeastCells_ml_Brix
            // 
            this.chbYM_Default_NofYeastCells_ml_Brix.AutoSize = true;
            this.chbYM_Default_NofYeastCells_ml_Brix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbYM_Default_NofYeastCells_ml_Brix.Location = new System.Drawing.Point(39, 131);
            this.chbYM_Default_NofYeastCells_ml_Brix.Name = "chbYM_Default_NofYeastCells_ml_Brix";
            this.chbYM_Default_NofYeastCells_ml_Brix.Size = new System.Drawing.Size(235, 19);
            this.chbYM_Default_NofYeastCells_ml_Brix.TabIndex = 4;
            this.chbYM_Default_NofYeastCells_ml_Brix.Text = "Gebruik default doelstelling pitch rate";
            this.toolTip1.SetToolTip(this.chbYM_Default_NofYeastCells_ml_Brix, "BROdeLuxe bepaalt de gebruikelijke pitch rate");
            this.chbYM_Default_NofYeastCells_ml_Brix.UseVisualStyleBackColor = true;
            this.chbYM_Default_NofYeastCells_ml_Brix.CheckedChanged += new System.EventHandler(this.chbYM_Default_NofYeastCells_ml_Brix_CheckedChanged);
            // 
            // lblYM_PercentageViability
            // 
            this.lblYM_PercentageViability.AutoSize = true;
            this.lblYM_PercentageViability.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_PercentageViability.Location = new System.Drawing.Point(16, 181);
            this.lblYM_PercentageViability.Name = "lblYM_PercentageViability";
            this.lblYM_PercentageViability.Size = new System.Drawing.Size(155, 15);
            this.lblYM_PercentageViability.TabIndex = 64;
            this.lblYM_PercentageViability.Text = "% levensvatbare gistcellen:";
            this.toolTip1.SetToolTip(this.lblYM_PercentageViability, "% levensvatbare gistcellen is afhankelijk van bewaaromstandigheden");
            // 
            // txtYM_PercentageViability
            // 
            this.txtYM_PercentageViability.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_PercentageViability.Location = new System.Drawing.Point(326, 178);
            this.txtYM_PercentageViability.MaxLength = 8;
            this.txtYM_PercentageViability.Name = "txtYM_PercentageViability";
            this.txtYM_PercentageViability.Size = new System.Drawing.Size(100, 23);
            this.txtYM_PercentageViability.TabIndex = 6;
            this.toolTip1.SetToolTip(this.txtYM_PercentageViability, "0-100% levensvatbaarheid");
            this.txtYM_PercentageViability.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_PercentageViability_KeyPress);
            // 
            // chbYM_Calculate_Viability
            // 
            this.chbYM_Calculate_Viability.AutoSize = true;
            this.chbYM_Calculate_Viability.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbYM_Calculate_Viability.Location = new System.Drawing.Point(39, 206);
            this.chbYM_Calculate_Viability.Name = "chbYM_Calculate_Viability";
            this.chbYM_Calculate_Viability.Size = new System.Drawing.Size(270, 19);
            this.chbYM_Calculate_Viability.TabIndex = 7;
            this.chbYM_Calculate_Viability.Text = "Gebruik berekend % levensvatbare gistcellen";
            this.toolTip1.SetToolTip(this.chbYM_Calculate_Viability, "BROdeLuxe berekent het % levensvatbare gistcellen op basis van ouderdom en bewaa" +
        "rtemperatuur");
            this.chbYM_Calculate_Viability.UseVisualStyleBackColor = true;
            this.chbYM_Calculate_Viability.CheckedChanged += new System.EventHandler(this.chbYM_Calculate_Viability_CheckedChanged);
            // 
            // lblYM_Age_In_Months
            // 
            this.lblYM_Age_In_Months.AutoSize = true;
            this.lblYM_Age_In_Months.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Age_In_Months.Location = new System.Drawing.Point(59, 231);
            this.lblYM_Age_In_Months.Name = "lblYM_Age_In_Months";
            this.lblYM_Age_In_Months.Size = new System.Drawing.Size(231, 15);
            this.lblYM_Age_In_Months.TabIndex = 68;
            this.lblYM_Age_In_Months.Text = "Ouderdom in maanden van de korrelgist:";
            this.toolTip1.SetToolTip(this.lblYM_Age_In_Months, "Voer het aantal maanden na verpakking in");
            // 
            // txtYM_Age_In_Months
            // 
            this.txtYM_Age_In_Months.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Age_In_Months.Location = new System.Drawing.Point(326, 228);
            this.txtYM_Age_In_Months.MaxLength = 8;
            this.txtYM_Age_In_Months.Name = "txtYM_Age_In_Months";
            this.txtYM_Age_In_Months.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Age_In_Months.TabIndex = 8;
            this.toolTip1.SetToolTip(this.txtYM_Age_In_Months, "0 - <60 maanden oud.");
            this.txtYM_Age_In_Months.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_Age_In_Months_KeyPress);
            // 
            // lblYM_Stored_Temperature
            // 
            this.lblYM_Stored_Temperature.AutoSize = true;
            this.lblYM_Stored_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Stored_Temperature.Location = new System.Drawing.Point(59, 256);
            this.lblYM_Stored_Temperature.Name = "lblYM_Stored_Temperature";
            this.lblYM_Stored_Temperature.Size = new System.Drawing.Size(214, 15);
            this.lblYM_Stored_Temperature.TabIndex = 71;
            this.lblYM_Stored_Temperature.Text = "Bewaartemperatuur van de korrelgist:";
            this.toolTip1.SetToolTip(this.lblYM_Stored_Temperature, "Kies bewaartemperatuur omgevings/koelkast");
            // 
            // txtYM_Age_In_Months_L
            // 
            this.txtYM_Age_In_Months_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Age_In_Months_L.Location = new System.Drawing.Point(326, 228);
            this.txtYM_Age_In_Months_L.MaxLength = 8;
            this.txtYM_Age_In_Months_L.Name = "txtYM_Age_In_Months_L";
            this.txtYM_Age_In_Months_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Age_In_Months_L.TabIndex = 89;
            this.toolTip1.SetToolTip(this.txtYM_Age_In_Months_L, "0 - <= 30 maanden oud.");
            this.txtYM_Age_In_Months_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_Age_In_Months_L_KeyPress);
            // 
            // lblYM_Age_In_Months_L
            // 
            this.lblYM_Age_In_Months_L.AutoSize = true;
            this.lblYM_Age_In_Months_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Age_In_Months_L.Location = new System.Drawing.Point(59, 231);
            this.lblYM_Age_In_Months_L.Name = "lblYM_Age_In_Months_L";
            this.lblYM_Age_In_Months_L.Size = new System.Drawing.Size(253, 15);
            this.lblYM_Age_In_Months_L.TabIndex = 93;
            this.lblYM_Age_In_Months_L.Text = "Ouderdom in maanden van de vloeibare gist:";
            this.toolTip1.SetToolTip(this.lblYM_Age_In_Months_L, "Voer het aantal maanden na verpakking in");
            // 
            // chbYM_Calculate_Viability_L
            // 
            this.chbYM_Calculate_Viability_L.AutoSize = true;
            this.chbYM_Calculate_Viability_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbYM_Calculate_Viability_L.Location = new System.Drawing.Point(39, 206);
            this.chbYM_Calculate_Viability_L.Name = "chbYM_Calculate_Viability_L";
            this.chbYM_Calculate_Viability_L.Size = new System.Drawing.Size(270, 19);
            this.chbYM_Calculate_Viability_L.TabIndex = 88;
            this.chbYM_Calculate_Viability_L.Text = "Gebruik berekend % levensvatbare gistcellen";
            this.toolTip1.SetToolTip(this.chbYM_Calculate_Viability_L, "BROdeLuxe berekent het % levensvatbare gistcellen op basis van ouderdom en bewaa" +
        "rtemperatuur");
            this.chbYM_Calculate_Viability_L.UseVisualStyleBackColor = true;
            this.chbYM_Calculate_Viability_L.CheckedChanged += new System.EventHandler(this.chbYM_Calculate_Viability_L_CheckedChanged);
            // 
            // txtYM_PercentageViability_L
            // 
            this.txtYM_PercentageViability_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_PercentageViability_L.Location = new System.Drawing.Point(326, 178);
            this.txtYM_PercentageViability_L.MaxLength = 8;
            this.txtYM_PercentageViability_L.Name = "txtYM_PercentageViability_L";
            this.txtYM_PercentageViability_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_PercentageViability_L.TabIndex = 87;
            this.toolTip1.SetToolTip(this.txtYM_PercentageViability_L, "0-100% levensvatbaarheid");
            this.txtYM_PercentageViability_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_PercentageViability_L_KeyPress);
            // 
            // lblYM_PercentageViability_L
            // 
            this.lblYM_PercentageViability_L.AutoSize = true;
            this.lblYM_PercentageViability_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_PercentageViability_L.Location = new System.Drawing.Point(16, 181);
            this.lblYM_PercentageViability_L.Name = "lblYM_PercentageViability_L";
            this.lblYM_PercentageViability_L.Size = new System.Drawing.Size(155, 15);
            this.lblYM_PercentageViability_L.TabIndex = 91;
            this.lblYM_PercentageViability_L.Text = "% levensvatbare gistcellen:";
            this.toolTip1.SetToolTip(this.lblYM_PercentageViability_L, "% levensvatbare gistcellen is afhankelijk van bewaaromstandigheden");
            // 
            // chbYM_Default_NofYeastCells_ml_Brix_L
            // 
            this.chbYM_Default_NofYeastCells_ml_Brix_L.AutoSize = true;
            this.chbYM_Default_NofYeastCells_ml_Brix_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbYM_Default_NofYeastCells_ml_Brix_L.Location = new System.Drawing.Point(39, 131);
            this.chbYM_Default_NofYeastCells_ml_Brix_L.Name = "chbYM_Default_NofYeastCells_ml_Brix_L";
            this.chbYM_Default_NofYeastCells_ml_Brix_L.Size = new System.Drawing.Size(235, 19);
            this.chbYM_Default_NofYeastCells_ml_Brix_L.TabIndex = 97;
            this.chbYM_Default_NofYeastCells_ml_Brix_L.Text = "Gebruik default doelstelling pitch rate";
            this.toolTip1.SetToolTip(this.chbYM_Default_NofYeastCells_ml_Brix_L, "BROdeLuxe bepaalt de gebruikelijke pitch rate");
            this.chbYM_Default_NofYeastCells_ml_Brix_L.UseVisualStyleBackColor = true;
            this.chbYM_Default_NofYeastCells_ml_Brix_L.CheckedChanged += new System.EventHandler(this.chbYM_Default_NofYeastCells_ml_Brix_L_CheckedChanged);
            // 
            // lblYM_NofYeastCellsPerPack
            // 
            this.lblYM_NofYeastCellsPerPack.AutoSize = true;
            this.lblYM_NofYeastCellsPerPack.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCellsPerPack.Location = new System.Drawing.Point(16, 156);
            this.lblYM_NofYeastCellsPerPack.Name = "lblYM_NofYeastCellsPerPack";
            this.lblYM_NofYeastCellsPerPack.Size = new System.Drawing.Size(230, 15);
            this.lblYM_NofYeastCellsPerPack.TabIndex = 81;
            this.lblYM_NofYeastCellsPerPack.Text = "Aantal miljard gistcellen per verpakking:";
            this.toolTip1.SetToolTip(this.lblYM_NofYeastCellsPerPack, "Wyeast XL: 100 miljard; Wyeast: 18 miljard; White labs: 70-120 miljard");
            // 
            // txtYM_MultiplicationFactor_L
            // 
            this.txtYM_MultiplicationFactor_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_MultiplicationFactor_L.Location = new System.Drawing.Point(326, 368);
            this.txtYM_MultiplicationFactor_L.MaxLength = 4;
            this.txtYM_MultiplicationFactor_L.Name = "txtYM_MultiplicationFactor_L";
            this.txtYM_MultiplicationFactor_L.Size = new System.Drawing.Size(50, 23);
            this.txtYM_MultiplicationFactor_L.TabIndex = 71;
            this.toolTip1.SetToolTip(this.txtYM_MultiplicationFactor_L, "0 <= Vermenigvuldigings factor <= 6");
            this.txtYM_MultiplicationFactor_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_MultiplicationFactor_L_KeyPress);
            // 
            // txtYM_NofYeastCells_ml_Brix_L
            // 
            this.txtYM_NofYeastCells_ml_Brix_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCells_ml_Brix_L.Location = new System.Drawing.Point(326, 103);
            this.txtYM_NofYeastCells_ml_Brix_L.MaxLength = 8;
            this.txtYM_NofYeastCells_ml_Brix_L.Name = "txtYM_NofYeastCells_ml_Brix_L";
            this.txtYM_NofYeastCells_ml_Brix_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCells_ml_Brix_L.TabIndex = 66;
            this.toolTip1.SetToolTip(this.txtYM_NofYeastCells_ml_Brix_L, "Normaal varierend van 0.35 - 2.0 miljoen gistcellen/ml/°Brix; Lagers hebben twee " +
        "maal zoveel gistcellen nodig dan Ales");
            this.txtYM_NofYeastCells_ml_Brix_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_NofYeastCells_ml_Brix_L_KeyPress);
            // 
            // lblYM_MultiplicationFactor_L
            // 
            this.lblYM_MultiplicationFactor_L.AutoSize = true;
            this.lblYM_MultiplicationFactor_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_MultiplicationFactor_L.Location = new System.Drawing.Point(17, 371);
            this.lblYM_MultiplicationFactor_L.Name = "lblYM_MultiplicationFactor_L";
            this.lblYM_MultiplicationFactor_L.Size = new System.Drawing.Size(213, 15);
            this.lblYM_MultiplicationFactor_L.TabIndex = 86;
            this.lblYM_MultiplicationFactor_L.Text = "Vermenigvuldigings factor giststarter:";
            this.toolTip1.SetToolTip(this.lblYM_MultiplicationFactor_L, "Vermeerdering van het aantal gistcellen na maken van gist starter");
            // 
            // lblYM_NofPackages_WithStarter_L
            // 
            this.lblYM_NofPackages_WithStarter_L.AutoSize = true;
            this.lblYM_NofPackages_WithStarter_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofPackages_WithStarter_L.Location = new System.Drawing.Point(17, 396);
            this.lblYM_NofPackages_WithStarter_L.Name = "lblYM_NofPackages_WithStarter_L";
            this.lblYM_NofPackages_WithStarter_L.Size = new System.Drawing.Size(205, 15);
            this.lblYM_NofPackages_WithStarter_L.TabIndex = 83;
            this.lblYM_NofPackages_WithStarter_L.Text = "Aantal verpakkingen met giststarter:";
            this.toolTip1.SetToolTip(this.lblYM_NofPackages_WithStarter_L, "Aantal verpakkingen nodig om aan de gewenste pitch rate te voldoen als er giststa" +
        "rters worden gemaakt.");
            // 
            // lblYM_NofPackages_L
            // 
            this.lblYM_NofPackages_L.AutoSize = true;
            this.lblYM_NofPackages_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofPackages_L.Location = new System.Drawing.Point(17, 346);
            this.lblYM_NofPackages_L.Name = "lblYM_NofPackages_L";
            this.lblYM_NofPackages_L.Size = new System.Drawing.Size(122, 15);
            this.lblYM_NofPackages_L.TabIndex = 82;
            this.lblYM_NofPackages_L.Text = "Aantal verpakkingen:";
            this.toolTip1.SetToolTip(this.lblYM_NofPackages_L, "Aantal verpakkingen nodig om aan de gewenste pitch rate te voldoen");
            // 
            // lblYM_GrewRate
            // 
            this.lblYM_GrewRate.AutoSize = true;
            this.lblYM_GrewRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_GrewRate.Location = new System.Drawing.Point(17, 281);
            this.lblYM_GrewRate.Name = "lblYM_GrewRate";
            this.lblYM_GrewRate.Size = new System.Drawing.Size(144, 15);
            this.lblYM_GrewRate.TabIndex = 96;
            this.lblYM_GrewRate.Text = "Verwachte groeisnelheid:";
            this.toolTip1.SetToolTip(this.lblYM_GrewRate, "Zie http://www.brewersfriend.com/yeast-pitch-rate-and-starter-calculator/");
            this.lblYM_GrewRate.UseMnemonic = false;
            // 
            // txtYM_GrewRate
            // 
            this.txtYM_GrewRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_GrewRate.Location = new System.Drawing.Point(326, 278);
            this.txtYM_GrewRate.MaxLength = 4;
            this.txtYM_GrewRate.Name = "txtYM_GrewRate";
            this.txtYM_GrewRate.ReadOnly = true;
            this.txtYM_GrewRate.Size = new System.Drawing.Size(100, 23);
            this.txtYM_GrewRate.TabIndex = 91;
            this.toolTip1.SetToolTip(this.txtYM_GrewRate, "0 <= Groeisnelheid <= 5");
            // 
            // lblYM_ExpectedMyeastcellsInStarter
            // 
            this.lblYM_ExpectedMyeastcellsInStarter.AutoSize = true;
            this.lblYM_ExpectedMyeastcellsInStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_ExpectedMyeastcellsInStarter.Location = new System.Drawing.Point(17, 306);
            this.lblYM_ExpectedMyeastcellsInStarter.Name = "lblYM_ExpectedMyeastcellsInStarter";
            this.lblYM_ExpectedMyeastcellsInStarter.Size = new System.Drawing.Size(273, 15);
            this.lblYM_ExpectedMyeastcellsInStarter.TabIndex = 95;
            this.lblYM_ExpectedMyeastcellsInStarter.Text = "Verwacht aantal miljard gistcellen in giststarter:";
            this.toolTip1.SetToolTip(this.lblYM_ExpectedMyeastcellsInStarter, "Verwacht aantal miljard gistcellen na het maken van de giststarter");
            // 
            // lblYM_InoculationRate
            // 
            this.lblYM_InoculationRate.AutoSize = true;
            this.lblYM_InoculationRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_InoculationRate.Location = new System.Drawing.Point(17, 256);
            this.lblYM_InoculationRate.Name = "lblYM_InoculationRate";
            this.lblYM_InoculationRate.Size = new System.Drawing.Size(306, 15);
            this.lblYM_InoculationRate.TabIndex = 94;
            this.lblYM_InoculationRate.Text = "Aantal Miljard Gistcellen per L giststarter bij aanvang:";
            this.toolTip1.SetToolTip(this.lblYM_InoculationRate, "Ook wel de inoculation rate genoemd.");
            // 
            // btnYM_CalculateYeastStarter
            // 
            this.btnYM_CalculateYeastStarter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnYM_CalculateYeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnYM_CalculateYeastStarter.Location = new System.Drawing.Point(326, 165);
            this.btnYM_CalculateYeastStarter.Name = "btnYM_CalculateYeastStarter";
            this.btnYM_CalculateYeastStarter.Size = new System.Drawing.Size(100, 30);
            this.btnYM_CalculateYeastStarter.TabIndex = 204;
            this.btnYM_CalculateYeastStarter.Text = "&Bereken";
            this.toolTip1.SetToolTip(this.btnYM_CalculateYeastStarter, "Bereken resultaat van de giststarter");
            this.btnYM_CalculateYeastStarter.UseVisualStyleBackColor = true;
            this.btnYM_CalculateYeastStarter.Click += new System.EventHandler(this.btnYM_CalculateYeastStarter_Click);
            // 
            // lblYM_CalculatedFactor
            // 
            this.lblYM_CalculatedFactor.AutoSize = true;
            this.lblYM_CalculatedFactor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_CalculatedFactor.Location = new System.Drawing.Point(17, 331);
            this.lblYM_CalculatedFactor.Name = "lblYM_CalculatedFactor";
            this.lblYM_CalculatedFactor.Size = new System.Drawing.Size(213, 15);
            this.lblYM_CalculatedFactor.TabIndex = 100;
            this.lblYM_CalculatedFactor.Text = "Vermenigvuldigings factor giststarter:";
            this.toolTip1.SetToolTip(this.lblYM_CalculatedFactor, "Vermeerdering van het aantal gistcellen na maken van gist starter");
            // 
            // txtYM_CalculatedFactor
            // 
            this.txtYM_CalculatedFactor.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_CalculatedFactor.Location = new System.Drawing.Point(326, 328);
            this.txtYM_CalculatedFactor.MaxLength = 8;
            this.txtYM_CalculatedFactor.Name = "txtYM_CalculatedFactor";
            this.txtYM_CalculatedFactor.ReadOnly = true;
            this.txtYM_CalculatedFactor.Size = new System.Drawing.Size(100, 23);
            this.txtYM_CalculatedFactor.TabIndex = 101;
            this.toolTip1.SetToolTip(this.txtYM_CalculatedFactor, "0 <= Vermenigvuldigings factor <= 6");
            // 
            // txtYM_NofYeastCellsNeeded
            // 
            this.txtYM_NofYeastCellsNeeded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCellsNeeded.Location = new System.Drawing.Point(326, 342);
            this.txtYM_NofYeastCellsNeeded.MaxLength = 8;
            this.txtYM_NofYeastCellsNeeded.Name = "txtYM_NofYeastCellsNeeded";
            this.txtYM_NofYeastCellsNeeded.ReadOnly = true;
            this.txtYM_NofYeastCellsNeeded.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCellsNeeded.TabIndex = 12;
            // 
            // txtYM_OG
            // 
            this.txtYM_OG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_OG.Location = new System.Drawing.Point(326, 53);
            this.txtYM_OG.MaxLength = 8;
            this.txtYM_OG.Name = "txtYM_OG";
            this.txtYM_OG.Size = new System.Drawing.Size(100, 23);
            this.txtYM_OG.TabIndex = 1;
            this.txtYM_OG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_OG_KeyPress);
            this.txtYM_OG.Leave += new System.EventHandler(this.txtYM_OG_Leave);
            // 
            // lblYM_OG
            // 
            this.lblYM_OG.AutoSize = true;
            this.lblYM_OG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_OG.Location = new System.Drawing.Point(16, 56);
            this.lblYM_OG.Name = "lblYM_OG";
            this.lblYM_OG.Size = new System.Drawing.Size(102, 15);
            this.lblYM_OG.TabIndex = 49;
            this.lblYM_OG.Text = "Begin SG (kg/m3):";
            // 
            // txtYM_Volume
            // 
            this.txtYM_Volume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Volume.Location = new System.Drawing.Point(326, 28);
            this.txtYM_Volume.MaxLength = 8;
            this.txtYM_Volume.Name = "txtYM_Volume";
            this.txtYM_Volume.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Volume.TabIndex = 0;
            this.txtYM_Volume.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_Volume_KeyPress);
            // 
            // txtYM_Sachet_11p5_Gram
            // 
            this.txtYM_Sachet_11p5_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Sachet_11p5_Gram.Location = new System.Drawing.Point(326, 367);
            this.txtYM_Sachet_11p5_Gram.MaxLength = 8;
            this.txtYM_Sachet_11p5_Gram.Name = "txtYM_Sachet_11p5_Gram";
            this.txtYM_Sachet_11p5_Gram.ReadOnly = true;
            this.txtYM_Sachet_11p5_Gram.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Sachet_11p5_Gram.TabIndex = 13;
            // 
            // txtYM_Sachet_X_Gram
            // 
            this.txtYM_Sachet_X_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Sachet_X_Gram.Location = new System.Drawing.Point(326, 392);
            this.txtYM_Sachet_X_Gram.MaxLength = 8;
            this.txtYM_Sachet_X_Gram.Name = "txtYM_Sachet_X_Gram";
            this.txtYM_Sachet_X_Gram.ReadOnly = true;
            this.txtYM_Sachet_X_Gram.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Sachet_X_Gram.TabIndex = 14;
            // 
            // txtYM_NofPackages_WithStarter_L
            // 
            this.txtYM_NofPackages_WithStarter_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofPackages_WithStarter_L.Location = new System.Drawing.Point(326, 393);
            this.txtYM_NofPackages_WithStarter_L.MaxLength = 8;
            this.txtYM_NofPackages_WithStarter_L.Name = "txtYM_NofPackages_WithStarter_L";
            this.txtYM_NofPackages_WithStarter_L.ReadOnly = true;
            this.txtYM_NofPackages_WithStarter_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofPackages_WithStarter_L.TabIndex = 72;
            // 
            // txtYM_NofPackages_L
            // 
            this.txtYM_NofPackages_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofPackages_L.Location = new System.Drawing.Point(326, 343);
            this.txtYM_NofPackages_L.MaxLength = 8;
            this.txtYM_NofPackages_L.Name = "txtYM_NofPackages_L";
            this.txtYM_NofPackages_L.ReadOnly = true;
            this.txtYM_NofPackages_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofPackages_L.TabIndex = 70;
            // 
            // txtYM_NofYeastCellsPerPack
            // 
            this.txtYM_NofYeastCellsPerPack.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCellsPerPack.Location = new System.Drawing.Point(326, 153);
            this.txtYM_NofYeastCellsPerPack.MaxLength = 8;
            this.txtYM_NofYeastCellsPerPack.Name = "txtYM_NofYeastCellsPerPack";
            this.txtYM_NofYeastCellsPerPack.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCellsPerPack.TabIndex = 67;
            this.txtYM_NofYeastCellsPerPack.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_NofYeastCellsPerPack_KeyPress);
            // 
            // txtYM_NofYeastCellsNeeded_L
            // 
            this.txtYM_NofYeastCellsNeeded_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_NofYeastCellsNeeded_L.Location = new System.Drawing.Point(326, 318);
            this.txtYM_NofYeastCellsNeeded_L.MaxLength = 8;
            this.txtYM_NofYeastCellsNeeded_L.Name = "txtYM_NofYeastCellsNeeded_L";
            this.txtYM_NofYeastCellsNeeded_L.ReadOnly = true;
            this.txtYM_NofYeastCellsNeeded_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_NofYeastCellsNeeded_L.TabIndex = 69;
            // 
            // txtYM_OG_L
            // 
            this.txtYM_OG_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_OG_L.Location = new System.Drawing.Point(326, 53);
            this.txtYM_OG_L.MaxLength = 8;
            this.txtYM_OG_L.Name = "txtYM_OG_L";
            this.txtYM_OG_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_OG_L.TabIndex = 64;
            this.txtYM_OG_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_OG_L_KeyPress);
            // 
            // tabYeastManagement
            // 
            this.tabYeastManagement.Controls.Add(this.tabDryYeast);
            this.tabYeastManagement.Controls.Add(this.tabLiquidYeast);
            this.tabYeastManagement.Controls.Add(this.tabYeastStarter);
            this.tabYeastManagement.Location = new System.Drawing.Point(16, 13);
            this.tabYeastManagement.Name = "tabYeastManagement";
            this.tabYeastManagement.SelectedIndex = 0;
            this.tabYeastManagement.Size = new System.Drawing.Size(485, 462);
            this.tabYeastManagement.TabIndex = 0;
            this.tabYeastManagement.Click += new System.EventHandler(this.tabYeastManagement_Click);
            // 
            // tabDryYeast
            // 
            this.tabDryYeast.Controls.Add(this.grbYM_DryYeast);
            this.tabDryYeast.Location = new System.Drawing.Point(4, 24);
            this.tabDryYeast.Name = "tabDryYeast";
            this.tabDryYeast.Padding = new System.Windows.Forms.Padding(3);
            this.tabDryYeast.Size = new System.Drawing.Size(477, 434);
            this.tabDryYeast.TabIndex = 0;
            this.tabDryYeast.Text = "Korrelgisten";
            // 
            // grbYM_DryYeast
            // 
            this.grbYM_DryYeast.Controls.Add(this.cmbYM_Stored_Temperature);
            this.grbYM_DryYeast.Controls.Add(this.label3);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Stored_Temperature);
            this.grbYM_DryYeast.Controls.Add(this.label2);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_Age_In_Months);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Age_In_Months);
            this.grbYM_DryYeast.Controls.Add(this.chbYM_Calculate_Viability);
            this.grbYM_DryYeast.Controls.Add(this.label1);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_PercentageViability);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_PercentageViability);
            this.grbYM_DryYeast.Controls.Add(this.chbYM_Default_NofYeastCells_ml_Brix);
            this.grbYM_DryYeast.Controls.Add(this.cmbYM_Type);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_X_Gram);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_Sachet_X_Gram);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_Sachet_11p5_Gram);
            this.grbYM_DryYeast.Controls.Add(this.label14);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_NofYeastCellsPerGram);
            this.grbYM_DryYeast.Controls.Add(this.label13);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_NofYeastCells_ml_Brix);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Sachet_X_Gram);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Sachet_11p5_Gram);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_NofYeastCellsPerGram);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_NofYeastCellsNeeded);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_NofYeastCells_ml_Brix);
            this.grbYM_DryYeast.Controls.Add(this.label10);
            this.grbYM_DryYeast.Controls.Add(this.label9);
            this.grbYM_DryYeast.Controls.Add(this.label8);
            this.grbYM_DryYeast.Controls.Add(this.btnYM_Calculate);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_NofYeastCellsNeeded);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Type);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_OG);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_OG);
            this.grbYM_DryYeast.Controls.Add(this.txtYM_Volume);
            this.grbYM_DryYeast.Controls.Add(this.lblYM_Volume);
            this.grbYM_DryYeast.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbYM_DryYeast.Location = new System.Drawing.Point(7, 7);
            this.grbYM_DryYeast.Name = "grbYM_DryYeast";
            this.grbYM_DryYeast.Size = new System.Drawing.Size(464, 421);
            this.grbYM_DryYeast.TabIndex = 0;
            this.grbYM_DryYeast.TabStop = false;
            this.grbYM_DryYeast.Text = " Korrelgisten ";
            this.grbYM_DryYeast.Paint += new System.Windows.Forms.PaintEventHandler(this.grbYM_DryYeast_Paint);
            // 
            // cmbYM_Stored_Temperature
            // 
            this.cmbYM_Stored_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYM_Stored_Temperature.FormattingEnabled = true;
            this.cmbYM_Stored_Temperature.Items.AddRange(new object[] {
            "Omgevings",
            "Koelkast"});
            this.cmbYM_Stored_Temperature.Location = new System.Drawing.Point(326, 253);
            this.cmbYM_Stored_Temperature.Name = "cmbYM_Stored_Temperature";
            this.cmbYM_Stored_Temperature.Size = new System.Drawing.Size(100, 23);
            this.cmbYM_Stored_Temperature.TabIndex = 9;
            this.cmbYM_Stored_Temperature.SelectedIndexChanged += new System.EventHandler(this.cmbYM_Stored_Temperature_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Red;
            this.label3.Location = new System.Drawing.Point(307, 253);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(13, 15);
            this.label3.TabIndex = 73;
            this.label3.Text = "*";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Red;
            this.label2.Location = new System.Drawing.Point(307, 228);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(13, 15);
            this.label2.TabIndex = 70;
            this.label2.Text = "*";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(307, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(13, 15);
            this.label1.TabIndex = 66;
            this.label1.Text = "*";
            // 
            // cmbYM_Type
            // 
            this.cmbYM_Type.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYM_Type.FormattingEnabled = true;
            this.cmbYM_Type.Items.AddRange(new object[] {
            "Ale",
            "Lager"});
            this.cmbYM_Type.Location = new System.Drawing.Point(326, 78);
            this.cmbYM_Type.Name = "cmbYM_Type";
            this.cmbYM_Type.Size = new System.Drawing.Size(100, 23);
            this.cmbYM_Type.TabIndex = 2;
            this.cmbYM_Type.SelectedIndexChanged += new System.EventHandler(this.cmbYM_Type_SelectedIndexChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Red;
            this.label14.Location = new System.Drawing.Point(307, 153);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(13, 15);
            this.label14.TabIndex = 62;
            this.label14.Text = "*";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Red;
            this.label13.Location = new System.Drawing.Point(307, 104);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(13, 15);
            this.label13.TabIndex = 60;
            this.label13.Text = "*";
            // 
            // lblYM_Sachet_X_Gram
            // 
            this.lblYM_Sachet_X_Gram.AutoSize = true;
            this.lblYM_Sachet_X_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Sachet_X_Gram.Location = new System.Drawing.Point(16, 400);
            this.lblYM_Sachet_X_Gram.Name = "lblYM_Sachet_X_Gram";
            this.lblYM_Sachet_X_Gram.Size = new System.Drawing.Size(169, 15);
            this.lblYM_Sachet_X_Gram.TabIndex = 58;
            this.lblYM_Sachet_X_Gram.Text = "Aantal zakjes gist van x gram:";
            // 
            // lblYM_Sachet_11p5_Gram
            // 
            this.lblYM_Sachet_11p5_Gram.AutoSize = true;
            this.lblYM_Sachet_11p5_Gram.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Sachet_11p5_Gram.Location = new System.Drawing.Point(16, 372);
            this.lblYM_Sachet_11p5_Gram.Name = "lblYM_Sachet_11p5_Gram";
            this.lblYM_Sachet_11p5_Gram.Size = new System.Drawing.Size(187, 15);
            this.lblYM_Sachet_11p5_Gram.TabIndex = 57;
            this.lblYM_Sachet_11p5_Gram.Text = "Aantal zakjes gist van 11.5 gram:";
            // 
            // lblYM_NofYeastCellsNeeded
            // 
            this.lblYM_NofYeastCellsNeeded.AutoSize = true;
            this.lblYM_NofYeastCellsNeeded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCellsNeeded.Location = new System.Drawing.Point(16, 347);
            this.lblYM_NofYeastCellsNeeded.Name = "lblYM_NofYeastCellsNeeded";
            this.lblYM_NofYeastCellsNeeded.Size = new System.Drawing.Size(217, 15);
            this.lblYM_NofYeastCellsNeeded.TabIndex = 55;
            this.lblYM_NofYeastCellsNeeded.Text = "Totaal aantal miljard gistcellen nodig:";
            // 
            // lblYM_NofYeastCells_ml_Brix
            // 
            this.lblYM_NofYeastCells_ml_Brix.AutoSize = true;
            this.lblYM_NofYeastCells_ml_Brix.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCells_ml_Brix.Location = new System.Drawing.Point(16, 106);
            this.lblYM_NofYeastCells_ml_Brix.Name = "lblYM_NofYeastCells_ml_Brix";
            this.lblYM_NofYeastCells_ml_Brix.Size = new System.Drawing.Size(297, 15);
            this.lblYM_NofYeastCells_ml_Brix.TabIndex = 54;
            this.lblYM_NofYeastCells_ml_Brix.Text = "Doelstelling pitch rate in miljoen gistcellen/ml/°Brix:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Red;
            this.label10.Location = new System.Drawing.Point(307, 78);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(13, 15);
            this.label10.TabIndex = 53;
            this.label10.Text = "*";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Red;
            this.label9.Location = new System.Drawing.Point(307, 53);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(13, 15);
            this.label9.TabIndex = 52;
            this.label9.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Red;
            this.label8.Location = new System.Drawing.Point(307, 28);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(13, 15);
            this.label8.TabIndex = 51;
            this.label8.Text = "*";
            // 
            // lblYM_Type
            // 
            this.lblYM_Type.AutoSize = true;
            this.lblYM_Type.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Type.Location = new System.Drawing.Point(16, 81);
            this.lblYM_Type.Name = "lblYM_Type";
            this.lblYM_Type.Size = new System.Drawing.Size(58, 15);
            this.lblYM_Type.TabIndex = 50;
            this.lblYM_Type.Text = "Bier type:";
            // 
            // tabLiquidYeast
            // 
            this.tabLiquidYeast.Controls.Add(this.grbYM_LiquidYeast);
            this.tabLiquidYeast.Location = new System.Drawing.Point(4, 24);
            this.tabLiquidYeast.Name = "tabLiquidYeast";
            this.tabLiquidYeast.Padding = new System.Windows.Forms.Padding(3);
            this.tabLiquidYeast.Size = new System.Drawing.Size(477, 434);
            this.tabLiquidYeast.TabIndex = 1;
            this.tabLiquidYeast.Text = "Vloeibare gisten";
            // 
            // grbYM_LiquidYeast
            // 
            this.grbYM_LiquidYeast.Controls.Add(this.chbYM_Default_NofYeastCells_ml_Brix_L);
            this.grbYM_LiquidYeast.Controls.Add(this.label6);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_Age_In_Months_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_Age_In_Months_L);
            this.grbYM_LiquidYeast.Controls.Add(this.chbYM_Calculate_Viability_L);
            this.grbYM_LiquidYeast.Controls.Add(this.label11);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_PercentageViability_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_PercentageViability_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_MultiplicationFactor_L);
            this.grbYM_LiquidYeast.Controls.Add(this.cmbYM_Type_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_MultiplicationFactor_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_NofPackages_WithStarter_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_NofPackages_L);
            this.grbYM_LiquidYeast.Controls.Add(this.label15);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_NofYeastCellsPerPack);
            this.grbYM_LiquidYeast.Controls.Add(this.label16);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_NofYeastCells_ml_Brix_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_NofPackages_WithStarter_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_NofPackages_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_NofYeastCellsPerPack);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_NofYeastCellsNeeded_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_NofYeastCells_ml_Brix_L);
            this.grbYM_LiquidYeast.Controls.Add(this.label22);
            this.grbYM_LiquidYeast.Controls.Add(this.label23);
            this.grbYM_LiquidYeast.Controls.Add(this.label24);
            this.grbYM_LiquidYeast.Controls.Add(this.btnYM_Calculate_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_NofYeastCellsNeeded_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_Type_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_OG_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_OG_L);
            this.grbYM_LiquidYeast.Controls.Add(this.txtYM_Volume_L);
            this.grbYM_LiquidYeast.Controls.Add(this.lblYM_Volume_L);
            this.grbYM_LiquidYeast.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbYM_LiquidYeast.Location = new System.Drawing.Point(7, 7);
            this.grbYM_LiquidYeast.Name = "grbYM_LiquidYeast";
            this.grbYM_LiquidYeast.Size = new System.Drawing.Size(465, 422);
            this.grbYM_LiquidYeast.TabIndex = 1;
            this.grbYM_LiquidYeast.TabStop = false;
            this.grbYM_LiquidYeast.Text = " Vloeibare gisten ";
            this.grbYM_LiquidYeast.Paint += new System.Windows.Forms.PaintEventHandler(this.grbYM_LiquidYeast_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Red;
            this.label6.Location = new System.Drawing.Point(308, 228);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(13, 15);
            this.label6.TabIndex = 94;
            this.label6.Text = "*";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Red;
            this.label11.Location = new System.Drawing.Point(308, 178);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(13, 15);
            this.label11.TabIndex = 92;
            this.label11.Text = "*";
            // 
            // cmbYM_Type_L
            // 
            this.cmbYM_Type_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYM_Type_L.FormattingEnabled = true;
            this.cmbYM_Type_L.Items.AddRange(new object[] {
            "Ale",
            "Lager"});
            this.cmbYM_Type_L.Location = new System.Drawing.Point(326, 78);
            this.cmbYM_Type_L.Name = "cmbYM_Type_L";
            this.cmbYM_Type_L.Size = new System.Drawing.Size(100, 23);
            this.cmbYM_Type_L.TabIndex = 65;
            this.cmbYM_Type_L.SelectedIndexChanged += new System.EventHandler(this.cmbYM_Type_L_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(308, 153);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(13, 15);
            this.label15.TabIndex = 85;
            this.label15.Text = "*";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Red;
            this.label16.Location = new System.Drawing.Point(308, 103);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(13, 15);
            this.label16.TabIndex = 84;
            this.label16.Text = "*";
            // 
            // lblYM_NofYeastCellsNeeded_L
            // 
            this.lblYM_NofYeastCellsNeeded_L.AutoSize = true;
            this.lblYM_NofYeastCellsNeeded_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCellsNeeded_L.Location = new System.Drawing.Point(17, 321);
            this.lblYM_NofYeastCellsNeeded_L.Name = "lblYM_NofYeastCellsNeeded_L";
            this.lblYM_NofYeastCellsNeeded_L.Size = new System.Drawing.Size(217, 15);
            this.lblYM_NofYeastCellsNeeded_L.TabIndex = 80;
            this.lblYM_NofYeastCellsNeeded_L.Text = "Totaal aantal miljard gistcellen nodig:";
            // 
            // lblYM_NofYeastCells_ml_Brix_L
            // 
            this.lblYM_NofYeastCells_ml_Brix_L.AutoSize = true;
            this.lblYM_NofYeastCells_ml_Brix_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_NofYeastCells_ml_Brix_L.Location = new System.Drawing.Point(16, 106);
            this.lblYM_NofYeastCells_ml_Brix_L.Name = "lblYM_NofYeastCells_ml_Brix_L";
            this.lblYM_NofYeastCells_ml_Brix_L.Size = new System.Drawing.Size(297, 15);
            this.lblYM_NofYeastCells_ml_Brix_L.TabIndex = 79;
            this.lblYM_NofYeastCells_ml_Brix_L.Text = "Doelstelling pitch rate in miljoen gistcellen/ml/°Brix:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Red;
            this.label22.Location = new System.Drawing.Point(307, 78);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(13, 15);
            this.label22.TabIndex = 78;
            this.label22.Text = "*";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Red;
            this.label23.Location = new System.Drawing.Point(307, 53);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(13, 15);
            this.label23.TabIndex = 77;
            this.label23.Text = "*";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Red;
            this.label24.Location = new System.Drawing.Point(307, 28);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(13, 15);
            this.label24.TabIndex = 76;
            this.label24.Text = "*";
            // 
            // lblYM_Type_L
            // 
            this.lblYM_Type_L.AutoSize = true;
            this.lblYM_Type_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Type_L.Location = new System.Drawing.Point(16, 81);
            this.lblYM_Type_L.Name = "lblYM_Type_L";
            this.lblYM_Type_L.Size = new System.Drawing.Size(58, 15);
            this.lblYM_Type_L.TabIndex = 75;
            this.lblYM_Type_L.Text = "Bier type:";
            // 
            // lblYM_OG_L
            // 
            this.lblYM_OG_L.AutoSize = true;
            this.lblYM_OG_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_OG_L.Location = new System.Drawing.Point(16, 56);
            this.lblYM_OG_L.Name = "lblYM_OG_L";
            this.lblYM_OG_L.Size = new System.Drawing.Size(102, 15);
            this.lblYM_OG_L.TabIndex = 74;
            this.lblYM_OG_L.Text = "Begin SG (kg/m3):";
            // 
            // txtYM_Volume_L
            // 
            this.txtYM_Volume_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_Volume_L.Location = new System.Drawing.Point(326, 28);
            this.txtYM_Volume_L.MaxLength = 8;
            this.txtYM_Volume_L.Name = "txtYM_Volume_L";
            this.txtYM_Volume_L.Size = new System.Drawing.Size(100, 23);
            this.txtYM_Volume_L.TabIndex = 63;
            this.txtYM_Volume_L.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_Volume_L_KeyPress);
            // 
            // lblYM_Volume_L
            // 
            this.lblYM_Volume_L.AutoSize = true;
            this.lblYM_Volume_L.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_Volume_L.Location = new System.Drawing.Point(16, 31);
            this.lblYM_Volume_L.Name = "lblYM_Volume_L";
            this.lblYM_Volume_L.Size = new System.Drawing.Size(91, 15);
            this.lblYM_Volume_L.TabIndex = 73;
            this.lblYM_Volume_L.Text = "Volume bier (L):";
            // 
            // tabYeastStarter
            // 
            this.tabYeastStarter.BackColor = System.Drawing.SystemColors.Control;
            this.tabYeastStarter.Controls.Add(this.grbYM_YeastStarter);
            this.tabYeastStarter.Location = new System.Drawing.Point(4, 24);
            this.tabYeastStarter.Name = "tabYeastStarter";
            this.tabYeastStarter.Size = new System.Drawing.Size(477, 434);
            this.tabYeastStarter.TabIndex = 2;
            this.tabYeastStarter.Text = "Gist Starter";
            // 
            // grbYM_YeastStarter
            // 
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_CalculatedFactor);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_CalculatedFactor);
            this.grbYM_YeastStarter.Controls.Add(this.label27);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_MyeastcellsAddedToStarter);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_MyeastcellsAddedToStarter);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_GrewRate);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_GrewRate);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_ExpectedMyeastcellsInStarter);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_InoculationRate);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_ExpectedMyeastcellsInStarter);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_InoculationRate);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_DMENeeded);
            this.grbYM_YeastStarter.Controls.Add(this.btnYM_CalculateYeastStarter);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_DMENeeded);
            this.grbYM_YeastStarter.Controls.Add(this.cmbYM_GrewModel);
            this.grbYM_YeastStarter.Controls.Add(this.label4);
            this.grbYM_YeastStarter.Controls.Add(this.label5);
            this.grbYM_YeastStarter.Controls.Add(this.label7);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_GrewModel);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_SGYeastStarter);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_SGYeastStarter);
            this.grbYM_YeastStarter.Controls.Add(this.txtYM_VolumeYeastStarter);
            this.grbYM_YeastStarter.Controls.Add(this.lblYM_VolumeYeastStarter);
            this.grbYM_YeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grbYM_YeastStarter.Location = new System.Drawing.Point(7, 7);
            this.grbYM_YeastStarter.Name = "grbYM_YeastStarter";
            this.grbYM_YeastStarter.Size = new System.Drawing.Size(459, 410);
            this.grbYM_YeastStarter.TabIndex = 0;
            this.grbYM_YeastStarter.TabStop = false;
            this.grbYM_YeastStarter.Text = " Gist Starter ";
            this.grbYM_YeastStarter.Paint += new System.Windows.Forms.PaintEventHandler(this.grbYM_YeastStarter_Paint);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Red;
            this.label27.Location = new System.Drawing.Point(307, 28);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(13, 15);
            this.label27.TabIndex = 99;
            this.label27.Text = "*";
            // 
            // txtYM_MyeastcellsAddedToStarter
            // 
            this.txtYM_MyeastcellsAddedToStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_MyeastcellsAddedToStarter.Location = new System.Drawing.Point(326, 28);
            this.txtYM_MyeastcellsAddedToStarter.MaxLength = 8;
            this.txtYM_MyeastcellsAddedToStarter.Name = "txtYM_MyeastcellsAddedToStarter";
            this.txtYM_MyeastcellsAddedToStarter.Size = new System.Drawing.Size(100, 23);
            this.txtYM_MyeastcellsAddedToStarter.TabIndex = 200;
            this.txtYM_MyeastcellsAddedToStarter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_MyeastcellsAddedToStarter_KeyPress);
            // 
            // lblYM_MyeastcellsAddedToStarter
            // 
            this.lblYM_MyeastcellsAddedToStarter.AutoSize = true;
            this.lblYM_MyeastcellsAddedToStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_MyeastcellsAddedToStarter.Location = new System.Drawing.Point(16, 31);
            this.lblYM_MyeastcellsAddedToStarter.Name = "lblYM_MyeastcellsAddedToStarter";
            this.lblYM_MyeastcellsAddedToStarter.Size = new System.Drawing.Size(294, 15);
            this.lblYM_MyeastcellsAddedToStarter.TabIndex = 97;
            this.lblYM_MyeastcellsAddedToStarter.Text = "Aantal miljard gistcellen toegevoegd aan giststarter:";
            // 
            // txtYM_ExpectedMyeastcellsInStarter
            // 
            this.txtYM_ExpectedMyeastcellsInStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_ExpectedMyeastcellsInStarter.Location = new System.Drawing.Point(326, 303);
            this.txtYM_ExpectedMyeastcellsInStarter.MaxLength = 8;
            this.txtYM_ExpectedMyeastcellsInStarter.Name = "txtYM_ExpectedMyeastcellsInStarter";
            this.txtYM_ExpectedMyeastcellsInStarter.ReadOnly = true;
            this.txtYM_ExpectedMyeastcellsInStarter.Size = new System.Drawing.Size(100, 23);
            this.txtYM_ExpectedMyeastcellsInStarter.TabIndex = 92;
            // 
            // txtYM_InoculationRate
            // 
            this.txtYM_InoculationRate.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_InoculationRate.Location = new System.Drawing.Point(326, 253);
            this.txtYM_InoculationRate.MaxLength = 8;
            this.txtYM_InoculationRate.Name = "txtYM_InoculationRate";
            this.txtYM_InoculationRate.ReadOnly = true;
            this.txtYM_InoculationRate.Size = new System.Drawing.Size(100, 23);
            this.txtYM_InoculationRate.TabIndex = 90;
            // 
            // lblYM_DMENeeded
            // 
            this.lblYM_DMENeeded.AutoSize = true;
            this.lblYM_DMENeeded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_DMENeeded.Location = new System.Drawing.Point(17, 231);
            this.lblYM_DMENeeded.Name = "lblYM_DMENeeded";
            this.lblYM_DMENeeded.Size = new System.Drawing.Size(183, 15);
            this.lblYM_DMENeeded.TabIndex = 93;
            this.lblYM_DMENeeded.Text = "Gedroogd moutextract nodig (g):";
            // 
            // txtYM_DMENeeded
            // 
            this.txtYM_DMENeeded.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_DMENeeded.Location = new System.Drawing.Point(326, 228);
            this.txtYM_DMENeeded.MaxLength = 8;
            this.txtYM_DMENeeded.Name = "txtYM_DMENeeded";
            this.txtYM_DMENeeded.ReadOnly = true;
            this.txtYM_DMENeeded.Size = new System.Drawing.Size(100, 23);
            this.txtYM_DMENeeded.TabIndex = 89;
            // 
            // cmbYM_GrewModel
            // 
            this.cmbYM_GrewModel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbYM_GrewModel.FormattingEnabled = true;
            this.cmbYM_GrewModel.Items.AddRange(new object[] {
            "Geen agitatie (White)",
            "Schudden (White)",
            "Magneetroerder (White)"});
            this.cmbYM_GrewModel.Location = new System.Drawing.Point(226, 103);
            this.cmbYM_GrewModel.Name = "cmbYM_GrewModel";
            this.cmbYM_GrewModel.Size = new System.Drawing.Size(200, 23);
            this.cmbYM_GrewModel.TabIndex = 203;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Red;
            this.label4.Location = new System.Drawing.Point(206, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(13, 15);
            this.label4.TabIndex = 87;
            this.label4.Text = "*";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Red;
            this.label5.Location = new System.Drawing.Point(307, 78);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(13, 15);
            this.label5.TabIndex = 86;
            this.label5.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(307, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(13, 15);
            this.label7.TabIndex = 85;
            this.label7.Text = "*";
            // 
            // lblYM_GrewModel
            // 
            this.lblYM_GrewModel.AutoSize = true;
            this.lblYM_GrewModel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_GrewModel.Location = new System.Drawing.Point(16, 106);
            this.lblYM_GrewModel.Name = "lblYM_GrewModel";
            this.lblYM_GrewModel.Size = new System.Drawing.Size(150, 15);
            this.lblYM_GrewModel.TabIndex = 84;
            this.lblYM_GrewModel.Text = "Groeimodel en beluchting:";
            // 
            // txtYM_SGYeastStarter
            // 
            this.txtYM_SGYeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_SGYeastStarter.Location = new System.Drawing.Point(326, 78);
            this.txtYM_SGYeastStarter.MaxLength = 8;
            this.txtYM_SGYeastStarter.Name = "txtYM_SGYeastStarter";
            this.txtYM_SGYeastStarter.Size = new System.Drawing.Size(100, 23);
            this.txtYM_SGYeastStarter.TabIndex = 202;
            this.txtYM_SGYeastStarter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_SGYeastStarter_KeyPress);
            // 
            // lblYM_SGYeastStarter
            // 
            this.lblYM_SGYeastStarter.AutoSize = true;
            this.lblYM_SGYeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_SGYeastStarter.Location = new System.Drawing.Point(16, 81);
            this.lblYM_SGYeastStarter.Name = "lblYM_SGYeastStarter";
            this.lblYM_SGYeastStarter.Size = new System.Drawing.Size(165, 15);
            this.lblYM_SGYeastStarter.TabIndex = 83;
            this.lblYM_SGYeastStarter.Text = "Begin SG gist starter (kg/m3):";
            // 
            // txtYM_VolumeYeastStarter
            // 
            this.txtYM_VolumeYeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtYM_VolumeYeastStarter.Location = new System.Drawing.Point(326, 53);
            this.txtYM_VolumeYeastStarter.MaxLength = 8;
            this.txtYM_VolumeYeastStarter.Name = "txtYM_VolumeYeastStarter";
            this.txtYM_VolumeYeastStarter.Size = new System.Drawing.Size(100, 23);
            this.txtYM_VolumeYeastStarter.TabIndex = 201;
            this.txtYM_VolumeYeastStarter.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtYM_VolumeYeastStarter_KeyPress);
            // 
            // lblYM_VolumeYeastStarter
            // 
            this.lblYM_VolumeYeastStarter.AutoSize = true;
            this.lblYM_VolumeYeastStarter.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblYM_VolumeYeastStarter.Location = new System.Drawing.Point(16, 56);
            this.lblYM_VolumeYeastStarter.Name = "lblYM_VolumeYeastStarter";
            this.lblYM_VolumeYeastStarter.Size = new System.Drawing.Size(129, 15);
            this.lblYM_VolumeYeastStarter.TabIndex = 82;
            this.lblYM_VolumeYeastStarter.Text = "Volume gist starter (L):";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 525);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(513, 22);
            this.statusStrip1.TabIndex = 40;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // fclsYeastManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(513, 547);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.tabYeastManagement);
            this.Controls.Add(this.btnYM_Done);
            this.Controls.Add(this.pictureBox1);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsYeastManagement";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Gist Management";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsYeastManagement_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabYeastManagement.ResumeLayout(false);
            this.tabDryYeast.ResumeLayout(false);
            this.grbYM_DryYeast.ResumeLayout(false);
            this.grbYM_DryYeast.PerformLayout();
            this.tabLiquidYeast.ResumeLayout(false);
            this.grbYM_LiquidYeast.ResumeLayout(false);
            this.grbYM_LiquidYeast.PerformLayout();
            this.tabYeastStarter.ResumeLayout(false);
            this.grbYM_YeastStarter.ResumeLayout(false);
            this.grbYM_YeastStarter.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
