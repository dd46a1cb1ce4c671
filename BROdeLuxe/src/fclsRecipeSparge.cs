using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Windows.Forms.DataVisualization.Charting;

using BRO;


namespace BROdeLuxe
{
/// <summary>
/// Form for collecting sparge data.
/// </summary>
	public partial class fclsRecipeSparge : Form
	{
		/// <summary>
		/// Declaration of local variables
		/// </summary>
		public bool m_booOKPressed = false;
		public int m_UnitType = GlobalVars.DefaultUnitRefractometer;
		public bool m_booPainted = false;
		/// <summary>
		/// Starts true and is cleared only by OK and Cancel just before Close. Any other close,
		/// such as the X button, is therefore treated as an X click in FormClosing.
		/// </summary>
		public bool m_booXClicked = true;
/// <summary>
/// Declaration of variables used for storing original input from recipe
/// </summary>
		public Double SpoelenTot_ORG;
		public Double WerkelijkSGHoofdWort_ORG;
		public Double pH_ORG;
		public Double Temperature_ORG;
		public bool NoSparging_ORG;
/// <summary>
/// Declaration of form objects for switching from one to another.
/// </summary>
		private Form frmOpenHops;
		private Form frmOpenAdditives;
		private Form frmOpenMashScheme;
/// <summary>
/// Standard constructor part of standard code.
/// </summary>
		public fclsRecipeSparge()
		{
			InitializeComponent();
			//======== Logging ==================================
			Logger.LogEvent(">>>Sparge Conditions");
			//========  Procedures ==============================
			LogSpargeModelSettings();
			SetbackGroundColor();
			CheckRecipeWizard();
			InitializeSpargeCurve();
			ShowDataSpargeCurve();
			// Runs after ShowDataSpargeCurve, so the captured originals already include the clamp
			// to 2 and the filled-in main wort value made there. Cancel restores these captured
			// values, not the raw stored ones.
			GrabORGdata();
			//======== Statusstrip ===============================
			this.Text = "Spoelgegevens " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
			toolStripStatusLabel1.Text = "Spoelgegevens " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " geladen!";
			//========  Initial text boxes ======================
			txtS_SpoelenTot.Focus();
			txtS_SpoelenTot.SelectAll();
		}
/// <summary>
/// Logging of the model values used for the Sparge Conditions.
/// </summary>
		private void LogSpargeModelSettings()
		{
			Logger.LogEvent("   " + this.GetType().ToString() + ".LogSpargeModelSettings fired." );

			Logger.LogEvent("   Sparge Model Constants and Factors:" );

			// C_A and C_B are logged as fixed literals. C_C and C_D come from BROConstants.
			Logger.LogEvent ("   Constant C_A=" + 0.08333333333333333.ToString());
			Logger.LogEvent ("   Constant C_B=" + 0.9166666666666666.ToString());
			Logger.LogEvent ("   Constant C_C=" + BROConstants.C_C.ToString());
			Logger.LogEvent ("   Constant C_D=" + BROConstants.C_D.ToString());
			
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == GlobalEnums.EquipmentTypeSpeidel)
			{
				Logger.LogEvent ("   Factor in Constant C_C=" + BROConstants.Factor_C_C.ToString());
				Logger.LogEvent ("   Factor in Constant C_D=" + BROConstants.Factor_C_D.ToString());
			}
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == GlobalEnums.EquipmentTypeGrainFather)
			{
				// For GrainFather, the factors are logged as fixed text, not read from
				// BROConstants.
				Logger.LogEvent ("   Factor in Constant C_C=0.0011");
				Logger.LogEvent ("   Factor in Constant C_D=5000");
			}
		}
/// <summary>
/// Procedure for setting backcolor
/// </summary>
		private void SetbackGroundColor()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".SetbackGroundColor fired." );
			this.BackColor = GlobalVars.BackGroundColor;
			this.chrtSpargeCurve.BackColor = GlobalVars.BackGroundColor;
		}
		private void CheckRecipeWizard()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".CheckRecipeWizard fired." );

			//========== Check on Recipe Wizard ===================
			chbToggleWizard.Checked = GlobalVars.RecipeWizzard;
			if(chbToggleWizard.Checked)
			{
				chbWizardBackwards.Visible = true;
			}
			else
			{
				chbWizardBackwards.Visible = false;
			}
			Logger.LogEvent ("   Recipe Wizard is " + GlobalVars.RecipeWizzard.ToString());
			//======================================================
		}
/// <summary>
/// Procedure for initializing the Sparge Curve form.
/// </summary>
		private void InitializeSpargeCurve()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".InitializeSpargeCurve fired." );

			// Assigning SelectedIndex raises cmbSparge_Unit_SelectedIndexChanged when the index
			// changes, which already draws the curve once before the constructor's own call.
			cmbSparge_Unit.SelectedIndex = m_UnitType;

			// Sets the Brix prefix before ShowDataSpargeCurve fills in the transition.
			lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
		}
