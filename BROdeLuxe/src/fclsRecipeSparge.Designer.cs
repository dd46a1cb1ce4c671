namespace BROdeLuxe
{
	partial class fclsRecipeSparge
	{
		/// <summary>
		/// Designer variable used to keep track of non-visual components.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Disposes resources used by the form.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
			System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
			System.Windows.Forms.DataVisualization.Charting.Title title1 = new System.Windows.Forms.DataVisualization.Charting.Title();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsRecipeSparge));
			this.btnSparge_Cancel = new System.Windows.Forms.Button();
			this.btnSparge_OK = new System.Windows.Forms.Button();
			this.chrtSpargeCurve = new System.Windows.Forms.DataVisualization.Charting.Chart();
			this.grbData = new System.Windows.Forms.GroupBox();
			this.grbSparge = new System.Windows.Forms.GroupBox();
			this.lblS_WisselVolume = new System.Windows.Forms.Label();
			this.lblS_VolumeWort = new System.Windows.Forms.Label();
			this.lblS_VolumeSpoelwater = new System.Windows.Forms.Label();
			this.grbConditions = new System.Windows.Forms.GroupBox();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.lblAsterix1 = new System.Windows.Forms.Label();
			this.txtS_Note = new System.Windows.Forms.TextBox();
			this.lblS_Note = new System.Windows.Forms.Label();
			this.txtS_Temperature = new System.Windows.Forms.TextBox();
			this.txtS_pH = new System.Windows.Forms.TextBox();
			this.lblS_Temperature = new System.Windows.Forms.Label();
			this.lblS_pH = new System.Windows.Forms.Label();
			this.txtS_WerkelijkSGHoofdWort = new System.Windows.Forms.TextBox();
			this.txtS_SpoelenTot = new System.Windows.Forms.TextBox();
			this.lblS_Overgang = new System.Windows.Forms.Label();
			this.lblS_WerkelijkSGHoofdWort = new System.Windows.Forms.Label();
			this.lblS_SpoelenTot = new System.Windows.Forms.Label();
			this.grbExpectations = new System.Windows.Forms.GroupBox();
			this.lblS_VolumeVrijHoofdWort = new System.Windows.Forms.Label();
			this.lblS_VolumeHoofdWort = new System.Windows.Forms.Label();
			this.lblS_HoofdwortPlato = new System.Windows.Forms.Label();
			this.lblS_HoofdwortG = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.pictureBox3 = new System.Windows.Forms.PictureBox();
			this.btnSparge_Print = new System.Windows.Forms.Button();
			this.chbToggleWizard = new System.Windows.Forms.CheckBox();
			this.cmbSparge_Unit = new System.Windows.Forms.ComboBox();
			this.chbWizardBackwards = new System.Windows.Forms.CheckBox();
			this.lblS_Position = new System.Windows.Forms.Label();
			this.statusStrip1 = new System.Windows.Forms.StatusStrip();
			this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
			this.lblS_EquipmentType = new System.Windows.Forms.Label();
			this.chbS_NoSparging = new System.Windows.Forms.CheckBox();
			this.lblSparge_Unit = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.chrtSpargeCurve)).BeginInit();
			this.grbData.SuspendLayout();
			this.grbSparge.SuspendLayout();
			this.grbConditions.SuspendLayout();
			this.grbExpectations.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
			this.statusStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// btnSparge_Cancel
			// 
			this.btnSparge_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSparge_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSparge_Cancel.Location = new System.Drawing.Point(1049, 736);
			this.btnSparge_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSparge_Cancel.Name = "btnSparge_Cancel";
			this.btnSparge_Cancel.Size = new System.Drawing.Size(100, 30);
			this.btnSparge_Cancel.TabIndex = 8;
			this.btnSparge_Cancel.Text = "&Annuleren";
			this.toolTip1.SetToolTip(this.btnSparge_Cancel, "Afsluiten zonder data op te slaan");
			this.btnSparge_Cancel.UseVisualStyleBackColor = true;
			this.btnSparge_Cancel.Click += new System.EventHandler(this.btnSparge_Cancel_Click);
			// 
			// btnSparge_OK
			// 
			this.btnSparge_OK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSparge_OK.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSparge_OK.Location = new System.Drawing.Point(1155, 736);
			this.btnSparge_OK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSparge_OK.Name = "btnSparge_OK";
			this.btnSparge_OK.Size = new System.Drawing.Size(100, 30);
			this.btnSparge_OK.TabIndex = 9;
			this.btnSparge_OK.Text = "&OK";
			this.toolTip1.SetToolTip(this.btnSparge_OK, "Afsluiten en data wordt opgeslagen in recept");
			this.btnSparge_OK.UseVisualStyleBackColor = true;
			this.btnSparge_OK.Click += new System.EventHandler(this.btnSparge_OK_Click);
			// 
			// chrtSpargeCurve
			// 
			this.chrtSpargeCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.chrtSpargeCurve.BackColor = System.Drawing.Color.LightGray;
			this.chrtSpargeCurve.BackSecondaryColor = System.Drawing.Color.OliveDrab;
			this.chrtSpargeCurve.BorderlineColor = System.Drawing.Color.Maroon;
			chartArea1.AxisX.IsStartedFromZero = false;
			chartArea1.AxisX.MajorGrid.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisX.MinorGrid.Enabled = true;
			chartArea1.AxisX.MinorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea1.AxisX.ScaleBreakStyle.Spacing = 0D;
			chartArea1.AxisX.ScaleBreakStyle.StartFromZero = System.Windows.Forms.DataVisualization.Charting.StartFromZero.Yes;
			chartArea1.AxisX.ScaleView.MinSize = 0D;
			chartArea1.AxisX.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea1.AxisX.Title = "Liters Wort";
			chartArea1.AxisX.TitleAlignment = System.Drawing.StringAlignment.Far;
			chartArea1.AxisX.TitleFont = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisX2.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea1.AxisY.IsStartedFromZero = false;
			chartArea1.AxisY.MajorTickMark.LineColor = System.Drawing.Color.DimGray;
			chartArea1.AxisY.MinorGrid.Enabled = true;
			chartArea1.AxisY.MinorGrid.LineColor = System.Drawing.Color.Silver;
			chartArea1.AxisY.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea1.AxisY.Title = "° Plato";
			chartArea1.AxisY.TitleAlignment = System.Drawing.StringAlignment.Far;
			chartArea1.AxisY.TitleFont = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			chartArea1.AxisY2.ScaleView.SizeType = System.Windows.Forms.DataVisualization.Charting.DateTimeIntervalType.Number;
			chartArea1.BackColor = System.Drawing.Color.Gainsboro;
			chartArea1.CursorX.Interval = 0.1D;
			chartArea1.CursorX.LineColor = System.Drawing.Color.White;
			chartArea1.CursorY.Interval = 0.1D;
			chartArea1.CursorY.LineColor = System.Drawing.Color.White;
			chartArea1.Name = "ChartArea1";
			this.chrtSpargeCurve.ChartAreas.Add(chartArea1);
			this.chrtSpargeCurve.Location = new System.Drawing.Point(0, 155);
			this.chrtSpargeCurve.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.chrtSpargeCurve.Name = "chrtSpargeCurve";
			this.chrtSpargeCurve.Palette = System.Windows.Forms.DataVisualization.Charting.ChartColorPalette.None;
			series1.BackImageTransparentColor = System.Drawing.Color.White;
			series1.BackSecondaryColor = System.Drawing.Color.White;
			series1.BorderColor = System.Drawing.Color.White;
			series1.BorderWidth = 2;
			series1.ChartArea = "ChartArea1";
			series1.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Spline;
			series1.Color = System.Drawing.Color.DeepSkyBlue;
			series1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			series1.Name = "SpargeCurve";
			series2.BorderWidth = 2;
			series2.ChartArea = "ChartArea1";
			series2.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series2.Color = System.Drawing.Color.Red;
			series2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			series2.Name = "3PlatoLevel";
			series3.BorderWidth = 3;
			series3.ChartArea = "ChartArea1";
			series3.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series3.Color = System.Drawing.Color.Purple;
			series3.Name = "Transition1";
			series4.BorderWidth = 3;
			series4.ChartArea = "ChartArea1";
			series4.ChartType = System.Windows.Forms.DataVisualization.Charting.SeriesChartType.Line;
			series4.Color = System.Drawing.Color.Purple;
			series4.Name = "Transition2";
			this.chrtSpargeCurve.Series.Add(series1);
			this.chrtSpargeCurve.Series.Add(series2);
			this.chrtSpargeCurve.Series.Add(series3);
			this.chrtSpargeCurve.Series.Add(series4);
			this.chrtSpargeCurve.Size = new System.Drawing.Size(1302, 585);
			this.chrtSpargeCurve.TabIndex = 12;
			this.chrtSpargeCurve.Text = "chart1";
			title1.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			title1.Name = "Title1";
			title1.Text = "Spoelcurve";
			this.chrtSpargeCurve.Titles.Add(title1);
			this.toolTip1.SetToolTip(this.chrtSpargeCurve, "Spoelcurve");
			this.chrtSpargeCurve.Paint += new System.Windows.Forms.PaintEventHandler(this.chrtSpargeCurve_Paint);
			this.chrtSpargeCurve.MouseMove += new System.Windows.Forms.MouseEventHandler(this.chrtSpargeCurve_MouseMove);
			// 
			// grbData
			// 
			this.grbData.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
			this.grbData.Controls.Add(this.grbSparge);
			this.grbData.Controls.Add(this.grbConditions);
			this.grbData.Controls.Add(this.grbExpectations);
			this.grbData.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.grbData.Location = new System.Drawing.Point(31, 14);
			this.grbData.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grbData.Name = "grbData";
			this.grbData.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.grbData.Size = new System.Drawing.Size(1224, 151);
			this.grbData.TabIndex = 0;
			this.grbData.TabStop = false;
			this.grbData.Text = " Spoelgegevens ";
			this.grbData.Paint += new System.Windows.Forms.PaintEventHandler(this.grbData_Paint);
			// 
			// grbSparge
			// 
			this.grbSparge.Controls.Add(this.lblS_WisselVolume);
			this.grbSparge.Controls.Add(this.lblS_VolumeWort);
			this.grbSparge.Controls.Add(this.lblS_VolumeSpoelwater);
			this.grbSparge.Location = new System.Drawing.Point(956, 22);
			this.grbSparge.Name = "grbSparge";
			this.grbSparge.Size = new System.Drawing.Size(250, 122);
			this.grbSparge.TabIndex = 2;
			this.grbSparge.TabStop = false;
			this.grbSparge.Text = " Spoelwater/Wort na Spoelen ";
			this.grbSparge.Paint += new System.Windows.Forms.PaintEventHandler(this.grbSparge_Paint);
			// 
			// lblS_WisselVolume
			// 
			this.lblS_WisselVolume.AutoSize = true;
			this.lblS_WisselVolume.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_WisselVolume.Location = new System.Drawing.Point(19, 59);
			this.lblS_WisselVolume.Name = "lblS_WisselVolume";
			this.lblS_WisselVolume.Size = new System.Drawing.Size(170, 15);
			this.lblS_WisselVolume.TabIndex = 5;
			this.lblS_WisselVolume.Text = "Overgang dikbier-dunbier (L): ";
			// 
			// lblS_VolumeWort
			// 
			this.lblS_VolumeWort.AutoSize = true;
			this.lblS_VolumeWort.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_VolumeWort.Location = new System.Drawing.Point(19, 39);
			this.lblS_VolumeWort.Name = "lblS_VolumeWort";
			this.lblS_VolumeWort.Size = new System.Drawing.Size(119, 15);
			this.lblS_VolumeWort.TabIndex = 4;
			this.lblS_VolumeWort.Text = "Wort na spoelen (L): ";
			// 
			// lblS_VolumeSpoelwater
			// 
			this.lblS_VolumeSpoelwater.AutoSize = true;
			this.lblS_VolumeSpoelwater.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_VolumeSpoelwater.Location = new System.Drawing.Point(19, 19);
			this.lblS_VolumeSpoelwater.Name = "lblS_VolumeSpoelwater";
			this.lblS_VolumeSpoelwater.Size = new System.Drawing.Size(144, 15);
			this.lblS_VolumeSpoelwater.TabIndex = 3;
			this.lblS_VolumeSpoelwater.Text = "Benodigd spoelwater (L): ";
			// 
			// grbConditions
			// 
			this.grbConditions.Controls.Add(this.label3);
			this.grbConditions.Controls.Add(this.label2);
			this.grbConditions.Controls.Add(this.label1);
			this.grbConditions.Controls.Add(this.lblAsterix1);
			this.grbConditions.Controls.Add(this.txtS_Note);
			this.grbConditions.Controls.Add(this.lblS_Note);
			this.grbConditions.Controls.Add(this.txtS_Temperature);
			this.grbConditions.Controls.Add(this.txtS_pH);
			this.grbConditions.Controls.Add(this.lblS_Temperature);
			this.grbConditions.Controls.Add(this.lblS_pH);
			this.grbConditions.Controls.Add(this.txtS_WerkelijkSGHoofdWort);
			this.grbConditions.Controls.Add(this.txtS_SpoelenTot);
			this.grbConditions.Controls.Add(this.lblS_Overgang);
			this.grbConditions.Controls.Add(this.lblS_WerkelijkSGHoofdWort);
			this.grbConditions.Controls.Add(this.lblS_SpoelenTot);
			this.grbConditions.Location = new System.Drawing.Point(271, 22);
			this.grbConditions.Name = "grbConditions";
			this.grbConditions.Size = new System.Drawing.Size(650, 122);
			this.grbConditions.TabIndex = 0;
			this.grbConditions.TabStop = false;
			this.grbConditions.Text = " Spoel condities (ad hoc aanpassing) ";
			this.grbConditions.Paint += new System.Windows.Forms.PaintEventHandler(this.grbConditions_Paint);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(484, 37);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(13, 15);
			this.label3.TabIndex = 14;
			this.label3.Text = "*";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.ForeColor = System.Drawing.Color.Red;
			this.label2.Location = new System.Drawing.Point(484, 15);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(13, 15);
			this.label2.TabIndex = 13;
			this.label2.Text = "*";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.ForeColor = System.Drawing.Color.Red;
			this.label1.Location = new System.Drawing.Point(216, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(13, 15);
			this.label1.TabIndex = 12;
			this.label1.Text = "*";
			// 
			// lblAsterix1
			// 
			this.lblAsterix1.AutoSize = true;
			this.lblAsterix1.ForeColor = System.Drawing.Color.Red;
			this.lblAsterix1.Location = new System.Drawing.Point(216, 17);
			this.lblAsterix1.Name = "lblAsterix1";
			this.lblAsterix1.Size = new System.Drawing.Size(13, 15);
			this.lblAsterix1.TabIndex = 11;
			this.lblAsterix1.Text = "*";
			// 
			// txtS_Note
			// 
			this.txtS_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtS_Note.Location = new System.Drawing.Point(96, 76);
			this.txtS_Note.MaxLength = 256;
			this.txtS_Note.Multiline = true;
			this.txtS_Note.Name = "txtS_Note";
			this.txtS_Note.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
			this.txtS_Note.Size = new System.Drawing.Size(534, 40);
			this.txtS_Note.TabIndex = 4;
			this.toolTip1.SetToolTip(this.txtS_Note, "Voeg hier Uw opmerkingen toe.");
			this.txtS_Note.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtS_Note_KeyPress);
			this.txtS_Note.Leave += new System.EventHandler(this.txtS_Note_Leave);
			// 
			// lblS_Note
			// 
			this.lblS_Note.AutoSize = true;
			this.lblS_Note.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_Note.Location = new System.Drawing.Point(17, 79);
			this.lblS_Note.Name = "lblS_Note";
			this.lblS_Note.Size = new System.Drawing.Size(73, 15);
			this.lblS_Note.TabIndex = 8;
			this.lblS_Note.Text = "Opmerking: ";
			// 
			// txtS_Temperature
			// 
			this.txtS_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtS_Temperature.Location = new System.Drawing.Point(503, 37);
			this.txtS_Temperature.MaxLength = 8;
			this.txtS_Temperature.Name = "txtS_Temperature";
			this.txtS_Temperature.Size = new System.Drawing.Size(60, 23);
			this.txtS_Temperature.TabIndex = 3;
			this.txtS_Temperature.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtS_Temperature, "Grenswaarden: 65 < T < 85");
			this.txtS_Temperature.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtS_Temperature_KeyPress);
			this.txtS_Temperature.Leave += new System.EventHandler(this.txtS_Temperature_Leave);
			// 
			// txtS_pH
			// 
			this.txtS_pH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtS_pH.Location = new System.Drawing.Point(503, 15);
			this.txtS_pH.MaxLength = 8;
			this.txtS_pH.Name = "txtS_pH";
			this.txtS_pH.Size = new System.Drawing.Size(60, 23);
			this.txtS_pH.TabIndex = 2;
			this.txtS_pH.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtS_pH, "Grenswaarden: 4 - 6 pH");
			this.txtS_pH.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtS_pH_KeyPress);
			this.txtS_pH.Leave += new System.EventHandler(this.txtS_pH_Leave);
			// 
			// lblS_Temperature
			// 
			this.lblS_Temperature.AutoSize = true;
			this.lblS_Temperature.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_Temperature.Location = new System.Drawing.Point(319, 39);
			this.lblS_Temperature.Name = "lblS_Temperature";
			this.lblS_Temperature.Size = new System.Drawing.Size(168, 15);
			this.lblS_Temperature.TabIndex = 10;
			this.lblS_Temperature.Text = "Temperatuur Spoelwater (°C): ";
			this.toolTip1.SetToolTip(this.lblS_Temperature, "Ideale Temperatuur van het spoelwater is 80 °C");
			// 
			// lblS_pH
			// 
			this.lblS_pH.AutoSize = true;
			this.lblS_pH.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_pH.Location = new System.Drawing.Point(319, 19);
			this.lblS_pH.Name = "lblS_pH";
			this.lblS_pH.Size = new System.Drawing.Size(92, 15);
			this.lblS_pH.TabIndex = 9;
			this.lblS_pH.Text = "pH Spoelwater: ";
			this.toolTip1.SetToolTip(this.lblS_pH, "Ideale pH van het spoelwater is 5.6");
			// 
			// txtS_WerkelijkSGHoofdWort
			// 
			this.txtS_WerkelijkSGHoofdWort.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtS_WerkelijkSGHoofdWort.Location = new System.Drawing.Point(233, 37);
			this.txtS_WerkelijkSGHoofdWort.MaxLength = 8;
			this.txtS_WerkelijkSGHoofdWort.Name = "txtS_WerkelijkSGHoofdWort";
			this.txtS_WerkelijkSGHoofdWort.Size = new System.Drawing.Size(60, 23);
			this.txtS_WerkelijkSGHoofdWort.TabIndex = 1;
			this.txtS_WerkelijkSGHoofdWort.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtS_WerkelijkSGHoofdWort, "Gemeten hoofdwort! Onwaarschijnlijk als de gemeten waarde meer dan 25% afwijkt van de geschatte.");
			this.txtS_WerkelijkSGHoofdWort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtS_WerkelijkSGHoofdWort_KeyPress);
			this.txtS_WerkelijkSGHoofdWort.Leave += new System.EventHandler(this.txtS_WerkelijkSGHoofdWort_Leave);
			// 
			// txtS_SpoelenTot
			// 
			this.txtS_SpoelenTot.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtS_SpoelenTot.Location = new System.Drawing.Point(233, 16);
			this.txtS_SpoelenTot.MaxLength = 8;
			this.txtS_SpoelenTot.Name = "txtS_SpoelenTot";
			this.txtS_SpoelenTot.Size = new System.Drawing.Size(60, 23);
			this.txtS_SpoelenTot.TabIndex = 0;
			this.txtS_SpoelenTot.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.toolTip1.SetToolTip(this.txtS_SpoelenTot, "Grenswaarden: > 2 °Plato en kleiner dan OG hoofdwort");
			this.txtS_SpoelenTot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtS_SpoelenTot_KeyPress);
			this.txtS_SpoelenTot.Leave += new System.EventHandler(this.txtS_SpoelenTot_Leave);
			// 
			// lblS_Overgang
			// 
			this.lblS_Overgang.AutoSize = true;
			this.lblS_Overgang.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_Overgang.Location = new System.Drawing.Point(17, 59);
			this.lblS_Overgang.Name = "lblS_Overgang";
			this.lblS_Overgang.Size = new System.Drawing.Size(215, 15);
			this.lblS_Overgang.TabIndex = 7;
			this.lblS_Overgang.Text = "Overgang SG dikbier-dunbier (°Plato): ";
			// 
			// lblS_WerkelijkSGHoofdWort
			// 
			this.lblS_WerkelijkSGHoofdWort.AutoSize = true;
			this.lblS_WerkelijkSGHoofdWort.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_WerkelijkSGHoofdWort.Location = new System.Drawing.Point(17, 39);
			this.lblS_WerkelijkSGHoofdWort.Name = "lblS_WerkelijkSGHoofdWort";
			this.lblS_WerkelijkSGHoofdWort.Size = new System.Drawing.Size(188, 15);
			this.lblS_WerkelijkSGHoofdWort.TabIndex = 6;
			this.lblS_WerkelijkSGHoofdWort.Text = "Werkelijk SG Hoofdwort (°Plato): ";
			// 
			// lblS_SpoelenTot
			// 
			this.lblS_SpoelenTot.AutoSize = true;
			this.lblS_SpoelenTot.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_SpoelenTot.Location = new System.Drawing.Point(17, 19);
			this.lblS_SpoelenTot.Name = "lblS_SpoelenTot";
			this.lblS_SpoelenTot.Size = new System.Drawing.Size(118, 15);
			this.lblS_SpoelenTot.TabIndex = 5;
			this.lblS_SpoelenTot.Text = "Spoelen tot (°Plato): ";
			// 
			// grbExpectations
			// 
			this.grbExpectations.Controls.Add(this.lblS_VolumeVrijHoofdWort);
			this.grbExpectations.Controls.Add(this.lblS_VolumeHoofdWort);
			this.grbExpectations.Controls.Add(this.lblS_HoofdwortPlato);
			this.grbExpectations.Controls.Add(this.lblS_HoofdwortG);
			this.grbExpectations.Location = new System.Drawing.Point(15, 22);
			this.grbExpectations.Name = "grbExpectations";
			this.grbExpectations.Size = new System.Drawing.Size(250, 122);
			this.grbExpectations.TabIndex = 1;
			this.grbExpectations.TabStop = false;
			this.grbExpectations.Text = " Verwachting ";
			this.grbExpectations.Paint += new System.Windows.Forms.PaintEventHandler(this.grbExpectations_Paint);
			// 
			// lblS_VolumeVrijHoofdWort
			// 
			this.lblS_VolumeVrijHoofdWort.AutoSize = true;
			this.lblS_VolumeVrijHoofdWort.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_VolumeVrijHoofdWort.Location = new System.Drawing.Point(16, 79);
			this.lblS_VolumeVrijHoofdWort.Name = "lblS_VolumeVrijHoofdWort";
			this.lblS_VolumeVrijHoofdWort.Size = new System.Drawing.Size(153, 15);
			this.lblS_VolumeVrijHoofdWort.TabIndex = 3;
			this.lblS_VolumeVrijHoofdWort.Text = "Volume Vrij Hoofdwort (L): ";
			// 
			// lblS_VolumeHoofdWort
			// 
			this.lblS_VolumeHoofdWort.AutoSize = true;
			this.lblS_VolumeHoofdWort.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_VolumeHoofdWort.Location = new System.Drawing.Point(16, 59);
			this.lblS_VolumeHoofdWort.Name = "lblS_VolumeHoofdWort";
			this.lblS_VolumeHoofdWort.Size = new System.Drawing.Size(130, 15);
			this.lblS_VolumeHoofdWort.TabIndex = 2;
			this.lblS_VolumeHoofdWort.Text = "Volume Hoofdwort (L): ";
			// 
			// lblS_HoofdwortPlato
			// 
			this.lblS_HoofdwortPlato.AutoSize = true;
			this.lblS_HoofdwortPlato.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_HoofdwortPlato.Location = new System.Drawing.Point(16, 39);
			this.lblS_HoofdwortPlato.Name = "lblS_HoofdwortPlato";
			this.lblS_HoofdwortPlato.Size = new System.Drawing.Size(115, 15);
			this.lblS_HoofdwortPlato.TabIndex = 1;
			this.lblS_HoofdwortPlato.Text = "Hoofdwort (°Plato): ";
			// 
			// lblS_HoofdwortG
			// 
			this.lblS_HoofdwortG.AutoSize = true;
			this.lblS_HoofdwortG.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_HoofdwortG.Location = new System.Drawing.Point(16, 19);
			this.lblS_HoofdwortG.Name = "lblS_HoofdwortG";
			this.lblS_HoofdwortG.Size = new System.Drawing.Size(116, 15);
			this.lblS_HoofdwortG.TabIndex = 0;
			this.lblS_HoofdwortG.Text = "Hoofdwort (kg/m3): ";
			// 
			// pictureBox1
			// 
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(31, 721);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(40, 40);
			this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 14;
			this.pictureBox1.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox1, "Open Help...");
			this.pictureBox1.Click += new System.EventHandler(this.pictureBox1_Click);
			this.pictureBox1.MouseLeave += new System.EventHandler(this.pictureBox1_MouseLeave);
			this.pictureBox1.MouseHover += new System.EventHandler(this.pictureBox1_MouseHover);
			this.pictureBox1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			// 
			// pictureBox2
			// 
			this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
			this.pictureBox2.Location = new System.Drawing.Point(77, 707);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(88, 66);
			this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox2.TabIndex = 25;
			this.pictureBox2.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox2, "Achtergrond informatie");
			this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
			this.pictureBox2.MouseLeave += new System.EventHandler(this.pictureBox2_MouseLeave);
			this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
			this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
			// 
			// pictureBox3
			// 
			this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
			this.pictureBox3.Location = new System.Drawing.Point(171, 712);
			this.pictureBox3.Name = "pictureBox3";
			this.pictureBox3.Size = new System.Drawing.Size(62, 61);
			this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBox3.TabIndex = 27;
			this.pictureBox3.TabStop = false;
			this.toolTip1.SetToolTip(this.pictureBox3, "Exporteer Spoelcurve als CSV...");
			this.pictureBox3.Click += new System.EventHandler(this.pictureBox3_Click);
			this.pictureBox3.MouseLeave += new System.EventHandler(this.pictureBox3_MouseLeave);
			this.pictureBox3.MouseHover += new System.EventHandler(this.pictureBox3_MouseHover);
			this.pictureBox3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox3_MouseMove);
			// 
			// btnSparge_Print
			// 
			this.btnSparge_Print.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSparge_Print.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnSparge_Print.Location = new System.Drawing.Point(844, 736);
			this.btnSparge_Print.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnSparge_Print.Name = "btnSparge_Print";
			this.btnSparge_Print.Size = new System.Drawing.Size(143, 30);
			this.btnSparge_Print.TabIndex = 29;
			this.btnSparge_Print.Text = "&Print Spoelcurve";
			this.toolTip1.SetToolTip(this.btnSparge_Print, "Print de Spoelcurve");
			this.btnSparge_Print.UseVisualStyleBackColor = true;
			this.btnSparge_Print.Click += new System.EventHandler(this.btnSparge_Print_Click);
			// 
			// chbToggleWizard
			// 
			this.chbToggleWizard.AutoSize = true;
			this.chbToggleWizard.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbToggleWizard.Location = new System.Drawing.Point(254, 743);
			this.chbToggleWizard.Name = "chbToggleWizard";
			this.chbToggleWizard.Size = new System.Drawing.Size(138, 19);
			this.chbToggleWizard.TabIndex = 7;
			this.chbToggleWizard.Text = "Recept Wizard actief";
			this.toolTip1.SetToolTip(this.chbToggleWizard, "Hiermee kan de Recept Wizard aan- en uit gezet worden.");
			this.chbToggleWizard.UseVisualStyleBackColor = true;
			this.chbToggleWizard.CheckedChanged += new System.EventHandler(this.chbToggleWizard_CheckedChanged);
			this.chbToggleWizard.Leave += new System.EventHandler(this.chbToggleWizard_Leave);
			// 
			// cmbSparge_Unit
			// 
			this.cmbSparge_Unit.FormattingEnabled = true;
			this.cmbSparge_Unit.Items.AddRange(new object[] {
			"°Brix",
			"°Plato"});
			this.cmbSparge_Unit.Location = new System.Drawing.Point(691, 741);
			this.cmbSparge_Unit.Name = "cmbSparge_Unit";
			this.cmbSparge_Unit.Size = new System.Drawing.Size(81, 23);
			this.cmbSparge_Unit.TabIndex = 6;
			this.toolTip1.SetToolTip(this.cmbSparge_Unit, "Selekteer de eenheid waarin de suikerconcentratie wordt getoond.");
			this.cmbSparge_Unit.SelectedIndexChanged += new System.EventHandler(this.cmbSparge_Unit_SelectedIndexChanged);
			this.cmbSparge_Unit.Leave += new System.EventHandler(this.cmbSparge_Unit_Leave);
			// 
			// chbWizardBackwards
			// 
			this.chbWizardBackwards.AutoSize = true;
			this.chbWizardBackwards.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbWizardBackwards.Location = new System.Drawing.Point(398, 743);
			this.chbWizardBackwards.Name = "chbWizardBackwards";
			this.chbWizardBackwards.Size = new System.Drawing.Size(93, 19);
			this.chbWizardBackwards.TabIndex = 44;
			this.chbWizardBackwards.Text = "Terugwaarts";
			this.toolTip1.SetToolTip(this.chbWizardBackwards, "Hiermee wordt het voorafgaande scherm uit de Wizard getoond.");
			this.chbWizardBackwards.UseVisualStyleBackColor = true;
			// 
			// lblS_Position
			// 
			this.lblS_Position.Font = new System.Drawing.Font("Consolas", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_Position.Location = new System.Drawing.Point(893, 169);
			this.lblS_Position.Name = "lblS_Position";
			this.lblS_Position.Size = new System.Drawing.Size(386, 22);
			this.lblS_Position.TabIndex = 26;
			this.lblS_Position.Text = "xxxxx";
			this.lblS_Position.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// statusStrip1
			// 
			this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripStatusLabel1});
			this.statusStrip1.Location = new System.Drawing.Point(0, 776);
			this.statusStrip1.Name = "statusStrip1";
			this.statusStrip1.Size = new System.Drawing.Size(1291, 22);
			this.statusStrip1.TabIndex = 28;
			// 
			// toolStripStatusLabel1
			// 
			this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
			this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
			this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
			// 
			// lblS_EquipmentType
			// 
			this.lblS_EquipmentType.AutoSize = true;
			this.lblS_EquipmentType.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblS_EquipmentType.Location = new System.Drawing.Point(28, 176);
			this.lblS_EquipmentType.Name = "lblS_EquipmentType";
			this.lblS_EquipmentType.Size = new System.Drawing.Size(175, 15);
			this.lblS_EquipmentType.TabIndex = 30;
			this.lblS_EquipmentType.Text = "Type Speidel/GrainFather/BIAB";
			// 
			// chbS_NoSparging
			// 
			this.chbS_NoSparging.AutoSize = true;
			this.chbS_NoSparging.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.chbS_NoSparging.Location = new System.Drawing.Point(209, 175);
			this.chbS_NoSparging.Name = "chbS_NoSparging";
			this.chbS_NoSparging.Size = new System.Drawing.Size(94, 19);
			this.chbS_NoSparging.TabIndex = 5;
			this.chbS_NoSparging.Text = "Niet spoelen";
			this.chbS_NoSparging.UseVisualStyleBackColor = true;
			this.chbS_NoSparging.CheckedChanged += new System.EventHandler(this.chbS_NoSparging_CheckedChanged);
			// 
			// lblSparge_Unit
			// 
			this.lblSparge_Unit.AutoSize = true;
			this.lblSparge_Unit.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblSparge_Unit.Location = new System.Drawing.Point(552, 744);
			this.lblSparge_Unit.Name = "lblSparge_Unit";
			this.lblSparge_Unit.Size = new System.Drawing.Size(133, 15);
			this.lblSparge_Unit.TabIndex = 34;
			this.lblSparge_Unit.Text = "Eenheid Refractometer:";
			// 
			// fclsRecipeSparge
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.Wheat;
			this.ClientSize = new System.Drawing.Size(1291, 798);
			this.Controls.Add(this.chbWizardBackwards);
			this.Controls.Add(this.lblSparge_Unit);
			this.Controls.Add(this.cmbSparge_Unit);
			this.Controls.Add(this.chbToggleWizard);
			this.Controls.Add(this.chbS_NoSparging);
			this.Controls.Add(this.lblS_EquipmentType);
			this.Controls.Add(this.btnSparge_Print);
			this.Controls.Add(this.statusStrip1);
			this.Controls.Add(this.pictureBox3);
			this.Controls.Add(this.lblS_Position);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.grbData);
			this.Controls.Add(this.btnSparge_Cancel);
			this.Controls.Add(this.btnSparge_OK);
			this.Controls.Add(this.chrtSpargeCurve);
			this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "fclsRecipeSparge";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Spoelgegevens ";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsRecipeSparge_FormClosing);
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsRecipeSparge_FormClosed);
			((System.ComponentModel.ISupportInitialize)(this.chrtSpargeCurve)).EndInit();
			this.grbData.ResumeLayout(false);
			this.grbSparge.ResumeLayout(false);
			this.grbSparge.PerformLayout();
			this.grbConditions.ResumeLayout(false);
			this.grbConditions.PerformLayout();
			this.grbExpectations.ResumeLayout(false);
			this.grbExpectations.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
			this.statusStrip1.ResumeLayout(false);
			this.statusStrip1.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private System.Windows.Forms.Button btnSparge_Cancel;
		private System.Windows.Forms.Button btnSparge_OK;
		private System.Windows.Forms.DataVisualization.Charting.Chart chrtSpargeCurve;
		private System.Windows.Forms.GroupBox grbData;
		private System.Windows.Forms.GroupBox grbSparge;
		private System.Windows.Forms.GroupBox grbConditions;
		private System.Windows.Forms.GroupBox grbExpectations;
		private System.Windows.Forms.Label lblS_WisselVolume;
		private System.Windows.Forms.Label lblS_VolumeWort;
		private System.Windows.Forms.Label lblS_VolumeSpoelwater;
		private System.Windows.Forms.Label lblS_Overgang;
		private System.Windows.Forms.Label lblS_WerkelijkSGHoofdWort;
		private System.Windows.Forms.Label lblS_SpoelenTot;
		private System.Windows.Forms.Label lblS_VolumeHoofdWort;
		private System.Windows.Forms.Label lblS_HoofdwortPlato;
		private System.Windows.Forms.Label lblS_HoofdwortG;
		private System.Windows.Forms.TextBox txtS_WerkelijkSGHoofdWort;
		private System.Windows.Forms.TextBox txtS_SpoelenTot;
		private System.Windows.Forms.TextBox txtS_Note;
		private System.Windows.Forms.Label lblS_Note;
		private System.Windows.Forms.TextBox txtS_Temperature;
		private System.Windows.Forms.TextBox txtS_pH;
		private System.Windows.Forms.Label lblS_Temperature;
		private System.Windows.Forms.Label lblS_pH;
		private System.Windows.Forms.Label lblS_VolumeVrijHoofdWort;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label lblAsterix1;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.Label lblS_Position;
		private System.Windows.Forms.PictureBox pictureBox3;
		private System.Windows.Forms.StatusStrip statusStrip1;
		private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
		private System.Windows.Forms.Button btnSparge_Print;
		private System.Windows.Forms.Label lblS_EquipmentType;
		private System.Windows.Forms.CheckBox chbS_NoSparging;
		private System.Windows.Forms.CheckBox chbToggleWizard;
		private System.Windows.Forms.ComboBox cmbSparge_Unit;
		private System.Windows.Forms.Label lblSparge_Unit;
		private System.Windows.Forms.CheckBox chbWizardBackwards;
	}
}
