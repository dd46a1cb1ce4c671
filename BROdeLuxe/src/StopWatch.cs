/*
 * Runs a countdown timer for brewing. It also lists the loaded recipe's mash steps and its
 * boil-time hop additions. Choosing a grid row, or typing minutes and seconds, writes an "m:ss"
 * value into txtTime. Start reads that text, stores an absolute end time and enables the
 * one-second timer. Each tick works out the remaining seconds from m_EndTime, redraws the display
 * and, in boil mode, steps through the hop rows to sound the horn at each addition. m_Boiling and
 * m_HopYieldStep are set by the row and text handlers and read by Start and by the tick.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using System.Media;
using BRO;

namespace BROdeLuxe
{
    public partial class StopWatch : Form
    {
        /// <summary>
        /// Set when a countdown starts; it is used only in the log line and the status bar text.
        /// </summary>
        private DateTime m_StartTime;
        /// <summary>
        /// The absolute deadline. Each tick subtracts the current time from it instead of counting
        /// ticks, so a late tick (for example after the one-second sleep in PlaySoundFile) does not
        /// make the display drift.
        /// </summary>
        private DateTime m_EndTime;
        /// <summary>
        /// True only after a hop-bill row was entered; entering a mash row, or entering or editing
        /// the minute or second box, clears it. It decides whether Start sounds the horn at once
        /// and whether ticks follow the hop additions.
        /// </summary>
        private Boolean m_Boiling;
        /// <summary>
        /// Row index in dataGridView2 of the last hop addition reached; set by
        /// dataGridView2_RowEnter and advanced by timer1_Tick.
        /// </summary>
        private int m_HopYieldStep;

        /// <summary>
        /// Both grids are filled (and the hop grid sorted) before CheckOnRecipeType hides any of
        /// them. The caption gets the beer name before SetToolTipText, because the exit tooltip is
        /// built from this.Text. Stop stays disabled until a countdown is running.
        /// </summary>
        public StopWatch()
        {
            InitializeComponent();
            Logger.LogEvent(">>>StopWatch opened");
            SetbackGroundColor();
            AlternateRowBackColors();
            DataGridStyle.DefaultCellFontStyle(dataGridView1);
            DataGridStyle.DefaultCellFontStyle(dataGridView2);
            ShowDataRecipeMash();
            ShowDataHopBill();
            CheckOnRecipeType();
            btnSW_Stop.Enabled = false;
            // Add BeerName to caption
            AddBeerNameToCaption();
            SetToolTipText();

            toolStripStatusLabel1.Text = "Stopwatch geladen!";

            txtSW_Minutes.Focus();
        }

        private void SetbackGroundColor()
        {
            Color ScreenBkColor = GlobalVars.BackGroundColor;
            this.BackColor = ScreenBkColor;
        }

        /// <summary>
        /// With no recipe loaded the caption keeps the designer text "StopWatch".
        /// </summary>
        private void AddBeerNameToCaption()
        {
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                this.Text = "StopWatch "
                    + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
            }
        }

        private void SetToolTipText()
        {
            toolTip1.SetToolTip(btnStopWatch_Exit, "Sluit " + this.Text + " af.");
        }

        private void AlternateRowBackColors()
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
            dataGridView2.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView2.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }

    #region Populate Grid

        /// <summary>
        /// Adds one row per mash step, holding temperature and time as text; dataGridView1_RowEnter
        /// later reads column 1 back as fractional minutes. The steps come from GlobalVars.Mash,
        /// not from the recipe at RecipeIndex. With no recipe loaded the grid and its label are
        /// hidden instead.
        /// </summary>
        private void ShowDataRecipeMash()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataRecipeMash fired.");
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                
                for (int i = 0; i < GlobalVars.Mash.MashSteps.Count(); i++)
                {
                    dataGridView1.Rows.Add(
                    GlobalVars.Mash.MashSteps[i].Temperature.ToString(),
                    GlobalVars.Mash.MashSteps[i].Time.ToString());
                    Logger.LogEvent("   Mash step " + i.ToString() + " @ " + GlobalVars.Mash.MashSteps[i].Temperature.ToString() + " 'C for " + GlobalVars.Mash.MashSteps[i].Time.ToString() + " min added to mash scheme." );
                }
            }
            else
            {
                dataGridView1.Visible = false;
                lblSW_MashSteps.Visible = false;
            }
        }

        /// <summary>
        /// Keeps only hops whose Order is 0. Of those, only usages bitter, boil, first wort, aroma
        /// and hopbed (any letter case) get a row; any other usage is skipped. The two if blocks
        /// add identical rows, and since one usage string can match only one group, a hop is never
        /// added twice.
        /// </summary>
        private void ShowDataHopBill()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".ShowDataHopBill fired.");

            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                List<Hop> HopBill = new List<Hop>();
                HopBill = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.FindAll(
                    delegate(Hop HPS)
                    {
                        return ((HPS.Order == 0));
                    }).ToList();

                int Cnt = 0;
                while (Cnt < HopBill.Count())
                {
                    // The try sits inside the loop, so an exception on one hop (a null Usage
                    // throws on ToUpper, for instance) is logged and the remaining hops are still
                    // processed.
                    try
                    {
                        if (HopBill[Cnt].Usage.ToUpper() == "BITTER"
                            || HopBill[Cnt].Usage.ToUpper() == "BOIL"
                            || HopBill[Cnt].Usage.ToUpper() == "FIRST WORT")
                        {
                            dataGridView2.Rows.Add(
                                HopBill[Cnt].HopName,
                                HopBill[Cnt].Usage,
                                HopBill[Cnt].BoilingTime.ToString(),
                                HopBill[Cnt].Amount.ToString("0"));
                            Logger.LogEvent("   " + HopBill[Cnt].Amount.ToString("0") + " gram " + HopBill[Cnt].HopName + " boiling "+ HopBill[Cnt].BoilingTime.ToString() + " added to hop bill.");
                        }
                        
                        if (HopBill[Cnt].Usage.ToUpper() == "AROMA"
                            || HopBill[Cnt].Usage.ToUpper() == "HOPBED")
                        {
                            dataGridView2.Rows.Add(
                                HopBill[Cnt].HopName,
                                HopBill[Cnt].Usage,
                                HopBill[Cnt].BoilingTime.ToString(),
                                HopBill[Cnt].Amount.ToString("0"));
                            Logger.LogEvent("   " + HopBill[Cnt].Amount.ToString("0") + " gram " + HopBill[Cnt].HopName + " boiling " + HopBill[Cnt].BoilingTime.ToString() + " added to hop bill.");
                        }
                    }
                    catch (Exception ex)
                    {   Logger.LogEvent("   Error in StopWatch.ShowDataHopBill! See also Error Log.");
                        Logger.LogError("Error in StopWatch.ShowDataHopBill! " + ex.ToString());
                    }

                    Cnt++;
                }

                // Sorts by boiling time, longest first, through dataGridView2_SortCompare.
                // timer1_Tick depends on this order: the row after the current one must be the
                // next shorter time. With 60, 15 and 5 minute additions the rows read 60, 15, 5.
                if (dataGridView2.RowCount > 0)
                {
                    dataGridView2.Sort(dataGridView2.Columns["BoilingTime"], ListSortDirection.Descending);
                }
            }
            else
            {
                dataGridView2.Visible = false;
                lblSW_HopBill.Visible = false;
            }
        }

        #endregion

        #region Check tabs

        /// <summary>
        /// RecipeType 0 keeps both grids. Types 1 and 2 hide only the hop bill. Types above 2 also
        /// hide the mash scheme. Hidden grids still hold their rows, because this runs after they
        /// are filled.
        /// </summary>
        private void CheckOnRecipeType()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".CheckOnRecipeType fired.");
            if (GlobalVars.NumberOfLoadedRecipes > 0)
            {
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType > 0)
                {
                    dataGridView2.Hide();
                    lblSW_HopBill.Hide();
                }
                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType > 2)
                {
                    dataGridView1.Hide();
                    lblSW_MashSteps.Hide();
                }
            }
        }

        #endregion

        #region StopWatch

        /// <summary>
        /// Locks all inputs first, then reads txtTime as minutes:seconds and turns it into
        /// fractional minutes. For example "5:30" gives 5 + 30/60 = 5.5 minutes, so the end time is
        /// now plus 5.5 minutes and the log reports 330 seconds. Seconds are not limited to 59:
        /// "1:75" gives 2.25 minutes.
        /// </summary>
        private void StartStopWatch()
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".StartStopWatch fired.");
            toolStripStatusLabel1.Text = "";

            try
            {

                txtSW_Minutes.Enabled = false;
                txtSW_Seconds.Enabled = false;
                dataGridView1.Enabled = false;
                dataGridView2.Enabled = false;
                btnSW_Stop.Enabled = true;
                btnSW_Start.Enabled = false;

                string[] aTime = txtTime.Text.Split(':');

                if (aTime.Count() == 2)
                {
                    double TimeCountdown = Convert.ToDouble(aTime[0]) + (Convert.ToDouble(aTime[1]) / 60);

                    m_StartTime = System.DateTime.Now;
                    m_EndTime = System.DateTime.Now.AddMinutes(TimeCountdown);

                    // In boil mode the selected hop row is the addition due right now, so the horn
                    // sounds at start.
                    if (m_Boiling)
                    {
                        if (chbSW_PlaySound.Checked)
                        {   PlaySoundFile("AirHorn.wav");
                        }
                    }
                    timer1.Enabled = true;
                    Logger.LogEvent("   StopWatch started at " + m_StartTime.ToString() + " for " + (60 * TimeCountdown).ToString() + " seconds.");
                    toolStripStatusLabel1.Text = "StopWatch gestart op " + m_StartTime.ToString() + " for " + (60 * TimeCountdown).ToString() + " seconds.";

                }
            }
            catch (Exception ex)
            {   Logger.LogEvent("   Error in StopWatch.StartStopWatch! See also Error Log.");
                Logger.LogError("Error in StopWatch.StartStopWatch! " + ex.ToString());
            }
        }
        #endregion

        /// <summary>
        /// The path is plain concatenation of SoundsPath and the file name, so SoundsPath must end
        /// with a directory separator. SoundPlayer.Play returns while the sound plays. The Sleep
        /// then blocks the UI thread for one second. A missing file is only logged.
        /// </summary>
        private void PlaySoundFile(string SoundFile)
        {
            Logger.LogEvent("   " + this.GetType().ToString() + ".PlaySoundFile fired.");
            try
            {

                if (File.Exists(GlobalVars.SoundsPath + SoundFile))
                {   SoundPlayer AirHorn = new SoundPlayer();
                    AirHorn.SoundLocation = GlobalVars.SoundsPath + SoundFile;
                    AirHorn.Play();
                    Logger.LogEvent("   " + GlobalVars.SoundsPath + SoundFile + " played.");
                    // Delay 1 second
                    System.Threading.Thread.Sleep(1000);
                }
                else
                {   Logger.LogEvent("   Sound signal not found as " + GlobalVars.SoundsPath + SoundFile);
                }
            }
            catch (Exception ex)
            {   Logger.LogEvent("   Error in StopWatch.PlaySoundFile! See also Error Log.");
                Logger.LogError("Error in StopWatch.PlaySoundFile! " + ex.ToString());
            }
        }

        #region StopWatch events

        private void StopWatch_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Raises GlobalVars.ClearMessageStatusBar on close, for code outside this form to act on.
        /// </summary>
        private void StopWatch_FormClosing(object sender, FormClosingEventArgs e)
        {
            Logger.LogEvent(">>>StopWatch closed");
            GlobalVars.ClearMessageStatusBar = true;
        }

        private void btnStopWatch_Exit_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnStopWatch_Exit.Text + " pressed.");
            Close();
        }

        /// <summary>
        /// Turns the step's fractional minutes in column 1 into m:ss. For example 2.5 gives Minutes
        /// 2 and Seconds 60 × 0.5 = 30, shown as "2:30". Writing txtTime does not fire the minute
        /// or second box handlers, so the m_Boiling value set here stands.
        /// </summary>
        private void dataGridView1_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < dataGridView1.Rows.Count)
            {
                double TimeCountdown = Convert.ToDouble( dataGridView1.Rows[e.RowIndex].Cells[1].Value);
                double Minutes = Math.Floor(TimeCountdown);
                double Seconds = 60 *(TimeCountdown - Minutes);
                txtTime.Text = Minutes.ToString("0") + ":" + Seconds.ToString("00");
                chbSW_PlaySound.Checked = true;
                chbSW_PlaySound.Text = "Geef geluidssignaal als tijd verstreken is";
                m_Boiling = false;
            }
        }

        /// <summary>
        /// Same conversion as for mash rows, but from the boiling time in column 2. It also records
        /// the row as the current hop step and switches to boil mode, so Start and the tick follow
        /// the later additions.
        /// </summary>
        private void dataGridView2_RowEnter(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex < dataGridView2.Rows.Count)
            {
                double TimeCountdown = Convert.ToDouble(dataGridView2.Rows[e.RowIndex].Cells[2].Value);
                double Minutes = Math.Floor(TimeCountdown);
                double Seconds = 60 * (TimeCountdown - Minutes);

                txtTime.Text = Minutes.ToString("0") + ":" + Seconds.ToString("00");
                m_HopYieldStep = e.RowIndex;
                chbSW_PlaySound.Checked = true;
                chbSW_PlaySound.Text = "Geef geluidssignaal voor hopgift";
                m_Boiling = true;
            }
        }

        /// <summary>
        /// Rebuilds txtTime from both boxes and leaves boil mode. The values are joined as typed,
        /// without normalising, so minutes "1" and seconds "75" give "1:75".
        /// </summary>
        private void txtSW_Minutes_TextChanged(object sender, EventArgs e)
        {
            txtTime.Text = txtSW_Minutes.Text + ":" + txtSW_Seconds.Text;
            m_Boiling = false;
        }

        /// <summary>
        /// Entering the box alone, without typing, already rebuilds txtTime and ends boil mode.
        /// </summary>
        private void txtSW_Minutes_Enter(object sender, EventArgs e)
        {
            txtTime.Text = txtSW_Minutes.Text + ":" + txtSW_Seconds.Text;
            m_Boiling = false;
        }

        /// <summary>
        /// Lets through only backspace (8) and the digits '0' to '9' (48 to 57). Setting KeyChar to
        /// 0 drops the key.
        /// </summary>
        private void txtSW_Minutes_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || (e.KeyChar >= 48 && e.KeyChar <= 57)) { }
            // Else discard the input
            else { e.KeyChar = (char)0; }
        }

        /// <summary>
        /// Same key filter as the minutes box.
        /// </summary>
        private void txtSW_Seconds_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((e.KeyChar >= 8 && e.KeyChar <= 8) || (e.KeyChar >= 48 && e.KeyChar <= 57)) { }
            // Else discard the input
            else { e.KeyChar = (char)0; }
        }

        /// <summary>
        /// Same rebuild as txtSW_Minutes_TextChanged, with the seconds box as trigger.
        /// </summary>
        private void txtSW_Seconds_TextChanged(object sender, EventArgs e)
        {
            txtTime.Text = txtSW_Minutes.Text + ":" + txtSW_Seconds.Text;
            m_Boiling = false;
        }

        private void txtSW_Seconds_Enter(object sender, EventArgs e)
        {
            txtTime.Text = txtSW_Minutes.Text + ":" + txtSW_Seconds.Text;
            m_Boiling = false;
        }

        private void btnSW_Start_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnSW_Start.Text + " pressed.");
            StartStopWatch();
        }

        /// <summary>
        /// The timer is disabled while the handler runs, so the Application.DoEvents call below
        /// cannot dispatch another tick into it.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;

            // Convert.ToInt32 on a double rounds to the nearest whole number; 89.6 seconds becomes
            // 90 and shows as "1:30". TimeLeft / 60 is already integer division.
            int TimeLeft = Convert.ToInt32(m_EndTime.Subtract(System.DateTime.Now).TotalSeconds);

            if (TimeLeft > 0)
            {

                txtTime.Text = Convert.ToInt32(TimeLeft / 60).ToString("0") + ":" + (TimeLeft % 60).ToString("00");

                // Boil mode moves to the next row once the remaining time is at or below that
                // row's minutes × 60. Example: rows 60, 15, 5 started from row 0; at 900 seconds
                // left row 1 is selected and the horn sounds. At most one step is taken per tick,
                // and the last row never advances.
                if (m_Boiling)
                {   if (m_HopYieldStep < dataGridView2.RowCount - 1)
                    {   if (TimeLeft <= Convert.ToDouble(dataGridView2.Rows[m_HopYieldStep + 1].Cells[2].Value) * 60d)
                        {   m_HopYieldStep++;
                            dataGridView2.Rows[m_HopYieldStep].Selected = true;
                            if (chbSW_PlaySound.Checked)
                            {   PlaySoundFile("AirHorn.wav");
                            }
                        }
                    }
                }
            }
            else
            {   // Time out! Play signal
                // DoEvents repaints "00:00" before the horn's one-second sleep blocks the UI.
                txtTime.Text = "00:00";
                Application.DoEvents();

                if (chbSW_PlaySound.Checked)
                {   PlaySoundFile("AirHorn.wav");
                }
            }

            // When the countdown ends, the controls return to the state Stop leaves them in.
            // Otherwise the timer is re-enabled for the next second.
            if (TimeLeft <= 0)
            {
                timer1.Enabled = false;
                txtSW_Minutes.Enabled = true;
                txtSW_Seconds.Enabled = true;
                dataGridView1.Enabled = true;
                dataGridView2.Enabled = true;
                btnSW_Stop.Enabled = false;
                btnSW_Start.Enabled = true;
            }
            else
            {   timer1.Enabled = true;
            }
        }

        /// <summary>
        /// txtTime keeps the remaining time shown when stopped. Because StartStopWatch parses
        /// txtTime, pressing Start again resumes from that value.
        /// </summary>
        private void btnSW_Stop_Click(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + Form.ActiveForm.Name + " button " + btnSW_Stop.Text + " pressed.");
            toolStripStatusLabel1.Text = "";
            timer1.Enabled = false;
            txtSW_Minutes.Enabled = true;
            txtSW_Seconds.Enabled = true;
            dataGridView1.Enabled = true;
            dataGridView2.Enabled = true;
            btnSW_Stop.Enabled = false;
            btnSW_Start.Enabled = true;
            Logger.LogEvent("   StopWatch stopped at " + DateTime.Now.ToString());
            toolStripStatusLabel1.Text = "StopWatch gestopt op " + DateTime.Now.ToString();
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {   Logger.LogEvent("   " + this.GetType().ToString() + ": picturebox " + pictureBox1.Name + " pressed.");
            BROdeLuxeHelp.OpenHelpFile(68);
        }

        /// <summary>
        /// Handles column 2 (boiling time) only, comparing integers so that "90" sorts above "5"
        /// instead of comparing them as text. If a value is null or not an integer (for example
        /// "7.5"), Handled stays false and the grid uses its default comparison. Other columns use
        /// the default too.
        /// </summary>
        private void dataGridView2_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
        {
            try
            {
                if (e.Column.Index == 2)
                {
                    if ((e.CellValue1 != null) && (e.CellValue2 != null))
                    {
                        int Result1 = 0;
                        int Result2 = 0;
                        bool isNumeric1;
                        bool isNumeric2;

                        isNumeric1 = int.TryParse(e.CellValue1.ToString(), out Result1);
                        isNumeric2 = int.TryParse(e.CellValue2.ToString(), out Result2);
                        if (isNumeric1 && isNumeric2)
                        {
                            e.SortResult = int.Parse(e.CellValue1.ToString()).CompareTo(int.Parse(e.CellValue2.ToString()));
                            e.Handled = true;
                        }
                        else
                        {   Logger.LogEvent("   Cannot sort " + e.CellValue1.ToString() + " and " + e.CellValue2.ToString() + " as they are not numeric");
                        }
                    }
                    else
                    {   Logger.LogEvent("   Cannot sort: One or both cell values has/have the null value!");
                    }
                }
            }
            catch (Exception ex)
            {   Logger.LogEvent("   Error in StopWatch.dataGridView2_SortCompare! See also Error Log.");
                Logger.LogError("Error in StopWatch.dataGridView2_SortCompare! " + ex.ToString());
            }
        }

        #endregion

        /// <summary>
        /// Draws the border as five lines, leaving a gap on the top edge from x = 8 to 8 plus the
        /// measured title width so the line does not cross the title. Sizes are taken from
        /// e.ClipRectangle.
        /// </summary>
        private void grbSW_Configuration_Paint(object sender, PaintEventArgs e)
        {
            // Drawing groupbox with top border partly suppressed to make the card look better

            string title = grbSW_Configuration.Text;
            Font tFont = grbSW_Configuration.Font;
            SizeF stringSize = new SizeF();

            Graphics g = e.Graphics;
            Pen BorderPen = new Pen(GlobalVars.BorderGroupBox, 1);

            stringSize = e.Graphics.MeasureString(title, tFont);

            g.DrawLine(BorderPen, 0, 8, 0, (e.ClipRectangle.Height - 2)); // Left upper
            g.DrawLine(BorderPen, 0, 8, 7, 8);                                  // Part of left top
            g.DrawLine(BorderPen, (8 + stringSize.Width), 8, (e.ClipRectangle.Width - 2), 8);   // Right partly from title
            g.DrawLine(BorderPen, (e.ClipRectangle.Width - 1), 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);    // Right refers to top right
            g.DrawLine(BorderPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);    // bottom
        }

        /// <summary>
        /// Same border drawing as grbSW_Configuration_Paint, with this group box's title and font.
        /// </summary>
        private void grbSW_Time_Paint(object sender, PaintEventArgs e)
        {
            // Drawing groupbox with top border partly suppressed to make the card look better

            string title = grbSW_Time.Text;
            Font tFont = grbSW_Time.Font;
            SizeF stringSize = new SizeF();

            Graphics g = e.Graphics;
            Pen BorderPen = new Pen(GlobalVars.BorderGroupBox, 1);

            stringSize = e.Graphics.MeasureString(title, tFont);

            g.DrawLine(BorderPen, 0, 8, 0, (e.ClipRectangle.Height - 2)); // Left upper
            g.DrawLine(BorderPen, 0, 8, 7, 8);                                  // Part of left top
            g.DrawLine(BorderPen, (8 + stringSize.Width), 8, (e.ClipRectangle.Width - 2), 8);   // Right, partly from title
            g.DrawLine(BorderPen, (e.ClipRectangle.Width - 1), 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);    // Right refers to top right
            g.DrawLine(BorderPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);    // bottom
        }

        /// <summary>
        /// Same border drawing as grbSW_Configuration_Paint, with this group box's title and font.
        /// </summary>
        private void grbSW_StopWatch_Paint(object sender, PaintEventArgs e)
        {
            // Drawing groupbox with top border partly suppressed to make the card look better

            string title = grbSW_StopWatch.Text;
            Font tFont = grbSW_StopWatch.Font;
            SizeF stringSize = new SizeF();

            Graphics g = e.Graphics;
            Pen BorderPen = new Pen(GlobalVars.BorderGroupBox, 1);

            stringSize = e.Graphics.MeasureString(title, tFont);

            g.DrawLine(BorderPen, 0, 8, 0, (e.ClipRectangle.Height - 2)); // Left upper
            g.DrawLine(BorderPen, 0, 8, 7, 8);                                  // Part of left top
            g.DrawLine(BorderPen, (8 + stringSize.Width), 8, (e.ClipRectangle.Width - 2), 8);   // Right, partly from title
            g.DrawLine(BorderPen, (e.ClipRectangle.Width - 1), 8, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2);    // Right refers to top right
            g.DrawLine(BorderPen, e.ClipRectangle.Width - 1, e.ClipRectangle.Height - 2, 0, e.ClipRectangle.Height - 2);    // bottom
        }
    }
}