/// <summary>
/// Procedure for displaying the data required for the Chart in the Sparge Form.
/// </summary>
		public void ShowDataSpargeCurve()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".ShowDataSpargeCurve fired." );
			//========== Chart initializing ==========================
			this.chrtSpargeCurve.Titles[0].Text = "Spoelcurve " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
			
			if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
			{
				this.chrtSpargeCurve.ChartAreas[0].AxisY.Title = "° Brix";
			}
			if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
			{
				this.chrtSpargeCurve.ChartAreas[0].AxisY.Title = "° Plato";
			}
			
			// Clears the cursor readout until the mouse moves over the drawn chart.
			this.lblS_Position.Text = "";

			// The "No Sparging" option is offered only for GrainFather equipment.
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == GlobalEnums.EquipmentTypeGrainFather)
			{
				this.lblS_EquipmentType.Visible = true;
				this.chbS_NoSparging.Visible = true;
			}
			else
			{
				this.lblS_EquipmentType.Visible = false;
				this.chbS_NoSparging.Visible = false;
			}
			// Setting Checked raises chbS_NoSparging_CheckedChanged only when the value changes.
			// That runs ToggleNoSpargingConditions, which recalculates and calls this method
			// again. The inner call then sets the same value, so the recursion stops there.
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging)
			{
				chbS_NoSparging.Checked = true;
			}
			else
			{
				chbS_NoSparging.Checked = false;
			}
			
			// Clamps the stored value to the same lower bound of 2 that CheckInput enforces, so
			// the box opens with a value that passes. The stored value is in Plato whichever unit
			// is logged.
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato < 2)
			{
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = 2;
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					Logger.LogEvent("   SpargeTillDegreePlato Set to 2 °Brix");
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					Logger.LogEvent("   SpargeTillDegreePlato Set to 2 °Plato");
				}
			}
			// A negative value is treated as not yet measured and is replaced by the Plato value
			// of the estimated E_SGHoofdWort.
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato < 0)
			{
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_SG_Plato((Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort)));
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					Logger.LogEvent("   RealMainWortInPlato Set to " + Conversions.Convert_Plato_Brix(Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort))).ToString("0.0") + " " + "°Brix");
				}
				if (m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					Logger.LogEvent("   RealMainWortInPlato Set to " + Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort)).ToString("0.0") + " " + "°Plato");
				}
			}
			
			// E_SGHoofdWort is shown in kg/m3.
			this.lblS_HoofdwortG.Text = "Hoofdwort (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort.ToString("0.0");
			if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
			{
				this.lblS_HoofdwortPlato.Text = "Hoofdwort (°Brix): " + Conversions.Convert_Plato_Brix(Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort))).ToString("0.0");
			}
			if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
			{
				this.lblS_HoofdwortPlato.Text = "Hoofdwort (°Plato): " + Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort)).ToString("0.0");
			}
			// Volume in litres times density in kg/m3 divided by 1000 gives kg. For example, 20 L
			// at 1060 gives 21.2 kg.
			this.lblS_VolumeHoofdWort.Text = "Volume Hoofdwort (L): " +  GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VolHoofdWort.ToString("0") + " = " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VolHoofdWort * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort / 1000).ToString("0.0 kg");
			this.lblS_VolumeVrijHoofdWort.Text = "Volume Vrij Hoofdwort (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort.ToString("0") + " = " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort / 1000).ToString("0.0 kg");
			if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
			{
				this.lblS_SpoelenTot.Text = "Spoelen tot (°Brix): ";
				this.txtS_SpoelenTot.Text = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato).ToString("0.0");
			}
			if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
			{
				this.lblS_SpoelenTot.Text = "Spoelen tot (°Plato): ";
				this.txtS_SpoelenTot.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0");
			}
			if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
			{
				this.lblS_WerkelijkSGHoofdWort.Text = "Werkelijk SG Hoofdwort (°Brix): ";
				this.txtS_WerkelijkSGHoofdWort.Text = Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato).ToString("0.0");
			}
			if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
			{
				this.lblS_WerkelijkSGHoofdWort.Text = "Werkelijk SG Hoofdwort (°Plato): ";
				this.txtS_WerkelijkSGHoofdWort.Text= GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0");
			}
			this.txtS_pH.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH.ToString("0.0");
			this.txtS_Temperature.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature.ToString();
			this.txtS_Note.Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Note;

			this.lblS_VolumeSpoelwater.Text = "Benodigd spoelwater (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SpargeWater.ToString("0");
			// Total wort is E_VrijHoofdWort plus E_WortNaSpoelen. The concentration passed to
			// Convert_Conc_SG is E_TotallMash times E_BZR spread over that volume, and its result
			// times litres / 1000 gives the kg figure. A zero total volume makes a double division
			// by zero, which gives infinity or NaN rather than an exception.
			this.lblS_VolumeWort.Text = "Wort na spoelen (L): " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen).ToString("0") + " = " + ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen)/1000 * Conversions.Convert_Conc_SG(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_BZR / (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen))).ToString("0.0") + " kg";
			this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";

			/////////////////// Determine Transition in a loop
			for (int i = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits - 2; i >= 0; i--)
			{
				if(i == 1)
				{
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						this.lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): " + Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInPlato[i]).ToString("0.0");
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						this.lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInPlato[i].ToString("0.0");
					}
					this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i].ToString("0");
				}
				if(i == 0)
				{
					double transition = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInPlato[i];
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						transition = Conversions.Convert_Plato_Brix(transition);
					}
					if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 3)
					{
						this.lblS_Overgang.Text = this.lblS_Overgang.Text + ", " + transition.ToString("0.0");
						this.lblS_WisselVolume.Text = this.lblS_WisselVolume.Text + ", " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i].ToString("0");
					}
					if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits == 2)
					{
						// This append assumes lblS_Overgang holds only its prefix on entry.
						// lblS_WisselVolume is reset at the top of this method, but lblS_Overgang
						// is not, so every caller must reset it first.
						this.lblS_Overgang.Text = this.lblS_Overgang.Text + transition.ToString("0.0");
						this.lblS_WisselVolume.Text = this.lblS_WisselVolume.Text + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i].ToString("0");
					}
				}
			}
			/////////////////// Determine Transition in a loop
			
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
			{
				this.lblS_Overgang.Visible = false;
				this.lblS_WisselVolume.Visible = false;
			}

			//======================================================
			//============= Clear chart ============================
			this.chrtSpargeCurve.Series["SpargeCurve"].ChartType = SeriesChartType.Line;
			this.chrtSpargeCurve.Series["SpargeCurve"].Points.Clear();
			// Keeps real X values so that the transition lines, placed by litre, share the curve's
			// X scale.
			this.chrtSpargeCurve.Series["SpargeCurve"].IsXValueIndexed = false;		// Needed for Min and Max
			this.chrtSpargeCurve.Series["3PlatoLevel"].Points.Clear ();
			this.chrtSpargeCurve.Series["3PlatoLevel"].IsXValueIndexed = false;		// Needed for Min and Max
			this.chrtSpargeCurve.Series["Transition1"].Points.Clear ();
			this.chrtSpargeCurve.Series["Transition1"].IsXValueIndexed = false;		// Needed for Min and Max
			this.chrtSpargeCurve.Series["Transition2"].Points.Clear ();
			this.chrtSpargeCurve.Series["Transition2"].IsXValueIndexed = false;
			// Fixes the X axis at 0. The Y axis keeps the designer's IsStartedFromZero = false, so
			// it scales to the data.
			this.chrtSpargeCurve.ChartAreas["ChartArea1"].AxisX.Minimum = 0;
			//======================================================

			/////////////////// Determine Transitions
			if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
			{
				// Draws one vertical line per transition, at its litre value. The lines reach from
				// 0.5 up to one above the first concentration entry. SpargeConcentrations must
				// hold at least one entry here, because this runs outside the try block below.
				for (int j = 0; j < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits - 1; j++)
				{
					if(j==0)
					{
						this.chrtSpargeCurve.Series["Transition1"].Points.AddXY(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[j], 0.5);
						this.chrtSpargeCurve.Series["Transition1"].Points.AddXY(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[j], GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[0] + 1);
					}
					if(j==1)
					{
						this.chrtSpargeCurve.Series["Transition2"].Points.AddXY(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[j], 0.5);
						this.chrtSpargeCurve.Series["Transition2"].Points.AddXY(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[j], GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[0] + 1);
	}
				}
			}
			/////////////////// Determine Transitions
			/////////////////// Fill Chart
			//No of Data = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations.Count
			//Datapoints = ChartMaxDataPoints (i.e. 250)
			//Step size = Closes Number off Datapoints < ChartMaxDataPoints

			try
			{
				int NofDataPoints = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations.Count;
				int ChartPointStep = 1;
				int ChartMaxDataPoints = 250;

				// The step grows in a 1, 2, 5, 10, 20, 50, 100 pattern and stops at the first
				// value where NofDataPoints / step (integer division) is at most 250. For example,
				// 1200 entries try step 2 (600) and then step 5 (240), so every fifth entry is
				// plotted. An empty list keeps step 1 and plots nothing.
				while((NofDataPoints/ChartPointStep) > ChartMaxDataPoints)
				{
					ChartPointStep = ChartPointStep*2;
					if((NofDataPoints/ChartPointStep) > ChartMaxDataPoints)
					{
						ChartPointStep = (ChartPointStep*5)/2;
						if((NofDataPoints/ChartPointStep) > ChartMaxDataPoints)
						{
							ChartPointStep = ChartPointStep*2;
						}
					}
				}
				Logger.LogEvent ("   NofDataPoints: " + NofDataPoints.ToString() + "; ChartMaxDataPoints: " + ChartMaxDataPoints.ToString() + "; StepSize: " + ChartPointStep.ToString());

				// The list index is the X value and is logged with " L", matching the "Liters
				// Wort" axis title, so each entry is taken as one litre of wort.
				for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations.Count; i = i + ChartPointStep)
				{
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						this.chrtSpargeCurve.Series["SpargeCurve"].Points.AddXY(i, Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[i]));
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						this.chrtSpargeCurve.Series["SpargeCurve"].Points.AddXY(i, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[i]);
					}
					/////////////////// Highlight 3 Plato Level in Chart
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						// Reference line at a fixed height. The Brix case uses the literal 3.1
						// rather than calling Convert_Plato_Brix.
						this.chrtSpargeCurve.Series["3PlatoLevel"].Points.AddXY(i, 3.1);
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						this.chrtSpargeCurve.Series["3PlatoLevel"].Points.AddXY(i, 3.0);
					}
					//====Some feedback====
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						Logger.LogEvent ("   " + i.ToString() + " L" + " = " + Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[i]).ToString("0.0") + " " + "°Brix");
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						Logger.LogEvent ("   " + i.ToString() + " L" + " = " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeConcentrations[i].ToString("0.0") + " " + "°Plato");
					}
				}
			}
			catch (Exception ex)
			{
				//============= Logging ==================================
				Logger.LogEvent("Error in fclsRecipeSparge.ShowDataSpargeCurve! See also Error Log.");
				Logger.LogError("Error in fclsRecipeSparge.ShowDataSpargeCurve! " + ex.ToString());
			}
			/////////////////// Fill Chart
		}
