/*
 * Builds the recipe e-mail dialog and sends the message over SMTP. The constructor fills a grid of
 * brewers from the bro_brewers table, ticks the brewers stored on the current recipe and puts the
 * default body text in place. Pressing send first runs a length check on the typed addresses, then
 * SendEmail gathers typed and ticked recipients, picks subject, body and attachments from the two
 * checkboxes, and sends. The current recipe is read through
 * GlobalVars.Recipes[GlobalVars.RecipeIndex] and GlobalVars.BROGeneral, both shared with the rest
 * of the program. Errors are logged and shown in the status strip rather than raised.
 */
using System;
using System.Windows.Forms;
using System.Linq;
using System.Data.OleDb;
using System.Security.Cryptography.X509Certificates;

using System.Net;
using System.Net.Mail;
using System.Net.Security;
using System.IO;

using System.ComponentModel;
using System.Drawing;

using BROdeLuxe.Properties;


namespace BROdeLuxe
{
	public partial class fclsEmailRecipe : System.Windows.Forms.Form
	{
		/// <summary>
		/// The calls below run in a set order. CheckBrewers matches against grid rows, so it only
		/// has something to tick after LoadTableIntoGrid has added them.
		/// </summary>
		public fclsEmailRecipe()
		{
			//
			// Required for Windows Form Designer support
			//
			this.InitializeComponent();

		    ShowData();
		    LoadTableIntoGrid();
		    CheckBrewers();
		    CreateDefaultMessage();
		    DataGridStyle.DefaultCellFontStyle(dataGridView1);
		    AlternateRowBackColors();
        }


        /// <summary>
        /// Fills the captions and tooltips that depend on the loaded recipe, and logs the
        /// attachment path.
        /// </summary>
        private void ShowData()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".ShowData fired.");

            toolStripStatusLabel1.Text = "";
            lblSE_Attachment.Text = "Att: " + GlobalVars.BROGeneral.RecipeFileName;
            toolTip1.SetToolTip(lblSE_Attachment, GlobalVars.BROGeneral.RecipeFileName);
            // Text is the form caption set by InitializeComponent, so the tooltip reads "Sluit
            // Email Recept af."
            toolTip1.SetToolTip(btnSE_Cancel, "Sluit " + Text + " af.");
            groupBox1.Text = "Email " + GlobalVars.BROGeneral.BeerName + " Recept ";

