#region Directives

using System;
using System.Data;
using System.Linq;
using System.Security.Cryptography;
using System.Timers;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;

using BRO;

using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

#endregion

namespace BROdeLuxe
{
	public partial class fclsBROMain : Form
	{
		#region Constants

		/// <summary>
		/// MessageBoxOptions has no named member for this value, so it is cast from the raw flag.
		/// It is passed to MessageBox.Show to make the completeness notice a topmost window.
		/// </summary>
		private const MessageBoxOptions MB_TOPMOST = (MessageBoxOptions)0x40000;

		#endregion

		#region Templatemethods

		/// <summary>
		/// EditCharacteristics
		/// </summary>
		/// <remarks></remarks>
		private void EditCharacteristics()
		{
			Logger.LogEvent(this.GetType().ToString() + ".EditCharacteristics fired.");

			MessageToStatusBar("");

			// The status check only runs when a recipe is loaded, since it indexes Recipes. With
			// no recipe the method falls through, and the try block reports INFO_NORECIPEISLOADED.
			if (GlobalVars.NumberOfLoadedRecipes != 0 && !Recipe.CheckOnRecipeStatus(GlobalVars.Recipes[GlobalVars.RecipeIndex], 0))
			{
				Logger.LogEvent("   Recipe status is insufficient to show Characteristics.");
				return;
			}

			Logger.LogEvent("   Recipe status is sufficient to show Characteristics.");

			try
			{
				//check if there are any recipes loaded
				if(GlobalVars.NumberOfLoadedRecipes != 0)
				{
					// The characteristics of the current recipe are published through GlobalVars
					// before the form is created, since the form is constructed without arguments.
					// This assignment also runs when the form is already open, but that form is
					// not rebuilt.
					GlobalVars.ListCharacteristics = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics;

					//open BROChar! --> als nog niet geopend
					//check if form BROChar is not open --> is er al een form open?
					if(frmOpenCharacteristics == null || frmOpenCharacteristics.IsDisposed)
					{
						//no form active so create new one
						frmOpenCharacteristics = new fclsRecipeCharacteristics();
						// An already open form is left as it is and not brought to the front. The
						// status message below appears only when a new form is made.
						frmOpenCharacteristics.Show();

						MessageToStatusBar("Scherm Karakteristieken geopend.");
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.EditCharacteristics " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.EditCharacteristics! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoHopStorageCalculations
		/// </summary>
		/// <remarks></remarks>
		private void DoHopStorageCalculations()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoHopStorageCalculations fired.");

			// Clears the previous status message before this action reports its own.
			MessageToStatusBar("");


			try
			{
				// One instance per tool: a form shown with Show is disposed when the user closes
				// it, so IsDisposed lets a closed form be replaced by a new one on the next call.
				if(frmHopStorage == null || frmHopStorage.IsDisposed)
				{
					//no form active so create new one
					frmHopStorage = new fclsHopStorage();
					frmHopStorage.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoHopStorageCalculations " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoHopStorageCalculations! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoHopPartitionMagic
		/// </summary>
		/// <remarks></remarks>
		private void DoHopPartitionMagic()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoHopPartitionMagic fired.");

			MessageToStatusBar("");

			// Unlike the stand-alone calculators, this tool needs a loaded recipe.
			if(GlobalVars.NumberOfLoadedRecipes != 0)
			{
				try
				{
					// The hops of the current recipe are copied to GlobalVars.Hops on every call,
					// even when the form is already open.
					GlobalVars.Hops = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops;
					if(frmHopPartitionMagic == null || frmHopPartitionMagic.IsDisposed)
					{
						//no form active so create new one
						frmHopPartitionMagic = new fclsHopPartitionMagic();
						frmHopPartitionMagic.Show();
					}
				}
				catch(Exception ex)
				{
					string strMessage = "fclsBROMain.DoHopPartitionMagic " + ex.ToString();

					Logger.LogError(strMessage);
					MessageToStatusBar(ERROR_EXCEPTION);
					Logger.LogEvent("Error in fclsBROMain.DoHopPartitionMagic! See also Error Log.");
				}
			}
			else
			{
				MessageToStatusBar(INFO_NORECIPEISLOADED);
			}
		}



		/// <summary>
		/// DoContinuousHopping
		/// </summary>
		/// <remarks></remarks>
		private void DoContinuousHopping()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoContinuousHopping fired.");

			MessageToStatusBar("");


			try
			{
				if(frmContinuousHopping == null || frmContinuousHopping.IsDisposed)
				{
					//no form active so create new one
					frmContinuousHopping = new fclsContinuousHopping();
					frmContinuousHopping.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoContinuousHopping " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoContinuousHopping! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoSugarConcentrationConversion
		/// </summary>
		/// <remarks></remarks>
		private void DoSugarConcentrationConversion()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoSugarConcentrationConversion fired.");

			MessageToStatusBar("");


			try
			{
				if(frmConversionSugarConcentration == null ||
				   frmConversionSugarConcentration.IsDisposed)
				{
					//no form active so create new one
					frmConversionSugarConcentration = new fclsConversionSugarConcentrations();
					frmConversionSugarConcentration.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoSugarConcentrationConversion " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoSugarConcentrationConversion! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoRefractoMeterConversion
		/// </summary>
		/// <remarks></remarks>
		private void DoRefractoMeterConversion()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoRefractoMeterConversion fired.");

			MessageToStatusBar("");


			try
			{
				if(frmRefractoMeter == null || frmRefractoMeter.IsDisposed)
				{
					//no form active so create new one
					frmRefractoMeter = new fclsRefractoMeter();
					frmRefractoMeter.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoRefractoMeterConversion " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoRefractoMeterConversion! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoHoeveelheidSuikerTerAfvulling
		/// </summary>
		/// <remarks></remarks>
		private void DoHoeveelheidSuikerTerAfvulling()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoHoeveelheidSuikerTerAfvulling fired.");

			MessageToStatusBar("");


			try
			{
				if(frmBottlingSugar == null || frmBottlingSugar.IsDisposed)
				{
					//no form active so create new one
					frmBottlingSugar = new fclsBottlingSugar();
					frmBottlingSugar.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoHoeveelheidSuikerTerAfvulling " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoHoeveelheidSuikerTerAfvulling! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoCalculationAlcoholAndAttenuation
		/// </summary>
		/// <remarks></remarks>
		private void DoCalculationAlcoholAndAttenuation()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoCalculationAlcoholAndAttenuation fired.");

			MessageToStatusBar("");
			
			try
			{
				if(frmAlcoholAndAttenuation == null || frmAlcoholAndAttenuation.IsDisposed)
				{
					//no form active so create new one
					frmAlcoholAndAttenuation = new fclsAlcoholAndAttenuation();
					frmAlcoholAndAttenuation.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoCalculationAlcoholAndAttenuation " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoCalculationAlcoholAndAttenuation! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoCalculationCO2Production
		/// </summary>
		/// <remarks></remarks>
		private void DoCalculationCO2Production()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoCalculationCO2Production fired.");

			MessageToStatusBar("");
			
			try
			{
				if(frmCO2Production == null || frmCO2Production.IsDisposed)
				{
					//no form active so create new one
					frmCO2Production = new fclsCO2Production();
					frmCO2Production.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoCalculationCO2Production " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoCalculationCO2Production! See also Error Log.");
			}
		}



		/// <summary>
		/// DoEstimateBeerColor
		/// </summary>
		/// <remarks></remarks>
		private void DoEstimateBeerColor()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoEstimateBeerColor fired.");

			MessageToStatusBar("");
			
			try
			{
				//open EBC Estimation screen in BROEBCEstimation
				if(frmEBCEstimation == null || frmEBCEstimation.IsDisposed)
				{
					//no form active so create new one
					frmEBCEstimation = new fclsEBCEstimation();
					frmEBCEstimation.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoEstimateBeerColor " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoEstimateBeerColor! See also Error Log.");
			} 
		}



		/// <summary>
		/// DoCheckDestination
		/// </summary>
		/// <remarks></remarks>
		private void DoCheckDestination()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoCheckDestination fired.");

			MessageToStatusBar("");
			
			try
			{
				// A loaded recipe is required, but unlike the hop and characteristics tools
				// nothing is copied into GlobalVars before the form opens.
				if(GlobalVars.NumberOfLoadedRecipes != 0)
				{
					if(frmEindBestemming == null || frmEindBestemming.IsDisposed)
					{
						//no form active so create new one
						frmEindBestemming = new fclsEindBestemming();
						frmEindBestemming.Show();
					}
				}
				else
				{
					MessageToStatusBar(INFO_NORECIPEISLOADED);
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoCheckDestination " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoCheckDestination! See also Error Log.");
			}
		}




		/// <summary>
		/// DopH
		/// </summary>
		/// <remarks></remarks>
		private void DopH()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DopH fired.");

			MessageToStatusBar("");

			try
			{
				if(frmpH == null || frmpH.IsDisposed)
				{
					//no form active so create new one
					frmpH = new fclspH();
					frmpH.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DopH " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DopH! See also Error Log.");
			}
		}



		/// <summary>
		/// DoCalculateVolumeInVessel
		/// </summary>
		/// <remarks></remarks>
		private void DoCalculateVolumeInVessel()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoCalculateVolumeInVessel fired.");

			MessageToStatusBar("");

			try
			{
				if(frmViV == null || frmViV.IsDisposed)
				{
					//no form active so create new one
					frmViV = new VolumeInVessel();
					frmViV.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoCalculateVolumeInVessel " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoCalculateVolumeInVessel! See also Error Log.");
			}
		}



		/// <summary>
		/// DoYeastManagement
		/// </summary>
		/// <remarks></remarks>
		private void DoYeastManagement()
		{
			Logger.LogEvent(this.GetType().ToString() + ".DoYeastManagement fired.");

			MessageToStatusBar("");

			try
			{
				if(frmYeastManagement == null || frmYeastManagement.IsDisposed)
				{
					//no form active so create new one
					frmYeastManagement = new fclsYeastManagement();
					frmYeastManagement.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.DoYeastManagement " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoYeastManagement! See also Error Log.");
			}
		}




		/// <summary>
		/// RunStopWatch
		/// </summary>
		/// <remarks></remarks>
		private void RunStopWatch()
		{
			Logger.LogEvent(this.GetType().ToString() + ".RunStopWatch fired.");
			MessageToStatusBar("");

			try
			{
				// The stopwatch also opens without a recipe. GlobalVars.Mash is only replaced when
				// one is loaded; otherwise it keeps its earlier value.
				if(GlobalVars.NumberOfLoadedRecipes > 0)
				{
					GlobalVars.Mash = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash;
				} 

				if(frmStopWatch == null || frmStopWatch.IsDisposed)
				{
					//no form active so create new one
					frmStopWatch = new StopWatch();
					frmStopWatch.Show();
				}
			}
			catch(Exception ex)
			{
			    // Errors here are logged under the name DoStopWatch, not RunStopWatch.
			    string strMessage = "fclsBROMain.DoStopWatch " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.DoStopWatch! See also Error Log.");
			}
		}





		/// <summary>
		/// RunBROdeLuxeAnalytics
		/// </summary>
		/// <remarks></remarks>
		private void RunBROdeLuxeAnalytics()
		{
			Logger.LogEvent(this.GetType().ToString() + ".RunBROdeLuxeAnalytics fired.");
			
			MessageToStatusBar("");

			try
			{
				if(frmOpenBROAnalytics == null || frmOpenBROAnalytics.IsDisposed)
				{
					//no form active so create new one
					frmOpenBROAnalytics = new fclsBROAnalytics();
					frmOpenBROAnalytics.Show();
				}
			}
			catch(Exception ex)
			{
				string strMessage = "fclsBROMain.RunBROdeLuxeAnalytics " + ex.ToString();

				Logger.LogError(strMessage);
				MessageToStatusBar(ERROR_EXCEPTION);
				Logger.LogEvent("Error in fclsBROMain.RunBROdeLuxeAnalytics! See also Error Log.");
			}
		}



		/// <summary>
		/// RunShowKeuringsFormulier
		/// </summary>
		/// <remarks></remarks>
		private void RunShowKeuringsFormulier()
		{
			Logger.LogEvent(this.GetType().ToString() + ".RunShowKeuringsFormulier fired.");

			// There is no try block here. A false result from OpenPDFFile is always reported as a
			// missing file, whatever made it fail.
			MessageToStatusBar("");

			//show Keuringsformulier.pdf
			if(BROdeLuxeHelp.OpenPDFFile(GlobalVars.TemplatesPath + "Keuringsformulier.pdf"))
			{
				//all is well
				MessageToStatusBar(GlobalVars.TemplatesPath + "Keuringsformulier.pdf geopend.");
			}
			else
			{
				//something went wrong in opening the PDF file
				MessageToStatusBar(GlobalVars.TemplatesPath + "Keuringsformulier.pdf kon niet worden getoond omdat het bestand niet gevonden kon worden.");
			}
		}




		/// <summary>
		/// RunShowLog
		/// </summary>
		/// <remarks></remarks>
		private void RunShowLog()
		{
			Logger.LogEvent(this.GetType().ToString() + ".RunShowLog fired.");

			MessageToStatusBar("");

			// Paths are joined by plain concatenation, so LogsPath must end with a directory
			// separator. The same holds for TemplatesPath and TempPath elsewhere in this class.
			string strLogsFolder = GlobalVars.LogsPath;
			string strLogFile = GlobalVars.LogFileName;

			//try open the file
			if(System.IO.File.Exists(strLogsFolder + strLogFile))
			{
				// Process.Start on a file path opens it in the application associated with its
				// extension. An exception from it is not caught here.
				System.Diagnostics.Process.Start(strLogsFolder + strLogFile);

				Logger.LogEvent("Log shown.");
				MessageToStatusBar(strLogsFolder + strLogFile + " getoond.");
			}
			else
			{
				Logger.LogEvent("Log can not be shown as it doesn't exists as " + strLogsFolder + strLogFile + ".");
				MessageToStatusBar(strLogsFolder + strLogFile +
								   " kon niet worden getoond omdat het bestand niet gevonden kon worden. Is de optie aktief om te loggen?");
			}
		}



		/// <summary>
		/// RunShowErrorLog
		/// </summary>
		/// <remarks></remarks>
		private void RunShowErrorLog()
		{
			Logger.LogEvent(this.GetType().ToString() + ".RunShowErrorLog fired.");

			MessageToStatusBar("");

			string strLogsFolder = GlobalVars.LogsPath;
			string strLogFile = GlobalVars.ErrorLogFilename;

			//try open the file
			if(System.IO.File.Exists(strLogsFolder + strLogFile))
			{
				System.Diagnostics.Process.Start(strLogsFolder + strLogFile);

				Logger.LogEvent("Error Log shown.");
				MessageToStatusBar(strLogsFolder + strLogFile + " getoond.");
			}
			else
			{
				Logger.LogEvent("Error Log can not be shown as it doesn't exists as " + strLogsFolder + strLogFile + ".");
				MessageToStatusBar(strLogsFolder + strLogFile +
								   " kon niet worden getoond omdat het bestand niet gevonden kon worden.");
			}
		}





		/// <summary>
		/// ShowOptions
		/// </summary>
		/// <remarks></remarks>
		public void ShowOptions()
		{
			Logger.LogEvent(this.GetType().ToString() + ".ShowOptions fired.");

			MessageToStatusBar("");

			//updated 2008-12-09
			GlobalVars.Water = m_DefaultBrewWater;

			// GlobalVars.Water is reset to m_DefaultBrewWater before each options form. A new form
			// is created on every call, so several can be open at once.
			fclsOptions frm = new fclsOptions();
			frm.Show();
		}





		/// <summary>
		/// SendEmail
		/// </summary>
		/// <param name="FileNewVersion"></param>
		/// <param name="FileCurrentVersionBROdeLuxe"></param>
		/// <remarks></remarks>
		private void SendEmail(string FileNewVersion, string FileCurrentVersionBROdeLuxe)
		{
			Logger.LogEvent(this.GetType().ToString() + ".SendEmail fired.");

			try
			{
				System.Net.NetworkCredential MyCredentials = new System.Net.NetworkCredential(
				                                                                              "app.notifications@mail.example",
				                                                                              "<MAIL_PASSWORD>");
				System.Net.Mail.MailMessage MyMailMessage = new System.Net.Mail.MailMessage();

				//set the addresses
				MyMailMessage.To.Add("app.notifications@mail.example");
				//must be the same as From from SMTP server
				MyMailMessage.From = new System.Net.Mail.MailAddress("app.notifications@mail.example");

				//set the content
				MyMailMessage.Subject = "Nieuwe BROdeLuxe2 versie gedownload!";
				// The body carries the machine name and Windows user name next to both version
				// strings.
				MyMailMessage.Body = "Versie " + FileNewVersion + " gedownload." + Environment.NewLine +
				                     "Huidige versie: " + FileCurrentVersionBROdeLuxe +
				                     Environment.NewLine +
				                     "Machine Name: " + SystemInfo.GetSystemInfo.GetMachineName() + Environment.NewLine +
				                     "User Name: " + SystemInfo.GetSystemInfo.GetUserName();

				//send the message
				System.Net.Mail.SmtpClient SMTPServer = new System.Net.Mail.SmtpClient(
				                                                                        Properties.Settings.Default.SMTPServer,
				                                                                        GlobalVars.PortNumberGMail);

				SMTPServer.Credentials = MyCredentials;
				// With EnableSsl, SmtpClient secures the connection before authenticating, on the
				// port taken from GlobalVars.PortNumberGMail.
				SMTPServer.EnableSsl = true;
				// Send is synchronous and blocks the UI thread until the server answers or fails.
				// A failure is only logged; the user is not told.
				SMTPServer.Send(MyMailMessage);

				Logger.LogEvent("   Email that " + FileNewVersion + " was downloaded was sent succesfully!");
			}
			catch(Exception ex)
			{
				Logger.LogEvent("   Error in fclsBROMain.SendEmail: Email NOT sent succesfully! See Error log file.");
				Logger.LogError("BROdeLuxe.fclsBROMain.SendEmail: " + ex.ToString());
			}
		}




		/// <summary>
		/// SendEmailWithErrorLog
		/// </summary>
		/// <remarks></remarks>
		private void SendEmailWithErrorLog()
		{
			Logger.LogEvent(this.GetType().ToString() + ".SendEmailWithErrorLog fired.");

			try
			{
				// The using block disposes the message and with it the attachments, which keep
				// their files open until then.
				using (var MyMailMessage = new System.Net.Mail.MailMessage())
				{
					System.Net.NetworkCredential MyCredentials = new System.Net.NetworkCredential(
					                                                                              "app.notifications@mail.example",
					                                                                              "<MAIL_PASSWORD>");

					//set the addresses
					MyMailMessage.To.Add("app.notifications@mail.example");
					//must be the same as From from SMTP server
					MyMailMessage.From = new System.Net.Mail.MailAddress("app.notifications@mail.example");

					//set the content
					MyMailMessage.Subject = "BROdeLuxe.log en BROdeLuxe_Error.log verzonden van " +
					                        GlobalVars.WindowsUserName;
					MyMailMessage.Body = "Bericht verstuurd via BROdeLuxe2 GMail account." + Environment.NewLine;

					// The application version is appended to the body set above.
					MyMailMessage.Body = MyMailMessage.Body + "Revisie BROdeLuxe2: " + BROdeLuxeInformation.GetApplicationVersion();

					//log files
					//delete old temp copy if present
					if(System.IO.File.Exists(GlobalVars.TempPath + "Copy_" + GlobalVars.LogFileName))
					{
						// The log is attached through a copy in TempPath, and an old copy is
						// removed first.
						System.IO.File.Delete(GlobalVars.TempPath + "Copy_" + GlobalVars.LogFileName);
					}

					//copy file
					if(System.IO.File.Exists(GlobalVars.LogsPath + GlobalVars.LogFileName))
					{
						// Overwrite is true, so the copy replaces any file still at that path.
						System.IO.File.Copy(GlobalVars.LogsPath + GlobalVars.LogFileName,
						                    GlobalVars.TempPath + "Copy_" + GlobalVars.LogFileName, true);

						System.Net.Mail.Attachment m = new System.Net.Mail.Attachment(GlobalVars.TempPath + "Copy_" +
						                                  GlobalVars.LogFileName);

						MyMailMessage.Attachments.Add(m);

						Logger.LogEvent("   " + GlobalVars.LogsPath + GlobalVars.LogFileName + " attached to contact message.");
					}
					else
					{
						Logger.LogEvent("   " + GlobalVars.LogsPath + GlobalVars.LogFileName +
						                " not found and not attached to contact message.");
					}

					//error log
					if(System.IO.File.Exists(GlobalVars.LogsPath + GlobalVars.ErrorLogFilename))
					{
						// The error log is attached from its own location, not through a copy.
						System.Net.Mail.Attachment m = new System.Net.Mail.Attachment(GlobalVars.LogsPath + GlobalVars.ErrorLogFilename);
						MyMailMessage.Attachments.Add(m);
						Logger.LogEvent("   Copy of " + GlobalVars.LogsPath + GlobalVars.ErrorLogFilename +
						                " attached to contact message.");
					}
					else
					{
						Logger.LogEvent("   " + GlobalVars.LogsPath + GlobalVars.ErrorLogFilename +
						                " not found and not attached to contact message.");
					}

					//send the message
					using (System.Net.Mail.SmtpClient SMTPServer = new System.Net.Mail.SmtpClient(
					                                                                              Properties.Settings.Default.SMTPServer,
					                                                                              GlobalVars.PortNumberGMail))
					{

						SMTPServer.Credentials = MyCredentials;
						SMTPServer.EnableSsl = true;
						SMTPServer.Send(MyMailMessage);
					}

					Logger.LogEvent("   Email sent succesfully!");
				}
			}
			catch(Exception ex)
			{
				Logger.LogEvent("   Error in fclsBROMain.SendEmailWithErrorLog: Email NOT sent succesfully! See Error log file.");
				// Errors from this method are logged under fclsContact.SendEmailWithErrorLog, not
				// fclsBROMain.
				Logger.LogError("BROdeLuxe.fclsContact.SendEmailWithErrorLog: " + ex.ToString());
			}
		}





		/// <summary>
		/// SendEmailRecipeWasUploadedToPubLib
		/// </summary>
		/// <param name="UploadedRecipe"></param>
		/// <param name="FileCurrentVersionBROdeLuxe"></param>
		/// <remarks></remarks>
		private void SendEmailRecipeWasUploadedToPubLib(string UploadedRecipe, string FileCurrentVersionBROdeLuxe)
		{
			Logger.LogEvent(this.GetType().ToString() + ".SendEmailRecipeWasUploadedToPubLib fired.");

			try
			{
				System.Net.NetworkCredential MyCredentials = new System.Net.NetworkCredential(
				                                                                              "app.notifications@mail.example",
				                                                                              "<MAIL_PASSWORD>");
				System.Net.Mail.MailMessage MyMailMessage = new System.Net.Mail.MailMessage();

				//set the addresses
				MyMailMessage.To.Add("app.notifications@mail.example");
				//must be the same as From from SMTP server
				MyMailMessage.From = new System.Net.Mail.MailAddress("app.notifications@mail.example");

				//set the content
				MyMailMessage.Subject = UploadedRecipe + " uploaded to Public Library!";
				// Only the recipe name and version go into the message; no recipe content is
				// attached.
				MyMailMessage.Body = "Recept " + UploadedRecipe + " geupload." + Environment.NewLine +
				                     "BROdeLuxe2 versie: " + FileCurrentVersionBROdeLuxe;

				System.Net.Mail.SmtpClient SMTPServer = new System.Net.Mail.SmtpClient(
				                                                                        Properties.Settings.Default.SMTPServer,
				                                                                        GlobalVars.PortNumberGMail);

				SMTPServer.Credentials = MyCredentials;
				SMTPServer.EnableSsl = true;
				SMTPServer.Send(MyMailMessage);

				Logger.LogEvent("   Email that " + UploadedRecipe + " was uploaded was sent succesfully!");
			}
			catch(Exception ex)
			{
				Logger.LogEvent("   Error in fclsBROMain.SendEmailRecipeWasUploadedToPubLib: Email NOT sent succesfully! See Error log file.");
				Logger.LogError("BROdeLuxe.fclsBROMain.SendEmailRecipeWasUploadedToPubLib: " + ex.ToString());
			}
		}


    /// <summary>
    /// AddRecipeToPersonalDatabase
    /// </summary>
    /// <remarks></remarks>
    private void AddRecipeToPersonalDatabase()
    {
        Logger.LogEvent(this.GetType().ToString() + ".AddRecipeToPersonalDatabase fired.");

        MessageToStatusBar("");

        System.Data.OleDb.OleDbConnection MyConnectionPDB = new System.Data.OleDb.OleDbConnection();

        System.Data.OleDb.OleDbDataAdapter MyCommandPDB = new System.Data.OleDb.OleDbDataAdapter();

        DataSet DS = new DataSet();

        DataTable dataTable1 = new DataTable();

        string strRecipe = null;

        if (GlobalVars.NumberOfLoadedRecipes != 0)
        {
            try
            {
                // The lowest bit of Status must be set before a recipe may be stored. Status 3
                // passes and Status 2 is refused, whatever the other bits hold.
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & 1) != 1)
                {
                    MessageToStatusBar("Het recept is te onvolledig om toe te voegen aan Persoonlijke Recepten Data Base!");

                    Logger.LogEvent("   Recipe not complete enough to save to PDB!");

                    MessageBox.Show("Het recept is te onvolledig om toe te voegen aan Persoonlijke Recepten Data Base! Gebruik de Recept Wizard om het recept aan te maken.", "Informatie!", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MB_TOPMOST);
                    return;
                }

                // The recipe is stored as the text of its .bro file. It is written to PDB.bro in
                // TempPath, overwriting any earlier file there, and read back as a string below.
                RecipeDataExchange.SaveRecipeBRO(GlobalVars.Recipes[GlobalVars.RecipeIndex], GlobalVars.TempPath + "PDB.bro");

                // Pumps pending window messages between writing and reading the file, so other UI
                // events can run here before the read.
                Application.DoEvents();

                strRecipe = RecipeDataExchange.ReturnRecipeAsString(GlobalVars.TempPath + "PDB.bro");

                MyConnectionPDB.ConnectionString = GlobalVars.BROdeLuxePDBConnectionString;

                MyConnectionPDB.Open();

                // Sorting on Version DESC puts the newest version in Rows[0]. Every branch below
                // reads Rows[0] for its version number and ID.
                string strSQL = "SELECT * FROM bro_PDB WHERE GUID = @GUID ORDER BY Version DESC";

                System.Data.OleDb.OleDbCommand MyCmd = new System.Data.OleDb.OleDbCommand(strSQL, MyConnectionPDB);
                MyCmd.Parameters.AddWithValue("@GUID", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid.Trim());

                MyCommandPDB = new System.Data.OleDb.OleDbDataAdapter(MyCmd);
                MyCommandPDB.Fill(DS, "PDB_table");
                MyCommandPDB.Fill(dataTable1);

                if (dataTable1.Rows.Count > 0)
                {
                    DialogResult dialogResult = MessageBox.Show("Record is al aanwezig! Meest recente versie nummer is " + dataTable1.Rows[0]["Version"].ToString() + "." + Environment.NewLine + Environment.NewLine + "Opslaan als nieuwe versie? Klik YES." + Environment.NewLine + "Opslaan als huidige versie, klik NO." + Environment.NewLine + "Niet opslaan? Klik CANCEL", "BROdeLuxe2 mededeling", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

                    if (dialogResult == DialogResult.Yes)
                    {
                        // OleDb binds parameters by position, not by name, so the AddWithValue
                        // calls below must stay in the same order as the placeholders in this
                        // VALUES list. Renaming a parameter changes nothing, but reordering one
                        // shifts values into the wrong columns without any error.
                        strSQL = "INSERT INTO bro_PDB ([GUID], [Version], [Class], [BeerStyle], [BeerName], [Recipe], [BrewDate]) VALUES (@GUID, @Version, @Class, @BeerStyle, @BeerName, @Recipe, @BrewDate)";

                        MyCmd = new System.Data.OleDb.OleDbCommand(strSQL, MyConnectionPDB);
                        MyCmd.Parameters.AddWithValue("@GUID", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid.Trim());
                        // The new version is the newest stored one plus one, e.g. newest 3 gives
                        // 4. Convert.ToInt32 throws on a null Version, which ends in the catch
                        // below.
                        MyCmd.Parameters.AddWithValue("@Version", System.Convert.ToInt32(dataTable1.Rows[0]["Version"]) + 1);
                        // RecipeObjectives must hold at least one entry. Class is looked up from
                        // BeerType, and "?" is stored when no single match is found.
                        MyCmd.Parameters.AddWithValue("@Class", ReturnBeerClassFromBeerStyle(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType.Trim()));
                        MyCmd.Parameters.AddWithValue("@BeerStyle", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType.Trim());
                        MyCmd.Parameters.AddWithValue("@BeerName", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName.Trim());
                        MyCmd.Parameters.AddWithValue("@Recipe", strRecipe);
                        MyCmd.Parameters.AddWithValue("@BrewDate", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate);
                        MyCmd.ExecuteNonQuery();

                        Logger.LogEvent("   Record added as version " + (System.Convert.ToInt32(dataTable1.Rows[0]["Version"]) + 1).ToString() + " of recipe.");

                        MessageToStatusBar("Recept als versie " + (System.Convert.ToInt32(dataTable1.Rows[0]["Version"]) + 1).ToString() + " van bestaand recept toegevoegd aan Persoonlijke Database.");
                    }

                    if (dialogResult == DialogResult.No)
                    {
                        // Parameters bind by position, so Recipe must be added before ID to match
                        // the SET and WHERE order.
                        strSQL = "UPDATE bro_PDB SET [Recipe]=@Recipe where ID=@ID";

                        MyCmd = new System.Data.OleDb.OleDbCommand(strSQL, MyConnectionPDB);
                        // Only this update path replaces apostrophes with spaces; both insert
                        // paths store strRecipe unchanged.
                        MyCmd.Parameters.AddWithValue("@Recipe", strRecipe.Replace("'", " "));
                        // Only the newest version row is rewritten, and only its Recipe column.
                        // Version, Class, BeerStyle, BeerName and BrewDate keep their stored
                        // values.
                        MyCmd.Parameters.AddWithValue("@ID", dataTable1.Rows[0]["ID"]);
                        MyCmd.ExecuteNonQuery();

                        Logger.LogEvent("   Record updated as current version " + System.Convert.ToInt32(dataTable1.Rows[0]["Version"]) + " of recipe.");

                        MessageToStatusBar("Recept als huidige versie " + System.Convert.ToInt32(dataTable1.Rows[0]["Version"]).ToString() + " van bestaand recept ge-update in Persoonlijke Database.");
                    }

                    // A dialog closed with its close box also returns Cancel, so nothing is
                    // written then either. The tree refresh below still runs.
                    if (dialogResult == DialogResult.Cancel)
                    {
                        Logger.LogEvent("   Record already exists. No update or add new version done.");

                        MessageToStatusBar("Toevoegen van recept naar Persoonlijke Database gecancelled.");
                    }

                    MyConnectionPDB.Close();
                }
                else
                {
                    // Positional binding applies here too: keep the AddWithValue order equal to
                    // the column order. Version starts at 1 for a GUID that has no row yet.
                    strSQL = "INSERT INTO bro_PDB ([GUID], [Version], [Class], [BeerStyle], [BeerName], [Recipe], [BrewDate]) VALUES (@GUID, @Version, @Class, @BeerStyle, @BeerName, @Recipe, @BrewDate)";

                    MyCmd = new System.Data.OleDb.OleDbCommand(strSQL, MyConnectionPDB);
                    MyCmd.Parameters.AddWithValue("@GUID", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid.Trim());
                    MyCmd.Parameters.AddWithValue("@Version", 1);
                    MyCmd.Parameters.AddWithValue("@Class", ReturnBeerClassFromBeerStyle(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType.Trim()));
                    MyCmd.Parameters.AddWithValue("@BeerStyle", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType.Trim());
                    MyCmd.Parameters.AddWithValue("@BeerName", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName.Trim());
                    MyCmd.Parameters.AddWithValue("@Recipe", strRecipe);
                    MyCmd.Parameters.AddWithValue("@BrewDate", GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate);
                    MyCmd.ExecuteNonQuery();

                    MyConnectionPDB.Close();

                    Logger.LogEvent(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid.Trim());
                    Logger.LogEvent(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].BeerType);
                    Logger.LogEvent(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName);
                    Logger.LogEvent(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString());

                    Logger.LogEvent("   Record added as new recipe to personal database.");

                    MessageToStatusBar("Recept als nieuw recept toegevoegd aan Persoonlijke Database.");
                }

                // The tree is rebuilt from the database only in tree mode 1, so a new version or
                // new recipe shows up at once there. In other modes the tree is left as it is.
                if (m_ModusTreeView == 1)
                {
                    treeView1.Nodes.Clear();

                    InitializeTreeView("Recepten Persoonlijke Database");

                    AddPersonalRecipesToTreeView();

                    Logger.LogEvent("   Listing Recipes from Recipes Personal Data Base refreshed.");

                    MessageToStatusBar("Recepten uit Persoonlijke Database ververst.");
                }
            }
            catch (Exception ex)
            {
                // Failures are only logged; the status bar keeps whatever message was shown last.
                Logger.LogEvent("   Error in BROdeLuxe.fclsBROMain.AddRecipeToPersonalDatabase. See also Error log.");
                Logger.LogError(ex.ToString());
            }
        }
        else
        {
            MessageToStatusBar(INFO_NORECIPEISLOADED);
        }
    }



    /// <summary>
    /// ReturnBeerClassFromBeerStyle
    /// </summary>
    /// <param name="BeerStyle"></param>
    /// <remarks></remarks>
    private string ReturnBeerClassFromBeerStyle(string BeerStyle)
    {
        // Called once for each insert into the personal database, while that connection is still
        // open.
        Logger.LogEvent(this.GetType().ToString() + ".ReturnBeerClassFromBeerStyle fired.");

        string Klasse = "";

        try
        {
            using (System.Data.OleDb.OleDbConnection MyConnection = new System.Data.OleDb.OleDbConnection())
            {
            System.Data.OleDb.OleDbDataAdapter MyCommand = new System.Data.OleDb.OleDbDataAdapter();

            DataSet DS = new DataSet();

            DataTable dataTable1 = new DataTable();

            // This lookup uses the main BROdeLuxe database, not the personal one. It opens its own
            // connection, which is disposed when the using block is left, including by the return
            // inside it.
            MyConnection.ConnectionString = GlobalVars.BROdeLuxeConnectionString;

            MyConnection.Open();

            // The table name comes from GlobalVars.SourceBeerTypes and is concatenated, because
            // OleDb parameters carry only values, not table names.
            string strSQL = "SELECT * FROM " + GlobalVars.SourceBeerTypes + " WHERE BIERTYPE = @BierType";

            System.Data.OleDb.OleDbCommand MyCmd = new System.Data.OleDb.OleDbCommand(strSQL, MyConnection);
            MyCmd.Parameters.AddWithValue("@BierType", BeerStyle.Trim());

            MyCommand = new System.Data.OleDb.OleDbDataAdapter(MyCmd);
            MyCommand.Fill(DS, "PDB_BeerStyles");
            MyCommand.Fill(dataTable1);

            // Exactly one matching style is required; no match and several matches both yield "?".
            if (dataTable1.Rows.Count == 1)
            {
                Klasse = dataTable1.Rows[0]["KLASSE"].ToString();
            }
            else
            {
                Klasse = "?";
            }

            return Klasse;
            }
        }
        catch (Exception ex)
        {
            Logger.LogEvent("   Error in BROdeLuxe.fclsBROMain.ReturnBeerClassFromBeerStyle. See also Error log.");

            Logger.LogError(ex.ToString());

            // An error also yields "?", so callers cannot tell a failed lookup from an unknown
            // style.
            return "?";
        }
    }

    #endregion

    #region EventMethods

    #endregion
}

}