/// <summary>
/// Procedure for grabbing original data values.
/// </summary>
		public void GrabORGdata()
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + this.GetType().ToString() + ".GrabORGdata fired." );
			//========================================================
			SpoelenTot_ORG = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato;
			WerkelijkSGHoofdWort_ORG = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato;
			pH_ORG = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH;
			Temperature_ORG = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature;
			NoSparging_ORG = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging;
		}
/// <summary>
/// Procedure for checking input values.
/// </summary>
/// <returns>
/// Values either true or false on the basis of checks.
/// </returns>
		public bool CheckInput()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".CheckInput fired." );

			// Every check runs even after one fails, so all bad boxes turn red. Each failing check
			// overwrites the status label, so the last failure is the message shown.
			bool booValidInputData = true;
			this.toolStripStatusLabel1.Text = "";
			// The estimated main wort in the unit of the boxes, so typed Brix is checked against Brix.
			double dblMainWort = Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
			if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
			{
				dblMainWort = Conversions.Convert_Plato_Brix(dblMainWort);
			}

			if(txtS_SpoelenTot.Text.Length == 0 || txtS_SpoelenTot.Text == null || !GlobalFunctions.IsNumeric(txtS_SpoelenTot.Text))
			{
				txtS_SpoelenTot.BackColor = System.Drawing.Color.Red;
				booValidInputData = false;
					Logger.LogEvent("   Value for SpoelenTot is missing!");
					toolStripStatusLabel1.Text = "Waarde SpoelenTot ontbreekt!";
			}
			else
			{
				// Accepted range is 2 up to the estimated main wort from E_SGHoofdWort, in the
				// unit shown. The text is compared as typed.
				if (Convert.ToDouble(txtS_SpoelenTot.Text) < 2 || Convert.ToDouble(txtS_SpoelenTot.Text) > dblMainWort)
				{
					txtS_SpoelenTot.BackColor = System.Drawing.Color.Red;
					booValidInputData = false;

					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						toolStripStatusLabel1.Text = "Waarde veld 'Spoelen Tot' (" + txtS_SpoelenTot.Text + " " + "°Brix" + ") buiten grenswaarden ( 2 - " + dblMainWort.ToString("#.0") + " " + "°Brix" + ")";
						Logger.LogEvent("   Value field 'Spoelen Tot' (" + txtS_SpoelenTot.Text + " " + "°Brix" + ") outside limits ( 2 - " + dblMainWort.ToString("#.0") + " " + "°Brix" + ")");
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						toolStripStatusLabel1.Text = "Waarde veld 'Spoelen Tot' (" + txtS_SpoelenTot.Text + " " + "°Plato" + ") buiten grenswaarden ( 2 - " + Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort).ToString("#.0") + " " + "°Plato" + ")";
						Logger.LogEvent("   Value field 'Spoelen Tot' (" + txtS_SpoelenTot.Text + " " + "°Plato" + ") outside limits ( 2 - " + Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort).ToString("#.0") + " " + "°Plato" + ")");
					}
				}
				else
				{
						txtS_SpoelenTot.BackColor = System.Drawing.Color.White;
				}
			}
			if(txtS_WerkelijkSGHoofdWort.Text.Length == 0 || txtS_WerkelijkSGHoofdWort.Text == null || !GlobalFunctions.IsNumeric(txtS_WerkelijkSGHoofdWort.Text))
			{
				txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.Red;
				booValidInputData = false;
				Logger.LogEvent("   Value for WerkelijkSGHoofdWort is missing!");
				toolStripStatusLabel1.Text = "Waarde WerkelijkSGHoofdWort ontbreekt!";
			}
			else
			{
				// Accepts 75 % to 125 % of the estimated main wort in the unit shown. For example,
				// an estimate of 16 accepts 12 to 20.
				if (Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text) < 0.75 * dblMainWort || Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text) > 1.25 * dblMainWort)
				{
					txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.Red;
					booValidInputData = false;
					toolStripStatusLabel1.Text = "Waarde veld 'Werkelijk SG Hoofdwort' (" + txtS_WerkelijkSGHoofdWort.Text + ") buiten grenswaarden (75 - 125% van geschat OG).";
					Logger.LogEvent("   Value field 'Werkelijk SG Hoofdwort' (" + txtS_WerkelijkSGHoofdWort.Text + ") outside limits (75 - 125% of estimated OG).");
				}
				else
				{
					txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.White;
				}
			}
			if(txtS_SpoelenTot.Text.Length == 0 || txtS_SpoelenTot.Text == null || !GlobalFunctions.IsNumeric(txtS_SpoelenTot.Text) || txtS_WerkelijkSGHoofdWort.Text.Length == 0 || txtS_WerkelijkSGHoofdWort.Text == null || !GlobalFunctions.IsNumeric(txtS_WerkelijkSGHoofdWort.Text))
			{
				txtS_SpoelenTot.BackColor = System.Drawing.Color.Red;
				txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.Red;
				booValidInputData = false;
			}
			else
			{
				// The measured main wort must not be lower than the sparge-till value.
				if (Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text) < Convert.ToDouble(txtS_SpoelenTot.Text))
				{
					txtS_SpoelenTot.BackColor = System.Drawing.Color.Red;
					txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.Red;
					booValidInputData = false;
					Logger.LogEvent("   Value for WerkelijkSGHoofdWort" + " (" + txtS_WerkelijkSGHoofdWort.Text + ") is smaller than value SpoelenTot" + " (" + txtS_SpoelenTot.Text + ")!");
					toolStripStatusLabel1.Text = "Waarde WerkelijkSGHoofdWort" + " (" + txtS_WerkelijkSGHoofdWort.Text + ") is kleiner dan waarde SpoelenTot" + " (" + txtS_SpoelenTot.Text + ")!";
				}
				else
				{
					// Only the main-wort box is set back to white here. A range failure on
					// SpoelenTot found above therefore stays red.
					txtS_WerkelijkSGHoofdWort.BackColor = System.Drawing.Color.White;
				}
			}
			if(txtS_pH.Text.Length == 0 || txtS_pH.Text == null || !GlobalFunctions.IsNumeric(txtS_pH.Text))
			{
				txtS_pH.BackColor = System.Drawing.Color.Red;
				booValidInputData = false;
					Logger.LogEvent("   Value for pH is missing!");
					toolStripStatusLabel1.Text = "Waarde pH ontbreekt!";
			}
			else
			{
				// pH must lie between 4 and 6, inclusive at both ends.
				if (Convert.ToDouble(txtS_pH.Text) < 4 || Convert.ToDouble(txtS_pH.Text) > 6)
				{
					txtS_pH.BackColor = System.Drawing.Color.Red;
					booValidInputData = false;
					toolStripStatusLabel1.Text = "Waarde veld 'pH' (" + txtS_pH.Text + ") buiten grenswaarden (4 - 6).";
					Logger.LogEvent("   Value field 'pH' (" + txtS_pH.Text + ") outside limits (4 - 6).");
				}
				else
				{
					txtS_pH.BackColor = System.Drawing.Color.White;
				}
			}
			if(txtS_Temperature.Text.Length == 0 || txtS_Temperature.Text == null || !GlobalFunctions.IsNumeric(txtS_Temperature.Text))
			{
				txtS_Temperature.BackColor = System.Drawing.Color.Red;
				booValidInputData = false;
					Logger.LogEvent("   Value for Temperature sparge water is missing!");
					toolStripStatusLabel1.Text = "Waarde Temperatuur spoelwater ontbreekt!";
			}
			else
			{
				// Sparge water temperature must lie between 65 and 85 °C, inclusive at both ends.
				if (Convert.ToDouble(txtS_Temperature.Text) < 65 || Convert.ToDouble(txtS_Temperature.Text) > 85)
				{
					txtS_Temperature.BackColor = System.Drawing.Color.Red;
					booValidInputData = false;
					toolStripStatusLabel1.Text = "Waarde veld 'Temperatuur' (" + txtS_Temperature.Text + ") buiten grenswaarden (65 - 85 °C).";
					Logger.LogEvent("   Value field 'Temperatuur' (" + txtS_Temperature.Text + ") outside limits (65 - 85 °C).");
				}
				else
				{
					txtS_Temperature.BackColor = System.Drawing.Color.White;
				}
			}
			Logger.LogEvent ("   fclsRecipeSparge.CheckInput returns " + booValidInputData.ToString() + "!");
			return booValidInputData;
		}