            Logger.LogEvent(">>>EmailRecipe opened");
            Logger.LogEvent("   Attachment: " + GlobalVars.BROGeneral.RecipeFileName);
        }


        /// <summary>
        /// Adds one grid row per record in bro_brewers. If the open or the query throws, the error
        /// is logged and the grid stays empty.
        /// </summary>
        private void LoadTableIntoGrid()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".LoadTableIntoGrid fired.");

            try
            {
                var olDBConnectionString = new OleDbConnection();

                olDBConnectionString.ConnectionString = GlobalVars.BROdeLuxeConnectionString;
                olDBConnectionString.Open();

                // select all available data
                string strSQLSELECT = "SELECT * FROM bro_brewers";

                // Make a command object for the SQL statement
                var olDBIMPORT = new OleDbCommand(strSQLSELECT, olDBConnectionString);

                // Run the query
                OleDbDataReader olDBDataReader = olDBIMPORT.ExecuteReader();

                // Values go in the grid's column order: an unticked checkbox, then fields 1 and 2
                // of the record as name and address. Field 0 is not used.
                while (olDBDataReader.Read())
                {
                    // add values ordered by columns
                    dataGridView1.Rows.Add(false,
                        olDBDataReader[1].ToString(),
                        olDBDataReader[2].ToString());
                }

                // Housekeeping
                olDBDataReader.Close();
                olDBConnectionString.Close();

                Logger.LogEvent("   Table Brewers added to datagrid");
            }
            catch (Exception generatedExceptionName)
            {
                Logger.LogEvent("   Table Brewers added to datagrid failed!");
                Logger.LogError("BROdeLuxe.fclsEmailRecipe.LoadTableIntoGrid: " + generatedExceptionName.ToString());
            }
        }


        /// <summary>
        /// Ticks each grid row whose name and address both match one of the current recipe's
        /// brewers, then sorts so ticked rows come first.
        /// </summary>
        private void CheckBrewers()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CheckBrewers fired.");

            try
            {
                // For each recipe brewer, the rows are scanned until the first match. With 2
                // brewers and 10 rows, that is at most 20 comparisons.
                for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count(); i++)
                {
                    for (int j = 0; j < dataGridView1.Rows.Count; j++)
                    {
                        // A row matches only when both text columns are equal to the brewer's Name
                        // and EmailAddress, compared exactly and case-sensitively.
                        if (dataGridView1.Rows[j].Cells[1].Value.ToString() == GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].Name &&
                            dataGridView1.Rows[j].Cells[2].Value.ToString() == GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[i].EmailAddress)
                        {
                            dataGridView1.Rows[j].Cells[0].Value = true;
                            Logger.LogEvent("   Checked Brewer " + dataGridView1.Rows[j].Cells[1].Value.ToString() +
                                " in data grid.");
                            break; // break out of inner loop
                        }
                    }
                }
                // A descending sort on the checkbox column puts the true rows above the false
                // ones.
                dataGridView1.Sort(dataGridView1.Columns[0], System.ComponentModel.ListSortDirection.Descending);
            }
            catch (Exception generatedExceptionName)
            {
                Logger.LogEvent("   CheckBrewers failed!");
                Logger.LogError("BROdeLuxe.fclsEmailRecipe.CheckBrewers: " + generatedExceptionName.ToString());
            }
        }


        /// <summary>
        /// Starts from GlobalVars.DefaultTextEmailRecipe and replaces the [BEERNAME], [BREWDATE]
        /// and [BREWMASTER] placeholders with values from the current recipe.
        /// </summary>
        private void CreateDefaultMessage()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CreateDefaultMessage fired.");

            txtSE_Body.Text = GlobalVars.DefaultTextEmailRecipe;

            // When the beer name is null, the [BEERNAME] placeholder stays in the text as it is.
            if (!(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName == null))
            {
                txtSE_Body.Text = txtSE_Body.Text.Replace("[BEERNAME]",	
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
            }

                // The brewing date is always filled in, as a day number, an abbreviated month name
                // and a four-digit year, in the current culture.
                txtSE_Body.Text = txtSE_Body.Text.Replace("[BREWDATE]", 				
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString("d MMM yyyy"));

            // [BREWMASTER] takes the first brewer's name. With no brewers, the placeholder is left
            // in the text.
            if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count() > 0))
            {
                txtSE_Body.Text = txtSE_Body.Text.Replace("[BREWMASTER]", 
                    GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[0].Name);
            }
        }


        /// <summary>
        /// Sets the colours after the rows exist. These are grid-wide default styles, so rows added
        /// later would get them too.
        /// </summary>
        private void AlternateRowBackColors()
        {
            dataGridView1.RowsDefaultCellStyle.BackColor = GlobalVars.RowColor;
            dataGridView1.AlternatingRowsDefaultCellStyle.BackColor = GlobalVars.AlternateRowColor;
        }


        /// <summary>
        /// Returns false, marks the field red and sets a status message when the typed recipient
        /// text fails the checks. Otherwise it resets the field to white and returns true.
        /// </summary>
        private bool CheckToAddresses()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".CheckToAddresses fired.");
            
            // Only a text of 1 to 5 characters is rejected here. An empty field passes, so the
            // message can go to ticked grid rows alone.
            if (txtSE_To.Text.Length >= 1 && txtSE_To.Text.Length <= 5)
            {
                txtSE_To.BackColor = System.Drawing.Color.Red;
                toolStripStatusLabel1.Text = "Kontroleer e-mail adres(sen)!";
                return false;
            }
            else
            {
                txtSE_To.BackColor = System.Drawing.Color.White;
            }

            string[] Ontvangers = txtSE_To.Text.Split(';');
            for (int i = 0; i < Ontvangers.Count(); i++)
            {
                if (Ontvangers[i].IndexOf("@") == 0 && Ontvangers[i].IndexOf(".") == 0)
                {
                    txtSE_To.BackColor = System.Drawing.Color.Red;
                    toolStripStatusLabel1.Text = "Kontroleer e-mail adres(sen)!";
                    return false;
                }
            }

            txtSE_To.BackColor = System.Drawing.Color.White;
            return true;
        }


        /// <summary>
        /// Builds and sends one message. Every failure, from a bad address to an SMTP error, ends
        /// in the catch, which sets a failure text in the status strip.
        /// </summary>
        private void SendEmail()
        {
            Logger.LogEvent("   " + GetType().ToString() + ".SendEmail fired.");

            // ServicePointManager is process-wide, so the earlier callback is saved here and put
            // back in the finally block. That keeps the callback from staying set for other
            // connections in the program.
            var PreviousServerCertificateValidation = ServicePointManager.ServerCertificateValidationCallback;

            try
            {
                ServicePointManager.ServerCertificateValidationCallback = new RemoteCertificateValidationCallback(
                    OnValidateCertificate);

				// This is a process-wide ServicePointManager setting. Unlike the callback, it is
				// not restored in the finally block.
				ServicePointManager.Expect100Continue = true;

                var EmailCredentials = new NetworkCredential("sender@mail.example", "<smtp-password>");

				// Disposing the MailMessage also disposes the Attachment objects it holds. That
				// releases the attached files.
				using (var MessageEmail = new MailMessage())
                {
					var To = txtSE_To.Text.Split(';');

					// The length test is what skips an empty field: Split returns one empty
					// element for empty text.
					if ((txtSE_To.Text.Length > 0) && (To.Count() > 0))
					{
						for (int i = 0; i < To.Count(); i++)
						{
                            // MailAddressCollection.Add throws for text that is not a valid
                            // address. That includes the empty piece left by a trailing ';'. The
                            // exception ends in the catch below, so nothing is sent.
                            MessageEmail.To.Add(To[i]);
						}
					}

					// Addresses of ticked grid rows are added after the typed ones. A brewer who
					// is both typed and ticked appears twice.
					for (int i = 0; i < dataGridView1.Rows.Count; i++)
					{
						object CheckedValue = dataGridView1.Rows[i].Cells[0].Value;
						// The null test covers a checkbox cell with no value. Rows added by
						// LoadTableIntoGrid start as false.
						if (CheckedValue != null && (bool)CheckedValue)
						{
                            MessageEmail.To.Add(dataGridView1.Rows[i].Cells[2].Value.ToString());
						}
					}

                    // Returning here still runs the finally block, so the certificate callback is
                    // restored.
                    if (MessageEmail.To.Count == 0)
                    {
                        toolStripStatusLabel1.Text = "Geen e-mail adressen geselekteerd!";
                        Logger.LogEvent("   SendEmail: No Email addresses selected!");
                        return;
                    }

				    string Separator = "------------------------------------------------------------------------------";

                    MessageEmail.From = new System.Net.Mail.MailAddress("sender@mail.example");
                    // With the recipe box ticked, the subject names the beer and the body gets a
                    // signature block and GlobalVars.TextRecipe. Without it, the subject is only
                    // the program line and the body is the typed text.
                    if (chbAttachRecipe.Checked)
                    {
                        // Subject starts empty on a new MailMessage, so += gives "Recept: "
                        // followed by the beer name.
                        MessageEmail.Subject += "Recept: " + GlobalVars.BROGeneral.BeerName;

				        // The version suffix is added only for positive numbers. Version 3 gives a
				        // subject ending in " v.3"; version 0 adds nothing.
				        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber > 0)
				        {
						    MessageEmail.Subject += " v." + GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber.ToString();
						}

                        MessageEmail.Body = txtSE_Body.Text +
                            System.Environment.NewLine + System.Environment.NewLine +
                            Separator + System.Environment.NewLine +
                            "Bericht verstuurd via BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion() + System.Environment.NewLine +
                            Separator + System.Environment.NewLine + System.Environment.NewLine +
                            GlobalVars.TextRecipe;

                        // A missing recipe file does not stop the send. It is only logged, and the
                        // message goes out without it.
                        if(File.Exists(GlobalVars.BROGeneral.RecipeFileName))
                        {
                            Attachment data = new Attachment(GlobalVars.BROGeneral.RecipeFileName);

                            MessageEmail.Attachments.Add(data);

                            Logger.LogEvent("   " + GlobalVars.BROGeneral.RecipeFileName + " exists and attached to message.");
                        }
                        else
                        {
                            Logger.LogEvent("   " + GlobalVars.BROGeneral.RecipeFileName + " not found and not attached to message.");
                        }
                    }
                    else
                    {
                        MessageEmail.Subject = "Bericht verstuurd via BROdeLuxe2 Rev. " + BROdeLuxeInformation.GetApplicationVersion();
                        MessageEmail.Body = txtSE_Body.Text;
                    }

				    // attach external file to email
				    if (chbAttachFile.Checked)
                    {
						// Before any file is chosen, FileName is the dialog's initial value.
						// File.Exists then fails, so nothing is attached and the skip is logged.
						if(File.Exists(ofdOpenFile.FileName))
                        {
							Attachment data = new Attachment(ofdOpenFile.FileName);

							MessageEmail.Attachments.Add(data);
                            Logger.LogEvent("   " + ofdOpenFile.FileName + " exists and attached to message.");
						}
						else
						{
							Logger.LogEvent("   " + ofdOpenFile.FileName + " not found and not attached to message.");
						}
					}

				    // Every message also gets a blind copy to the address set on this line.
				    MessageEmail.Bcc.Add("sender@mail.example");

				    // Server comes from the application settings and port from
				    // GlobalVars.PortNumberGMail. EnableSsl makes the client start TLS, and
				    // OnValidateCertificate then decides whether the server certificate is
				    // accepted.
				    using (SmtpClient Smtp = new SmtpClient(Properties.Settings.Default.SMTPServer, GlobalVars.PortNumberGMail))
				    {
					    Smtp.Credentials = EmailCredentials;
					    Smtp.EnableSsl = true;
					    Smtp.Send(MessageEmail);
				    }

				    // The timestamp uses the program's own date and time format strings, joined by
				    // a space.
				    toolStripStatusLabel1.Text = "Email verstuurd op " + DateTime.Now.ToString(GlobalVars.BRODateFormat + " " + GlobalVars.BROTimeFormat) + "!";
                    Logger.LogEvent("   SendEmail: Email sent succesfully!");
                }
            }
            catch (Exception generatedExceptionName)
            {
                toolStripStatusLabel1.Text = "Email NIET verstuurd! Kontroleer e-mail adres(sen) en/of SMTP port.";
                Logger.LogEvent("   SendEmail: Email NOT sent succesfully!");
                Logger.LogError("BROdeLuxe.fclsEmailRecipe.SendEmail: " + generatedExceptionName.ToString());
            }
            finally
            {
                ServicePointManager.ServerCertificateValidationCallback = PreviousServerCertificateValidation;
			}
            
        }


		// Matches the signature of the System.Net.Security.RemoteCertificateValidationCallback delegate.
		// Accepts the server certificate only when it validated without errors.
		private static bool OnValidateCertificate(object sender,
			X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
		{
			return sslPolicyErrors == SslPolicyErrors.None;
		}


		// standard events -----------------------------------------------------------------

        #region Click Handlers
        // -------------------------------------------------------------
        // Click Handlers
        // -------------------------------------------------------------

        private void btnSE_Cancel_Click(object sender, System.EventArgs e)
		{
	        // Closing the form raises FormClosed, which sets the shared status-bar flag.
	        Logger.LogEvent("   " + ActiveForm.Name + " button " + btnSE_Cancel.Text + " pressed.");
            toolStripStatusLabel1.Text = "";
			this.Close();
		}
		
		private void btnSE_SendEmail_Click(object sender, System.EventArgs e)
		{
            // DoEvents lets the form paint this status text before the send, which blocks the UI
            // thread while SMTP runs.
            toolStripStatusLabel1.Text = "Verzenden van e-mail is gestart...";
            Application.DoEvents();

		    Logger.LogEvent("   " + ActiveForm.Name + " button " + btnSE_SendEmail.Text + " pressed.");

			if (CheckToAddresses())
			{
				Logger.LogEvent("   SendEmail: Email addresses checked and are OK. Proceed to send e-mail.");
				SendEmail();
			}
			else
			{
				Logger.LogEvent("   SendEmail: Email addresses checked and are not OK. Routine SendEmail not fired to send e-mail.");
			}
        }
		#endregion

		#region Key Press Handlers
		private void txtSE_Port_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// only numbers allowed
			if((e.KeyChar < (char)Keys.Back) | (e.KeyChar > (char)Keys.Back))
			{
				if((e.KeyChar < '0') | (e.KeyChar > '9'))
				{
					e.KeyChar = '\0';
				}
			}
		}

		/// <summary>
		/// The count comes from the text length held when the event is raised, against the 1024
		/// MaxLength set on the box.
		/// </summary>
		private void txtSE_Body_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// count down till 0
			lblSE_Body.Text = "Persoonlijke Tekst (nog " + (1024 - txtSE_Body.Text.Length) + " karakters beschikbaar):";
        } // KeyPress(Email) event
		#endregion

		#region Mouse Event Handlers
		private void pictureBox2_Click(object sender, System.EventArgs e)
		{
            Logger.LogEvent("   " + GetType().ToString() + ": picturebox " + pictureBox2.Name + " pressed.");
			    // Opens the help file with the topic number passed here.
			    BROdeLuxeHelp.OpenHelpFile(23);
		}

		private void pictureBox2_MouseHover(object sender, System.EventArgs e)
		{
			Cursor.Current = Cursors.Hand;
		}

		private void pictureBox2_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
		    // Cursor.Current is a temporary setting, so it is set again on every move to keep the
		    // hand while the pointer is over the image.
		    Cursor.Current = Cursors.Hand;
		}
		#endregion
        
		// further events

		private void fclsEmailRecipe_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			Logger.LogEvent("<<<EmailRecipe closed");
            // Raises a shared flag in GlobalVars when the dialog closes.
            GlobalVars.ClearMessageStatusBar = true;
		}

        /// <summary>
        /// Switches the group caption and the recipe attachment label. SendEmail reads the same
        /// Checked value to choose subject, body and attachment.
        /// </summary>
        private void chbAttachRecipe_CheckedChanged(object sender, EventArgs e)
        {
            Logger.LogEvent("   " + GetType().ToString() + ": checkbox AttachRecipe changed into " + chbAttachRecipe.Checked.ToString() + ".");

			if (chbAttachRecipe.Checked)
			{
				groupBox1.Text = "Email " + GlobalVars.BROGeneral.BeerName + " Recept ";
				lblSE_Attachment.Visible = true;
			}
			else
			{
				groupBox1.Text = "Verstuur bericht ";
				lblSE_Attachment.Visible = false;
			}
        }

		private void chbAttachFile_CheckedChanged(object sender, EventArgs e)
		{
			Logger.LogEvent("   " + GetType().ToString() + ": checkbox AttachFile changed into " + chbAttachFile.Checked.ToString() + ".");

			// Shows the file button and label only while the box is ticked. Unticking clears the
			// label text but keeps the dialog's FileName, so ticking again shows the file chosen
			// before.
			if (chbAttachFile.Checked)
			{
				btnSelectFileToAttach.Visible = true;
			    lblSE_Attachment2.Visible = true;
			    lblSE_Attachment2.Text = "Att: " + ofdOpenFile.FileName;
			}
			else
			{
				btnSelectFileToAttach.Visible = false;
			    lblSE_Attachment2.Visible = false;
			    lblSE_Attachment2.Text = "";
            }
		}

		private void btnSelectFileToAttach_Click(object sender, EventArgs e)
		{
			// The label is updated only on OK. SendEmail reads ofdOpenFile.FileName at send time
			// and checks again there that the file exists.
			if(ofdOpenFile.ShowDialog() == DialogResult.OK)
		    {
		        Logger.LogEvent("   File selected to attach: " + ofdOpenFile.FileName);
                lblSE_Attachment2.Text = "Att: " + ofdOpenFile.FileName;
		    }            
        }
	}

}
