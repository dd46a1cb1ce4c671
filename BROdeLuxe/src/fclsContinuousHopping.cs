/*
 * Computes the bitterness of continuous hopping from the values typed in the form. The constructor
 * lays out the fields and two buttons through ToolWindowLayout and keeps the boxes and the status
 * label in fields. Pressing Bereken reads the six inputs, runs one loop step per addition, and
 * writes the count, total grams and EBU into the three read-only boxes. Invalid input stops the
 * calculation with a message in the status bar and leaves earlier results in place.
 */
using System;
using System.Windows.Forms;
using BRO;

namespace BROdeLuxe
{
    /// <summary>
    /// Window "Continu Hoppen", opened by fclsBROMain.DoContinuousHopping. The same amount of one
    /// hop is added every interval from the start of the boil to its end; each addition gives the
    /// bitterness of a hop with its own boiling time (Hop.HopRendement times Hop.HOP_EBU, as the
    /// aroma hops in CalculateRecipe), and the additions are summed.
    /// </summary>
    public partial class fclsContinuousHopping : Form
    {
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TextBox txtCH_Alpha;
        private ComboBox cmbCH_HopForm;
        private TextBox txtCH_Volume;
        private TextBox txtCH_SG;
        private TextBox txtCH_BoilingTime;
        private TextBox txtCH_Interval;
        private TextBox txtCH_Gram;
        private TextBox txtCH_Additions;
        private TextBox txtCH_TotalGram;
        private TextBox txtCH_EBU;

        /// <summary>
        /// Rows 0 to 6 take input, rows 7 to 9 show results, and row 10 holds both buttons, which
        /// fits the 11 rows passed to Prepare.
        /// </summary>
        public fclsContinuousHopping()
        {
            toolStripStatusLabel1 = ToolWindowLayout.Prepare(this, "Continu Hoppen", 11);
            txtCH_Alpha = ToolWindowLayout.AddField(this, "Alfazuur (%)", 0);
            cmbCH_HopForm = ToolWindowLayout.AddChoice(this, "Hoedanigheid", 1, "Pellets", "Bloemen");
            txtCH_Volume = ToolWindowLayout.AddField(this, "Volume (L)", 2);
            txtCH_SG = ToolWindowLayout.AddField(this, "SG wort (kg/m3)", 3);
            txtCH_BoilingTime = ToolWindowLayout.AddField(this, "Kooktijd (min)", 4);
            txtCH_Interval = ToolWindowLayout.AddField(this, "Hopgift elke (min)", 5);
            txtCH_Gram = ToolWindowLayout.AddField(this, "Gram per hopgift", 6);
            txtCH_Additions = ToolWindowLayout.AddField(this, "Aantal hopgiften", 7, true);
            txtCH_TotalGram = ToolWindowLayout.AddField(this, "Totaal gram hop", 8, true);
            txtCH_EBU = ToolWindowLayout.AddField(this, "Bitterheid (EBU)", 9, true);
            ToolWindowLayout.AddButton(this, "&Bereken", 10, 0, btnCH_Calculate_Click);
            ToolWindowLayout.AddButton(this, "&Afsluiten", 10, 1, (sender, e) => this.Close());
        }

        private void btnCH_Calculate_Click(object sender, EventArgs e)
        {
            // All six boxes are read before any null check, so one click marks every non-numeric
            // box red. The status bar keeps only the message of the last bad box.
            double? dblAlpha = ToolWindowLayout.ReadNumber(txtCH_Alpha, "Alfazuur", toolStripStatusLabel1);
            double? dblVolume = ToolWindowLayout.ReadNumber(txtCH_Volume, "Volume", toolStripStatusLabel1);
            double? dblSG = ToolWindowLayout.ReadNumber(txtCH_SG, "SG", toolStripStatusLabel1);
            double? dblBoilingTime = ToolWindowLayout.ReadNumber(txtCH_BoilingTime, "Kooktijd", toolStripStatusLabel1);
            double? dblInterval = ToolWindowLayout.ReadNumber(txtCH_Interval, "Interval", toolStripStatusLabel1);
            double? dblGram = ToolWindowLayout.ReadNumber(txtCH_Gram, "Gram", toolStripStatusLabel1);
            if (dblAlpha == null || dblVolume == null || dblSG == null || dblBoilingTime == null || dblInterval == null || dblGram == null)
            {
                return;
            }
            // A zero or negative interval would never lower t, and the loop below would not end.
            if (dblInterval <= 0 || dblVolume <= 0)
            {
                toolStripStatusLabel1.Text = "Volume en interval moeten groter dan 0 zijn!";
                return;
            }
            int iAdditions = 0;
            double dblEBU = 0;
            // Additions fall at the full boiling time and then one interval earlier each time,
            // down to just above zero. For example, 60 min with a 15 min interval gives t = 60,
            // 45, 30, 15: four additions, and t = 0 is not one of them. A boiling time of zero or
            // less gives no additions and 0.0 EBU.
            for (double t = dblBoilingTime.Value; t > 0; t -= dblInterval.Value)
            {
                // The hop form is the combo box text as shown, and t is the boiling time of this
                // one addition only.
                Hop H = new Hop("", cmbCH_HopForm.Text, dblAlpha.Value, 0.0, "AROMA", t, 0.0, dblSG.Value, dblGram.Value, "", 0, 1.0);
                dblEBU = dblEBU + Hop.HopRendement(H) * Hop.HOP_EBU(H, dblVolume.Value);
                iAdditions++;
            }
            txtCH_Additions.Text = iAdditions.ToString();
            // For example, four additions of 10 g give 40.
            txtCH_TotalGram.Text = (iAdditions * dblGram.Value).ToString("0");
            txtCH_EBU.Text = dblEBU.ToString("0.0");
            Logger.LogEvent("   Continuous hopping: " + iAdditions.ToString() + " additions of " + dblGram.Value.ToString() + " g give " + txtCH_EBU.Text + " EBU.");
            toolStripStatusLabel1.Text = "Continu hoppen berekend.";
        }
    }
}