/// <summary>
/// Procedure for trace as CSV file.
/// </summary>
		private void ExportSpargeTrace()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".ExportSpargeTrace fired.");
			this.toolStripStatusLabel1.Text = "";

			Logger.LogEvent("   Image to export Sparge Trace as CSV file pressed.");

			// The CSV name is built from BeerName. Any exception from the export is caught and
			// logged, and the status label then stays empty.
			string LocPath = GlobalVars.TempPath + "SpoelCurve_" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".csv";

			Logger.LogEvent("   Destination of Sparge Trace is " + LocPath + ".");
				try
				{
				RecipeDataExchange.ExportSpargeCurveAsCSVTrace(GlobalVars.Recipes[GlobalVars.RecipeIndex], LocPath);

				Logger.LogEvent("   Sparge Trace is succesfully exported.");
				this.toolStripStatusLabel1.Text = "Spoelcurve geexporteerd als " + LocPath;
			}
			catch (Exception ex)
			{
				Logger.LogEvent("Error in fclsRecipeSparge.ExportSpargeTrace! See also Error Log.");
				Logger.LogError("Error in fclsRecipeSparge.ExportSpargeTrace! " + ex.ToString());
			}
		}
/// <summary>
/// Procedure to adapt the recipe to the "No Sparging" option.
/// </summary>
		private void ToggleNoSpargingConditions()
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".ToggleNoSpargingConditions fired.");

			// Unchecked re-enables the sparge inputs and shows the sparge result box. Checked
			// disables them and hides it.
			if(chbS_NoSparging.Checked == false)
			{
				lblAsterix1.Enabled = true;
				lblS_SpoelenTot.Enabled = true;
				txtS_SpoelenTot.Enabled = true;
				label2.Enabled = true;
				lblS_pH.Enabled = true;
				txtS_pH.Enabled = true;
				label3.Enabled = true;
				lblS_Temperature.Enabled = true;
				txtS_Temperature.Enabled = true;
				grbSparge.Visible = true;
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging = false;
			}
			else
			{
				lblAsterix1.Enabled = false;
				lblS_SpoelenTot.Enabled = false;
				txtS_SpoelenTot.Enabled = false;
				label2.Enabled = false;
				lblS_pH.Enabled = false;
				txtS_pH.Enabled = false;
				label3.Enabled = false;
				lblS_Temperature.Enabled = false;
				txtS_Temperature.Enabled = false;
				grbSparge.Visible = false;
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging = true;
			}
			// Recalculates with the new NoSparging flag before redrawing, so volumes and curve
			// match the option.
			GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
			ShowDataSpargeCurve();
		}
/// <summary>
/// Event handler to close the Recipe Sparge Form by pressing the Cancel button.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		void btnSparge_Cancel_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " button " + this.btnSparge_Cancel.Text + " pressed.");
			//========================================================
			GlobalVars.RecipeWizzard = false;
			// Cancel leaves m_booOKPressed false, so FormClosed neither moves through the wizard
			// nor asks the main form to refresh.
			m_booOKPressed = false;
			m_booXClicked = false;
			//===Restore previous values================================
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = SpoelenTot_ORG;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = WerkelijkSGHoofdWort_ORG;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH = pH_ORG;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature = Temperature_ORG;
			GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging = NoSparging_ORG;
			// The Leave handlers and "No Sparging" recalculated with the abandoned values, so the
			// results are calculated again from the restored ones.
			GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

			this.Close();
		}
