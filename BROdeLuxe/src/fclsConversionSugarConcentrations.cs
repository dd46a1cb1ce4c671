/*
 * Converts one sugar concentration into the four units used here. The constructor builds a unit
 * choice, one input box and four read-only result boxes. Pressing Bereken reads the input and
 * derives the other units with BRO.Conversions according to the selected unit, going through Plato
 * when the input is Plato or Brix. All four results are written with one decimal, including the
 * unit that was typed.
 */
using System;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Conversie Suikerconcentraties", opened by fclsBROMain.DoSugarConcentrationConversion.
    /// One value in the chosen unit is converted to the other three with BRO.Conversions.
    /// </summary>
    public partial class fclsConversionSugarConcentrations : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private ComboBox cmbSC_Unit;
        private TextBox txtSC_Value;
        private TextBox txtSC_Concentration;
        private TextBox txtSC_Plato;
        private TextBox txtSC_SG;
        private TextBox txtSC_Brix;

        public fclsConversionSugarConcentrations()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Conversie Suikerconcentraties", 7);
            cmbSC_Unit = ToolWindowLayout.AddChoice(this, "Invoer in", 0, "Suikerconcentratie (g/L)", "°Plato", "SG (kg/m3)", "°Brix");
            // Plato is preselected, replacing the first item that AddChoice selects.
            cmbSC_Unit.SelectedIndex = 1;
            txtSC_Value = ToolWindowLayout.AddField(this, "Waarde", 1);
            txtSC_Concentration = ToolWindowLayout.AddField(this, "Suikerconcentratie (g/L)", 2, true);
            txtSC_Plato = ToolWindowLayout.AddField(this, "°Plato", 3, true);
            txtSC_SG = ToolWindowLayout.AddField(this, "SG (kg/m3)", 4, true);
            txtSC_Brix = ToolWindowLayout.AddField(this, "°Brix", 5, true);
            ToolWindowLayout.AddButton(this, "&Bereken", 6, 0, btnSC_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 6, 1, (sender, e) => this.Close());
        }

        private void btnSC_Calculate_Click(object sender, EventArgs e)
        {
            double? dblValue = ToolWindowLayout.ReadNumber(txtSC_Value, "Waarde", toolStripStatusLabel1);
            if (dblValue == null)
            {
                return;
            }
            double dblConcentration, dblPlato, dblSG;
            // The cases follow the order of the items: 0 is g/L, 2 is SG and 3 is Brix. Index 1,
            // Plato, falls to the default branch.
            switch (cmbSC_Unit.SelectedIndex)
            {
                case 0:
                    dblConcentration = dblValue.Value;
                    dblPlato = Conversions.Convert_Conc_Plato(dblConcentration);
                    dblSG = Conversions.Convert_Conc_SG(dblConcentration);
                    break;
                case 2:
                    dblSG = dblValue.Value;
                    dblPlato = Conversions.Convert_SG_Plato(dblSG);
                    dblConcentration = Conversions.Convert_SG_Conc(dblSG);
                    break;
                case 3:
                    // Zero Brix gives the sentinel -9999 instead of a Plato value.
                    dblPlato = Conversions.Convert_Brix_Plato(dblValue.Value);
                    if (dblPlato == -9999.0)
                    {
                        toolStripStatusLabel1.Text = "°Brix mag niet 0 zijn!";
                        return;
                    }
                    // Brix reaches concentration and SG only through its Plato value.
                    dblConcentration = Conversions.Convert_Plato_Conc(dblPlato);
                    dblSG = Conversions.Convert_Plato_SG(dblPlato);
                    break;
                default:
                    dblPlato = dblValue.Value;
                    dblConcentration = Conversions.Convert_Plato_Conc(dblPlato);
                    dblSG = Conversions.Convert_Plato_SG(dblPlato);
                    break;
            }
            txtSC_Concentration.Text = dblConcentration.ToString("0.0");
            txtSC_Plato.Text = dblPlato.ToString("0.0");
            txtSC_SG.Text = dblSG.ToString("0.0");
            // Brix input is echoed rather than converted back from Plato, so typing 12 shows 12.0.
            // For the other units, Brix is derived from Plato.
            txtSC_Brix.Text = (cmbSC_Unit.SelectedIndex == 3 ? dblValue.Value : Conversions.Convert_Plato_Brix(dblPlato)).ToString("0.0");
            // The log holds the rounded texts from the boxes, not the full double values.
            Logger.LogEvent("   Sugar concentration " + txtSC_Concentration.Text + " g/L = " + txtSC_Plato.Text + " °P = SG " + txtSC_SG.Text + " = " + txtSC_Brix.Text + " °Brix.");
            toolStripStatusLabel1.Text = "Conversie suikerconcentraties succesvol afgerond.";
        }
    }
}
