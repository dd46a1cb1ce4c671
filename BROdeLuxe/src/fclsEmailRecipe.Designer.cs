using System.Drawing;

using System.ComponentModel;
using System.Windows.Forms;

namespace BROdeLuxe
{
    public partial class fclsEmailRecipe : System.Windows.Forms.Form
    {
        private Button btnSE_SendEmail;
        private Button btnSE_Cancel;
        private GroupBox groupBox1;
        private Label lblSE_Attachment;
        private TextBox txtSE_Body;
        private Label lblSE_Body;

        private TextBox txtSE_To;
        private Label lblSE_To;

        private StatusStrip statusStrip1;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private PictureBox pictureBox1;
        private DataGridView dataGridView1;

        // Required designer variable.
        private IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(fclsEmailRecipe));
            this.btnSE_SendEmail = new System.Windows.Forms.Button();
            this.btnSE_Cancel = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnSelectFileToAttach = new System.Windows.Forms.Button();
            this.lblSE_Attachment2 = new System.Windows.Forms.Label();
            this.chbAttachFile = new System.Windows.Forms.CheckBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.chbAttachRecipe = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.colChecked = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmailAdres = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblSE_Attachment = new System.Windows.Forms.Label();
            this.txtSE_Body = new System.Windows.Forms.TextBox();
            this.lblSE_Body = new System.Windows.Forms.Label();
            this.txtSE_To = new System.Windows.Forms.TextBox();
            this.lblSE_To = new System.Windows.Forms.Label();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.ofdOpenFile = new System.Windows.Forms.OpenFileDialog();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.statusStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSE_SendEmail
            // 
            this.btnSE_SendEmail.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnSE_SendEmail.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSE_SendEmail.Location = new System.Drawing.Point(348, 526);
            this.btnSE_SendEmail.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSE_SendEmail.Name = "btnSE_SendEmail";
            this.btnSE_SendEmail.Size = new System.Drawing.Size(100, 30);
            this.btnSE_SendEmail.TabIndex = 1;
            this.btnSE_SendEmail.Text = "&Verstuur Email";
            this.toolTip1.SetToolTip(this.btnSE_SendEmail, "Verstuur Email naar geselecteerde ontvangers");
            this.btnSE_SendEmail.UseVisualStyleBackColor = true;
            this.btnSE_SendEmail.Click += new System.EventHandler(this.btnSE_SendEmail_Click);
            // 
            // btnSE_Cancel
            // 
            this.btnSE_Cancel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
            this.btnSE_Cancel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSE_Cancel.Location = new System.Drawing.Point(226, 526);
            this.btnSE_Cancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSE_Cancel.Name = "btnSE_Cancel";
            this.btnSE_Cancel.Size = new System.Drawing.Size(100, 30);
            this.btnSE_Cancel.TabIndex = 2;
            this.btnSE_Cancel.Text = "&Afsluiten";
            this.toolTip1.SetToolTip(this.btnSE_Cancel, "Sluit Af zonder Email te versturen");
            this.btnSE_Cancel.UseVisualStyleBackColor = true;
            this.btnSE_Cancel.Click += new System.EventHandler(this.btnSE_Cancel_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnSelectFileToAttach);
            this.groupBox1.Controls.Add(this.lblSE_Attachment2);
            this.groupBox1.Controls.Add(this.chbAttachFile);
            this.groupBox1.Controls.Add(this.pictureBox3);
            this.groupBox1.Controls.Add(this.chbAttachRecipe);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.pictureBox1);
            this.groupBox1.Controls.Add(this.lblSE_Attachment);
            this.groupBox1.Controls.Add(this.txtSE_Body);
            this.groupBox1.Controls.Add(this.lblSE_Body);
            this.groupBox1.Controls.Add(this.txtSE_To);
            this.groupBox1.Controls.Add(this.lblSE_To);
            this.groupBox1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(434, 498);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Email Recept ";
            // 
            // btnSelectFileToAttach
            // 
            this.btnSelectFileToAttach.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectFileToAttach.Location = new System.Drawing.Point(374, 449);
            this.btnSelectFileToAttach.Name = "btnSelectFileToAttach";
            this.btnSelectFileToAttach.Size = new System.Drawing.Size(41, 23);
            this.btnSelectFileToAttach.TabIndex = 15;
            this.btnSelectFileToAttach.Text = "...";
            this.toolTip1.SetToolTip(this.btnSelectFileToAttach, "Selekteer bestand");
            this.btnSelectFileToAttach.UseVisualStyleBackColor = true;
            this.btnSelectFileToAttach.Visible = false;
            this.btnSelectFileToAttach.Click += new System.EventHandler(this.btnSelectFileToAttach_Click);
            // 
            // lblSE_Attachment2
            // 
            this.lblSE_Attachment2.AutoSize = true;
            this.lblSE_Attachment2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSE_Attachment2.Location = new System.Drawing.Point(17, 475);
            this.lblSE_Attachment2.Name = "lblSE_Attachment2";
            this.lblSE_Attachment2.Size = new System.Drawing.Size(25, 15);
            this.lblSE_Attachment2.TabIndex = 14;
            this.lblSE_Attachment2.Text = "Att:";
            this.lblSE_Attachment2.Visible = false;
            // 
            // chbAttachFile
            // 
            this.chbAttachFile.AutoSize = true;
            this.chbAttachFile.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAttachFile.Location = new System.Drawing.Point(57, 447);
            this.chbAttachFile.Name = "chbAttachFile";
            this.chbAttachFile.Size = new System.Drawing.Size(118, 19);
            this.chbAttachFile.TabIndex = 13;
            this.chbAttachFile.Text = "Voeg bestand toe";
            this.chbAttachFile.UseVisualStyleBackColor = true;
            this.chbAttachFile.CheckedChanged += new System.EventHandler(this.chbAttachFile_CheckedChanged);
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = global::BROdeLuxe.Properties.Resources.attachment_red;
            this.pictureBox3.Location = new System.Drawing.Point(20, 442);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(28, 30);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 12;
            this.pictureBox3.TabStop = false;
            // 
            // chbAttachRecipe
            // 
            this.chbAttachRecipe.AutoSize = true;
            this.chbAttachRecipe.Checked = true;
            this.chbAttachRecipe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbAttachRecipe.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbAttachRecipe.Location = new System.Drawing.Point(57, 397);
            this.chbAttachRecipe.Name = "chbAttachRecipe";
            this.chbAttachRecipe.Size = new System.Drawing.Size(108, 19);
            this.chbAttachRecipe.TabIndex = 11;
            this.chbAttachRecipe.Text = "Voeg recept toe";
            this.chbAttachRecipe.UseVisualStyleBackColor = true;
            this.chbAttachRecipe.CheckedChanged += new System.EventHandler(this.chbAttachRecipe_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colChecked,
            this.colName,
            this.colEmailAdres});
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnKeystroke;
            this.dataGridView1.Location = new System.Drawing.Point(20, 75);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersWidth = 30;
            this.dataGridView1.Size = new System.Drawing.Size(395, 151);
            this.dataGridView1.TabIndex = 10;
            // 
            // colChecked
            // 
            this.colChecked.HeaderText = "Naar";
            this.colChecked.Name = "colChecked";
            this.colChecked.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colChecked.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.colChecked.Width = 50;
            // 
            // colName
            // 
            this.colName.HeaderText = "Naam";
            this.colName.MaxInputLength = 256;
            this.colName.Name = "colName";
            this.colName.ReadOnly = true;
            this.colName.Width = 150;
            // 
            // colEmailAdres
            // 
            this.colEmailAdres.HeaderText = "Email adres";
            this.colEmailAdres.MaxInputLength = 256;
            this.colEmailAdres.Name = "colEmailAdres";
            this.colEmailAdres.ReadOnly = true;
            this.colEmailAdres.Width = 161;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::BROdeLuxe.Properties.Resources.attachment_red;
            this.pictureBox1.Location = new System.Drawing.Point(20, 391);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(28, 30);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 5;
            this.pictureBox1.TabStop = false;
            // 
            // lblSE_Attachment
            // 
            this.lblSE_Attachment.AutoSize = true;
            this.lblSE_Attachment.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSE_Attachment.Location = new System.Drawing.Point(17, 424);
            this.lblSE_Attachment.Name = "lblSE_Attachment";
            this.lblSE_Attachment.Size = new System.Drawing.Size(72, 15);
            this.lblSE_Attachment.TabIndex = 4;
            this.lblSE_Attachment.Text = "Attachment:";
            // 
            // txtSE_Body
            // 
            this.txtSE_Body.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSE_Body.Location = new System.Drawing.Point(20, 258);
            this.txtSE_Body.MaxLength = 1024;
            this.txtSE_Body.Multiline = true;
            this.txtSE_Body.Name = "txtSE_Body";
            this.txtSE_Body.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSE_Body.Size = new System.Drawing.Size(395, 127);
            this.txtSE_Body.TabIndex = 3;
            this.txtSE_Body.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSE_Body_KeyPress);
            // 
            // lblSE_Body
            // 
            this.lblSE_Body.AutoSize = true;
            this.lblSE_Body.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSE_Body.Location = new System.Drawing.Point(17, 240);
            this.lblSE_Body.Name = "lblSE_Body";
            this.lblSE_Body.Size = new System.Drawing.Size(297, 15);
            this.lblSE_Body.TabIndex = 2;
            this.lblSE_Body.Text = "Persoonlijke Tekst (nog 1024 karakters beschikbaar):";
            // 
            // txtSE_To
            // 
            this.txtSE_To.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSE_To.Location = new System.Drawing.Point(20, 46);
            this.txtSE_To.MaxLength = 1024;
            this.txtSE_To.Name = "txtSE_To";
            this.txtSE_To.Size = new System.Drawing.Size(395, 23);
            this.txtSE_To.TabIndex = 1;
            this.toolTip1.SetToolTip(this.txtSE_To, "Ontvangers scheiden met ; !");
            // 
            // lblSE_To
            // 
            this.lblSE_To.AutoSize = true;
            this.lblSE_To.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSE_To.Location = new System.Drawing.Point(17, 28);
            this.lblSE_To.Name = "lblSE_To";
            this.lblSE_To.Size = new System.Drawing.Size(193, 15);
            this.lblSE_To.TabIndex = 0;
            this.lblSE_To.Text = "Naar (ontvangers scheiden met ; ):";
            // 
            // statusStrip1
            // 
            this.statusStrip1.BackColor = System.Drawing.SystemColors.Window;
            this.statusStrip1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 569);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(460, 22);
            this.statusStrip1.TabIndex = 4;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(12, 526);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 40);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 12;
            this.pictureBox2.TabStop = false;
            this.toolTip1.SetToolTip(this.pictureBox2, "Open Help...");
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            this.pictureBox2.MouseHover += new System.EventHandler(this.pictureBox2_MouseHover);
            this.pictureBox2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox2_MouseMove);
            // 
            // fclsEmailRecipe
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(460, 591);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnSE_Cancel);
            this.Controls.Add(this.btnSE_SendEmail);
            this.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "fclsEmailRecipe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Email Recept";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsEmailRecipe_FormClosed);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private DataGridViewCheckBoxColumn colChecked;
        private DataGridViewTextBoxColumn colName;
        private DataGridViewTextBoxColumn colEmailAdres;

        private PictureBox pictureBox2;
        private ToolTip toolTip1;
        private CheckBox chbAttachRecipe;
        private Label lblSE_Attachment2;
        private CheckBox chbAttachFile;
        private PictureBox pictureBox3;
        private Button btnSelectFileToAttach;
        private OpenFileDialog ofdOpenFile;
    }
}