/// <summary>
/// Event handler to close the Recipe Sparge Form by pressing the OK button.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		void btnSparge_OK_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " button " + this.btnSparge_OK.Text + " pressed.");
			//========================================================

			///////Check Input//
			if(CheckInput() == true)
			{
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
				// Bit 11 (2^11 = 2048) is added arithmetically, so the test must come first.
				// Adding 2048 to a status that already has the bit would carry into bit 12.
				if(!((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & GlobalEnums.StatusF2048) == GlobalEnums.StatusF2048))
				{
					GlobalVars.Recipes[GlobalVars.RecipeIndex].Status = GlobalVars.Recipes[GlobalVars.RecipeIndex].Status + Convert.ToInt32(Math.Pow(2, 11));
				}
				// Values from the form are stored in Plato. Brix input is converted first.
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					GlobalVars.Sparge.SpargeTillDegreePlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_SpoelenTot.Text));
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					GlobalVars.Sparge.SpargeTillDegreePlato = Convert.ToDouble(txtS_SpoelenTot.Text);
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					GlobalVars.Sparge.RealMainWortInPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text));
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					GlobalVars.Sparge.RealMainWortInPlato = Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text);
				}
				GlobalVars.Sparge.pH = Convert.ToDouble(txtS_pH.Text);
				GlobalVars.Sparge.Temperature = Convert.ToDouble(txtS_Temperature.Text);
				GlobalVars.Sparge.Note = txtS_Note.Text;
				GlobalVars.Sparge.NoSparging = chbS_NoSparging.Checked;

				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					Logger.LogEvent ("   SpargeTillDegreeBrix: " + txtS_SpoelenTot.Text);
					Logger.LogEvent ("   RealMainWortInBrix: " + txtS_WerkelijkSGHoofdWort.Text);
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					Logger.LogEvent ("   SpargeTillDegreePlato: " + txtS_SpoelenTot.Text);
					Logger.LogEvent ("   RealMainWortInPlato: " + txtS_WerkelijkSGHoofdWort.Text);
				}
				Logger.LogEvent ("   pH: " + txtS_pH.Text);
				Logger.LogEvent ("   Temperature Sparge Water ('C): " + txtS_Temperature.Text);
				Logger.LogEvent ("   Note: " + txtS_Note.Text);
				Logger.LogEvent ("   NoSparging: " + chbS_NoSparging.Checked.ToString());
				// The form's sparge values replace the recipe's sparge data before the
				// recalculation that follows.
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge = GlobalVars.Sparge;

				///////////////Execute Calculations//////
				GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);

				///////////////Save Sparge Curve/////////
				if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length > 3)
				{
					// Replaces the last three characters of the recipe file name with "jpg", for
					// example "Bock.xml" becomes "Bock.jpg". The Length > 3 guard keeps Substring
					// from getting a zero or negative length.
					chrtSpargeCurve.SaveImage(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length-3) + "jpg", ChartImageFormat.Jpeg);
					Logger.LogEvent("   " +  GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0,  GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length-3) + "jpg saved.");
				}
				else
				{
					Logger.LogEvent("   Recipe File name is missing and therefore the sparge curve cannot be saved as part of recipe.");
				}
				///////////////Save Sparge Curve/////////
				
				m_booOKPressed = true;
				// Clears the X flag so FormClosing does not switch the wizard off after OK.
				m_booXClicked = false;

				this.Close();
			}
		}
/// <summary>
/// Enables switch to another screen in the recipe wizard.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		void fclsRecipeSparge_FormClosed(object sender, FormClosedEventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("<<<" + "Sparge Condtions");

			GlobalVars.ClearMessageStatusBar = true;

			// Moves through the wizard only when it is on and OK was pressed. Backwards always
			// opens the mash form. Forward opens hops for all-grain and additives for extract.
			// Other recipe types open nothing.
			if(GlobalVars.RecipeWizzard == true && m_booOKPressed == true)
			{
				switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
				{
					case GlobalEnums.RecipeTypeAllGrain:
						if(chbWizardBackwards.Checked)
						{
							frmOpenMashScheme = new fclsRecipeMash();
							frmOpenMashScheme.Show();
						}
						else
						{
							frmOpenHops = new fclsRecipeHops();
							frmOpenHops.Show();
						}
						break;
					case GlobalEnums.RecipeTypeExtract:
						if(chbWizardBackwards.Checked)
						{
							frmOpenMashScheme = new fclsRecipeMash();
							frmOpenMashScheme.Show();
						}
						else
						{
							frmOpenAdditives = new fclsRecipeAdditives();
							frmOpenAdditives.Show();
						}
						break;
				}
			}
			if (m_booOKPressed == true)
			{
				// Only after OK: sets UpdateRecipeGUI and shortens the main form's timer1 interval
				// to 10 ms.
				fclsBROMain.frmBROMain.timer1.Interval = 10;
				GlobalVars.UpdateRecipeGUI = true;
			}
		}
/// <summary>
/// Event handler to avoid nonsensible values in txtS_SpoelenTot TextBox.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_SpoelenTot_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b')
			{
				// Lets through only '.', the digits and backspace. '/' lies between '.' and '0' in
				// character order, so it is excluded separately. Setting KeyChar to '\0' swallows
				// the key. Pasted text does not pass through KeyPress, which is why CheckInput
				// still tests IsNumeric.
				if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
				{
					e.KeyChar = '\0';
				}
			}
		}
/// <summary>
/// Event handler to avoid nonsensible values in txtS_WerkelijkSGHoofdWort TextBox.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_WerkelijkSGHoofdWort_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b')
			{
				if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
				{
					e.KeyChar = '\0';
				}
			}
		}
/// <summary>
/// Event handler to avoid nonsensible values in txtS_pH TextBox.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_pH_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b')
			{
				if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
				{
					e.KeyChar = '\0';
				}
			}
		}
/// <summary>
/// Event handler to avoid nonsensible values in txtS_Temperature TextBox.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_Temperature_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar != '\b')
			{
				if (e.KeyChar < '.' || e.KeyChar > '9' || e.KeyChar == '/')
				{
					e.KeyChar = '\0';
				}
			}
		}
/// <summary>
/// Event handler to avoid nonsensible values in txtS_Note TextBox.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_Note_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Swallows apostrophes typed into the note. Pasted text is not filtered here.
			if (Regex.IsMatch (e.KeyChar.ToString(), "\'"))
			{
				e.KeyChar = '\0';
			}
		}
/// <summary>
/// Event handler to flag invalid sparge values and update screen fields.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_SpoelenTot_Leave(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".txtS_SpoelenTot_Leave fired.");

			////Check Input fields////
			if(CheckInput() == true)
			{
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					toolStripStatusLabel1.Text = "Spoelen tot: " + txtS_SpoelenTot.Text + " " + "°Brix";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					toolStripStatusLabel1.Text = "Spoelen tot: " + txtS_SpoelenTot.Text + " " + "°Plato";
				}

				////Propose "No Sparging" when 'Spoelen tot' value is nearly equal to 'Werkelijk SG Hoofdwort'////
				if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == GlobalEnums.EquipmentTypeGrainFather)
				{
					// GrainFather only. If sparge-till is within 3 % of the measured main wort,
					// "No Sparging" is ticked, which recalculates through its CheckedChanged
					// handler. For example, 15.6 against 16.0 gives 2.5 %.
					if(100 * Math.Abs(Convert.ToDouble(txtS_SpoelenTot.Text) - Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text)) / Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text) < 3)
					{
						chbS_NoSparging.Checked = true;
					}
				}
				////Propose "No Sparging" when 'Spoelen tot' value is nearly equal to 'Werkelijk SG Hoofdwort'////

				if(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato != Convert.ToDouble(txtS_SpoelenTot.Text))
				{
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						// Same prefix reset as in the unit handler, so the recalculated transition
						// is not appended to the old value.
						lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
					}
					lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_SpoelenTot.Text));
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text));

						Logger.LogEvent ("   SpargeTillDegreePlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0"));
						Logger.LogEvent ("   RealMainWortInPlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0"));
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Convert.ToDouble(txtS_SpoelenTot.Text);
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text);
					}
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH= Convert.ToDouble(txtS_pH.Text);
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature = Convert.ToDouble(txtS_Temperature.Text);
					///////////////Execute Calculations//////
					GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
					///////////////Present data//////////////
					ShowDataSpargeCurve();
				}
			}
		}
/// <summary>
/// Event handler to flag invalid sparge values and update screen fields.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_WerkelijkSGHoofdWort_Leave(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".txtS_WerkelijkSGHoofdWort_Leave fired.");
			//==========================================
			//Check Input fields
			//==========================================
			if(CheckInput() == true)
			{
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					toolStripStatusLabel1.Text = "Werkelijk SG HoofdWort: " + txtS_WerkelijkSGHoofdWort.Text + " " + "°Brix";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					toolStripStatusLabel1.Text = "Werkelijk SG HoofdWort: " + txtS_WerkelijkSGHoofdWort.Text + " " + "°Plato";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
				}
				this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
				// Compares the typed value and the estimate as SG rounded to one decimal. The
				// recipe is recalculated only when they differ, but the curve is redrawn either
				// way.
				if(Math.Round(Conversions.Convert_Plato_SG(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text)),1) != Math.Round(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort,1))
				{
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_SpoelenTot.Text));
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text));
						
						Logger.LogEvent ("   SpargeTillDegreePlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0"));
						Logger.LogEvent ("   RealMainWortInPlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0"));
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Convert.ToDouble(txtS_SpoelenTot.Text);
						GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text);
					}
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH = Convert.ToDouble(txtS_pH.Text);
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature = Convert.ToDouble(txtS_Temperature.Text);
					///////////////Execute Calculations//////
					GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
				}
				///////////////Present data//////////////
				ShowDataSpargeCurve();
			}
		}
/// <summary>
/// Event handler to flag invalid sparge values and update screen fields.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_pH_Leave(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".txtS_pH_Leave fired.");
			//==========================================
			//Check Input fields
			//==========================================
			if(CheckInput() == true)
			{
				// Rewrites the box with one decimal, for example "5.55" is shown as "5.6" or "5.5"
				// depending on rounding.
				double i = Convert.ToDouble(txtS_pH.Text);
				txtS_pH.Text = i.ToString("0.0");

				// Continues only once m_booOKPressed is set, which btnSparge_OK_Click does just
				// before Close. Until then, leaving this box only validates and reformats it.
				if(!m_booOKPressed)
				{
					return;
				}
				if(!CheckInput())
				{
					return;
				}
				toolStripStatusLabel1.Text = "pH waarde: " + txtS_pH.Text;
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
				}
				this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato  = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_SpoelenTot.Text));
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text));

					Logger.LogEvent ("   SpargeTillDegreePlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0"));
					Logger.LogEvent ("   RealMainWortInPlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0"));
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Convert.ToDouble(txtS_SpoelenTot.Text);
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text);
				}
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH= Convert.ToDouble(txtS_pH.Text);
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature = Convert.ToDouble(txtS_Temperature.Text);
				///////////////Execute Calculations//////
				GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
				///////////////Present data//////////////
				ShowDataSpargeCurve();
			}
		}

		private void txtS_Temperature_Leave(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".txtS_Temperature_Leave fired.");
			//==========================================
			//Check Input fields
			//==========================================
			if(CheckInput() == true)
			{
				// Same guard as in txtS_pH_Leave. Before OK, leaving the box only validates it.
				if(!m_booOKPressed)
				{
					return;
				}
				if(!CheckInput())
				{
					return;
				}
				toolStripStatusLabel1.Text = "Temperatuur spoelwater: " + txtS_Temperature.Text + " " + "°Celsius";
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
				}
				this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
				if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
				{
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_SpoelenTot.Text));
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_Brix_Plato(Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text));

					Logger.LogEvent ("   SpargeTillDegreePlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0"));
					Logger.LogEvent ("   RealMainWortInPlato: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0"));
				}
				if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
				{
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = Convert.ToDouble(txtS_SpoelenTot.Text);
					GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Convert.ToDouble(txtS_WerkelijkSGHoofdWort.Text);
				}
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH= Convert.ToDouble(txtS_pH.Text);
				GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature = Convert.ToDouble(txtS_Temperature.Text);
				///////////////Execute Calculations//////
				GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
				///////////////Present data//////////////
				ShowDataSpargeCurve();
			}
		}
/// <summary>
/// Event handler to open the help file on the sparge conditions page.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void pictureBox1_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " picture " + this.pictureBox1.Name.ToString() + " pressed (more details).");
			//========================================================
			this.toolStripStatusLabel1.Text = "Help bestand wordt geopend op pagina " + 39.ToString();

			// Drops TopMost so the help window can come in front of this form.
			TopMost = false;
			BROdeLuxeHelp.OpenHelpFile(39);
		}
/// <summary>
/// Event handler to display explanation document of chart.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void pictureBox2_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " picture " + this.pictureBox2.Name.ToString() + " pressed (more details).");
			//========================================================
			string strHelpPDFFile = "Spoelexperiment.pdf";

			// Drops TopMost for the same reason before opening the PDF.
			TopMost = false;
			if(BROdeLuxeHelp.OpenPDFFile(GlobalVars.DocumentationPath + strHelpPDFFile) == true)
			{
				this.toolStripStatusLabel1.Text = GlobalVars.DocumentationPath + strHelpPDFFile + " geopend.";
			}
			else
			{
				this.toolStripStatusLabel1.Text = GlobalVars.DocumentationPath + strHelpPDFFile + " niet gevonden.";
			}
		}
/// <summary>
/// Event handler to save Sparge Trace as CSV file.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void pictureBox3_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " picture " + this.pictureBox3.Name.ToString() + " pressed (export sparge curve).");
			//========================================================
			ExportSpargeTrace();
		}
		private void pictureBox2_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
		private void pictureBox2_MouseMove(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
		private void pictureBox1_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
		private void pictureBox1_MouseMove(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
		private void pictureBox1_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		private void pictureBox2_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		private void pictureBox3_MouseHover(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
		private void pictureBox3_MouseLeave(object sender, EventArgs e)
		{
			this.Cursor = Cursors.Default;
		}
		private void pictureBox3_MouseMove(object sender, MouseEventArgs e)
		{
			this.Cursor = Cursors.Hand;
		}
/// <summary>
/// Code for displaying position in Chart window while moving the mouse.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void chrtSpargeCurve_MouseMove(object sender, MouseEventArgs e)
		{
			// Axis pixel conversions need a finished layout, so the handler does nothing until the
			// chart has been painted once.
			if(!this.m_booPainted)
			{
				return;
			}
			try
			{
				Point mousePoint = new Point(e.X, e.Y);

				// Interval 0 stops the cursor from snapping to the designer's 0.1 step, so it
				// follows the mouse exactly.
				this.chrtSpargeCurve.ChartAreas[0].CursorX.Interval =  0;
				this.chrtSpargeCurve.ChartAreas[0].CursorY.Interval =  0;
				this.chrtSpargeCurve.ChartAreas[0].CursorX.SetCursorPixelPosition(mousePoint, true);
				this.chrtSpargeCurve.ChartAreas[0].CursorY.SetCursorPixelPosition(mousePoint, true);
				// The position label and tooltip are updated only while the pointer is inside both
				// axis ranges. Outside them, the last text stays.
				if((this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X) >=  this.chrtSpargeCurve.ChartAreas[0].AxisX.Minimum) && (this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y) >=  this.chrtSpargeCurve.ChartAreas[0].AxisY.Minimum) && (this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X) <= this.chrtSpargeCurve.ChartAreas[0].AxisX.Maximum) && (this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y) <= this.chrtSpargeCurve.ChartAreas[0].AxisY.Maximum))
				{
					if(m_UnitType == GlobalEnums.UnitRefractometerBrix)
					{
						// The density shown is Brix converted to Plato, then to SG in kg/m3,
						// rounded to a whole number.
						this.lblS_Position.Text = "Cursor: " + this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X).ToString("#.0") + " L, " + this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y).ToString("#.0") + " " + "°Brix" +  " = " + Conversions.Convert_Plato_SG(Conversions.Convert_Brix_Plato(this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y))).ToString("0") + " " + "kg/m3";
						this.chrtSpargeCurve.Series[0].ToolTip =  this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X).ToString("#.0") + " L, " + this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y).ToString("#.0") + " " + "°Brix" +  " = " + Conversions.Convert_Plato_SG(Conversions.Convert_Brix_Plato(this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y))).ToString("0") + " " + "kg/m3";
					}
					if(m_UnitType == GlobalEnums.UnitRefractometerPlato)
					{
						this.lblS_Position.Text = "Cursor: " + this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X).ToString("#.0") + " L, " + this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y).ToString("#.0") + " " + "°Plato" +  " = " + Conversions.Convert_Plato_SG(this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y)).ToString("0") + " " + "kg/m3";
						this.chrtSpargeCurve.Series[0].ToolTip =  this.chrtSpargeCurve.ChartAreas[0].AxisX.PixelPositionToValue((double) e.X).ToString("#.0") + " L, " + this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double) e.Y).ToString("#.0") + " " + "°Plato" +  " = " + Conversions.Convert_Plato_SG(this.chrtSpargeCurve.ChartAreas[0].AxisY.PixelPositionToValue((double)e.Y)).ToString("0") + " " + "kg/m3";
					}
				}
			}
			catch (Exception ex)
			{
				//============= Logging ==================================
				Logger.LogEvent("Error in fclsRecipeSparge.chrtSpargeCurve_MouseMove! See also Error Log.");
				Logger.LogError("Error in fclsRecipeSparge.chrtSpargeCurve_MouseMove! " + ex.ToString());
			}
		}
/// <summary>
/// Event handler to print the Sparge Curve via the Windows print system.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void btnSparge_Print_Click(object sender, EventArgs e)
		{
			//============= Logging ==================================
			Logger.LogEvent ("   " + Form.ActiveForm.Name.ToString() + " button " + this.btnSparge_Print.Text + " pressed.");
			//========================================================
			this.toolStripStatusLabel1.Text = "";
			try
			{
				// The curve is also saved as a JPEG in TempPath, named after the beer, before
				// printing.
				this.chrtSpargeCurve.SaveImage(GlobalVars.TempPath + "Spoelcurve " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".jpg", ChartImageFormat.Jpeg);
				this.toolStripStatusLabel1.Text = "Spoelcurve als " + GlobalVars.TempPath + "Spoelcurve " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".jpg opgeslagen.";
				Logger.LogEvent ("   Sparge curve saved as " + GlobalVars.TempPath + "Spoelcurve " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + ".jpg");
				//======================
				this.chrtSpargeCurve.Printing.PrintDocument.DefaultPageSettings.Landscape = true;
				// PrintDocument margins are in hundredths of an inch, so 50 gives half-inch side
				// margins and no top or bottom margin.
				this.chrtSpargeCurve.Printing.PrintDocument.DefaultPageSettings.Margins.Bottom = 0;
				this.chrtSpargeCurve.Printing.PrintDocument.DefaultPageSettings.Margins.Top = 0;
				this.chrtSpargeCurve.Printing.PrintDocument.DefaultPageSettings.Margins.Left = 50;
				this.chrtSpargeCurve.Printing.PrintDocument.DefaultPageSettings.Margins.Right = 50;
				//======================
				this.chrtSpargeCurve.Printing.PrintDocument.Print();
				Logger.LogEvent ("   Sparge curve printed on " + this.chrtSpargeCurve.Printing.PrintDocument.PrinterSettings.PrinterName);
			}
			catch (Exception ex)
			{
				//============= Logging ==================================
				Logger.LogEvent("Error in fclsRecipeSparge.btnSparge_Print_Click! See also Error Log.");
				Logger.LogError("Error in fclsRecipeSparge.btnSparge_Print_Click! " + ex.ToString());
			}
		}
/// <summary>
/// Event handler for toggling "NoSparging" condition.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void chbS_NoSparging_CheckedChanged(object sender, EventArgs e)
		{
			Logger.LogEvent ("   chbS_NoSparging_CheckedChanged fired with value " + chbS_NoSparging.Checked.ToString());
			this.toolStripStatusLabel1.Text = "Optie 'Niet Spoelen' is " + chbS_NoSparging.Checked.ToString();
			ToggleNoSpargingConditions();
		}
/// <summary>
/// Event handler for showing the note in the status bar.
/// </summary>
/// <param name="sender"> The object on the Form where the event takes place. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void txtS_Note_Leave(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".txtS_Note_Leave fired.");
			// Only shows the note. It is written to the recipe on OK.
			toolStripStatusLabel1.Text = "Opmerking: " + txtS_Note.Text;
		}

		private void chbToggleWizard_CheckedChanged(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".chbToggleWizard_CheckedChanged fired.");
//======================================================
//Check on "Recipe Wizard" to have wizard-like appearance
//======================================================
			if(chbToggleWizard.Checked)
			{
				GlobalVars.RecipeWizzard = true;
				chbWizardBackwards.Visible = true;
				// Called only when the wizard is switched on, not when it is switched off.
				GlobalFunctions.PrepareRecipeHelpVars();
	
				Logger.LogEvent ("   Recipe Wizard is toggled from passive to active.");
				toolStripStatusLabel1.Text = "Recept Wizard aktief.";
			}
			else
			{
				GlobalVars.RecipeWizzard = false;
				chbWizardBackwards.Visible = false;

				Logger.LogEvent ("   Recipe Wizard is toggled from active to passive.");
				toolStripStatusLabel1.Text = "Recept Wizard passief.";
			}
		}
		/// <summary>
		/// Each GlobalEnums unit value must equal the index of its item in cmbSparge_Unit ("°Brix",
		/// "°Plato") for this mapping to hold.
		/// </summary>
		private void cmbSparge_Unit_SelectedIndexChanged(object sender, EventArgs e)
		{
			Logger.LogEvent ("   " + this.GetType().ToString() + ".cmbSparge_Unit_SelectedIndexChanged fired.");
			if(cmbSparge_Unit.SelectedIndex == GlobalEnums.UnitRefractometerBrix)
			{
				m_UnitType = GlobalEnums.UnitRefractometerBrix;
				// Resets the transition label to a prefix in the new unit, because
				// ShowDataSpargeCurve appends to it when there are two splits.
				lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Brix): ";
				Logger.LogEvent ("   Degrees Brix as unit set.");
				toolStripStatusLabel1.Text = "Graden Brix als eenheid voor suikerconcentratie gekozen.";
			}
			if(cmbSparge_Unit.SelectedIndex == GlobalEnums.UnitRefractometerPlato)
			{
				m_UnitType = GlobalEnums.UnitRefractometerPlato;
				lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
				Logger.LogEvent ("   Degrees Plato as unit set.");
				toolStripStatusLabel1.Text = "Graden Plato als eenheid voor suikerconcentratie gekozen.";
			}
			lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
			// Redraws all labels and the chart in the new unit. Stored values stay in Plato.
			ShowDataSpargeCurve();
		}
		private void chbToggleWizard_Leave(object sender, EventArgs e)
		{
			if(chbToggleWizard.Checked)
			{
				toolStripStatusLabel1.Text = "Recept Wizard aktief.";
			}
			else
			{
				toolStripStatusLabel1.Text = "Recept Wizard passief.";
			}
		}
		private void cmbSparge_Unit_Leave(object sender, EventArgs e)
		{
			toolStripStatusLabel1.Text = "Geselecteerde eenheid (graden): " + cmbSparge_Unit.SelectedItem;
		}
		private void chrtSpargeCurve_Paint(object sender, PaintEventArgs e)
		{
			// Marks the chart as drawn at least once, which chrtSpargeCurve_MouseMove waits for.
			m_booPainted = true;
		}
/// <summary>
/// Event handler to verify that form is closed by pressing the X-button.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e">	The event the user performs to trigger the method. </param>
		private void fclsRecipeSparge_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Turns the wizard off on an X close, so FormClosed opens no next wizard screen and
			// later screens see the wizard as off.
			if (m_booXClicked)
			{
				Logger.LogEvent ("   X clicked to close form.");
				GlobalVars.RecipeWizzard = false;
			}
		}
/// <summary>
/// Event handler to draw a border around the Recipe Data group box with its description integrated.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e"> A PaintEventArgs that contains the event data. </param>
		private void grbData_Paint(object sender, PaintEventArgs e)
		{
			string s = grbData.Text;
			var font = grbData.Font;
			SizeF size = new SizeF();

			size = e.Graphics.MeasureString(s, font);

			var gfx = e.Graphics;
			var pen = new Pen(GlobalVars.BorderGroupBox, 1.0f);
			// Draws the group border by hand, leaving a gap in the top line from x = 7 to 8 plus
			// the caption width, so the caption text sits in the gap. The top line is drawn at y =
			// 8.
			gfx.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, 0, 8, 7, 8);
			gfx.DrawLine(pen, (8 + size.Width), 8, e.ClipRectangle.Width - 2, 8);

			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
		}
/// <summary>
/// Event handler to draw a border around the Recipe Data Expectations group box with its description integrated.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e"> A PaintEventArgs that contains the event data. </param>
		private void grbExpectations_Paint(object sender, PaintEventArgs e)
		{
			string s = grbExpectations.Text;
			var font = grbExpectations.Font;
			SizeF size = new SizeF();

			size = e.Graphics.MeasureString(s, font);

			var gfx = e.Graphics;
			var pen = new Pen(GlobalVars.BorderGroupBox, 1.0f);
			gfx.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, 0, 8, 7, 8);
			gfx.DrawLine(pen, (8 + size.Width), 8, e.ClipRectangle.Width - 2, 8);

			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
		}
/// <summary>
/// Event handler to draw a border around the Recipe Data Conditions group box with its description integrated.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e"> A PaintEventArgs that contains the event data. </param>
		private void grbConditions_Paint(object sender, PaintEventArgs e)
		{
			string s = grbConditions.Text;
			var font = grbConditions.Font;
			SizeF size = new SizeF();

			size = e.Graphics.MeasureString(s, font);

			var gfx = e.Graphics;
			var pen = new Pen(GlobalVars.BorderGroupBox, 1.0f);
			gfx.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, 0, 8, 7, 8);
			gfx.DrawLine(pen, (8 + size.Width), 8, e.ClipRectangle.Width - 2, 8);

			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
		}
/// <summary>
/// Event handler to draw a border around the Recipe Data Results group box with its description integrated.
/// </summary>
/// <param name="sender"> An object that contains the event data. </param>
/// <param name="e"> A PaintEventArgs that contains the event data. </param>
		private void grbSparge_Paint(object sender, PaintEventArgs e)
		{
			string s = grbSparge.Text;
			var font = grbSparge.Font;
			SizeF size = new SizeF();

			size = e.Graphics.MeasureString(s, font);

			var gfx = e.Graphics;
			var pen = new Pen(GlobalVars.BorderGroupBox, 1.0f);
			gfx.DrawLine(pen, 0, 8, 0, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, 0, 8, 7, 8);
			gfx.DrawLine(pen, (8 + size.Width), 8, e.ClipRectangle.Width - 2, 8);

			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);
			gfx.DrawLine(pen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);
		}
	}
}
