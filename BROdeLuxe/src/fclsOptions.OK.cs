using System;

#pragma warning disable IDE1006

namespace BROdeLuxe
{
	partial class fclsOptions
	{
		private void btnOptions_OK_Click(System.Object sender, System.EventArgs e)
		{
			Logger.LogEvent("   " + ActiveForm.Name + " button " + btnOptions_OK.Text + " pressed.");

			if (!CheckInput())
				return;
			Properties.Settings.Default.ShowNumberOfMostRecentOpenedFiles = Convert.ToInt32(txtNumberOfFiles.Text);
			Properties.Settings.Default.NameDefaultSystemParameters = txtSysParms_Description.Text;
			Properties.Settings.Default.VolumeMashKettle = Convert.ToDouble(txtOpt0_VolumeMashKettle.Text);
			Properties.Settings.Default.VolumeLauterTun = Convert.ToDouble(txtOpt0_Filterkuip.Text);
			Properties.Settings.Default.VolumeBoilingKettle = Convert.ToDouble(txtOpt0_VolumeBoilingKettle.Text);
			Properties.Settings.Default.VolumeUnderFilterSheet = Convert.ToDouble(txtOpt0_VolumeOnderFilterplaat.Text);
			Properties.Settings.Default.WaterAddedUnderFilterSheet = Convert.ToDouble(txtOpt0_WaterToegevoegd.Text);
			Properties.Settings.Default.Evaporation = Convert.ToDouble(txtOpt0_Evaporatie.Text);
			Properties.Settings.Default.BrewLoss = Convert.ToDouble(txtOpt0_BrouwVerlies.Text);
			Properties.Settings.Default.NoteDefaultSystemParameters = txtOpt0_Remark.Text;
			if (chbOpt0_EquipmentType.Checked)
				Properties.Settings.Default.EquipmentType = 1;
			else
				Properties.Settings.Default.EquipmentType = 0;
			Properties.Settings.Default.AutoSaveOn = chbGeneral_Autosave.Checked;
			Properties.Settings.Default.LoggingOn = chbGeneral_Logging.Checked;
			Properties.Settings.Default.ClearLogFileAtStart = chbGeneral_DeleteLogFile.Checked;
			Properties.Settings.Default.SendErrorLogByEmailWhenErrorIsCatched = chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Checked;
			Properties.Settings.Default.AddBeerStyleInfoOnPrintedRecipe = chbAddBeerStyle.Checked;
			Properties.Settings.Default.OpenMostRecentSavedFileAtStartup = chbOpenLastFile.Checked;
			Properties.Settings.Default.ShowFileHistory = chbFileHistory.Checked;
			Properties.Settings.Default.UseDefaultBrewWaterProfileInNewRecipe = chbUseDefaultBrewWaterInNewRecipe.Checked;
			Properties.Settings.Default.UseDefaultBrewWaterWhenOpeningRecipe = chbUseDefaultBrewWaterWhenOpeningRecipe.Checked;
			Properties.Settings.Default.UseDefaultSystemParametersInNewRecipe = chbUseDefaultSysParmsInNewRecipe.Checked;
			Properties.Settings.Default.UseDefaultSystemParametersWhenOpeningRecipe = chbUseDefaultSysParmsWhenOpeningRecipe.Checked;
			Properties.Settings.Default.UseDefaultBrewMasterInNewRecipe = chbUseDefaultBrewMasterInNewRecipe.Checked;
			Properties.Settings.Default.UseDefaultBrewMasterWhenOpeningRecipe = chbUseDefaultBrewMasterWhenOpeningRecipe.Checked;
			Properties.Settings.Default.NameDefaultBrewMaster = txtDB_NameDefaultBrewer.Text;
			Properties.Settings.Default.EmailAddressDefaultBrewMaster = txtDB_EmailAddressDefaultBrewer.Text;
			Properties.Settings.Default.MaintainBrewVolume = chbMaintainBrewVolume.Checked;
			Properties.Settings.Default.UseRecipeVersioning = chbUseRecipeVersioning.Checked;
			Properties.Settings.Default.BackUpDataBaseAtStartUp = chbBackUpDataBaseAtStartUp.Checked;
			Properties.Settings.Default.BackUpDataBaseAtShutDown = chbBackUpDataBaseAtShutDown.Checked;
			Properties.Settings.Default.LocationDataBaseBackUp = txtLocationBRODB.Text;
			Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtStartUp = chbBackUpPersonalRecipesDataBaseAtStartUp.Checked;
			Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtShutDown = chbBackUpPersonalRecipesDataBaseAtShutDown.Checked;
			Properties.Settings.Default.LocationPersonalRecipeDataBaseBackUp = txtLocationBROPDB.Text;
			Properties.Settings.Default.DefaultBrewWaterID = Convert.ToInt32(txtDB_ID.Text);
			Properties.Settings.Default.DefaultMaximumAmountBrewSalt = Convert.ToDouble(txtDefaultMaximumAmountBrewSalt.Text);
			Properties.Settings.Default.UseDefaultValueExtractionEfficiency = chbUseDefaultValueExtractionEfficiency.Checked;
			Properties.Settings.Default.DefaultValueExtractionEfficiency = Convert.ToDouble(txtDefaultValueExtractionEfficiency.Text);
			Properties.Settings.Default.AddBeerStyleInRecipe = chbAddBeerStyle.Checked;
			Properties.Settings.Default.AddBottlingSugarInRecipe = chbAddBottlingSugar.Checked;
			Properties.Settings.Default.AddCharacteristicsInRecipe = chbAddCharacteristics.Checked;
			Properties.Settings.Default.AddEvaluationInRecipe = chbAddEvaluation.Checked;
			Properties.Settings.Default.AddWaterInformationInRecipe = chbAddWaterInformation.Checked;
			Properties.Settings.Default.AddSystemParametersInRecipe = chbAddSystemParameters.Checked;
			Properties.Settings.Default.AddGeneralInRecipe = chbAddGeneral.Checked;
			Properties.Settings.Default.AddObjectivesInRecipe = chbAddObjectives.Checked;
			Properties.Settings.Default.AddThrowInRecipe = chbAddThrow.Checked;
			Properties.Settings.Default.AddMashSchemeInRecipe = chbAddMashScheme.Checked;
			Properties.Settings.Default.AddSpargeInRecipe = chbAddSparge.Checked;
			Properties.Settings.Default.AddBoilingTimeInRecipe = chbAddBoilingTime.Checked;
			Properties.Settings.Default.AddHopsInRecipe = chbAddHops.Checked;
			Properties.Settings.Default.AddAfterBoilingInRecipe = chbAddAfterBoil.Checked;
			Properties.Settings.Default.AddYeastsInRecipe = chbAddYeasts.Checked;
			Properties.Settings.Default.AddAdditivesInRecipe = chbAddAdditives.Checked;
			Properties.Settings.Default.AddFAConditionsInRecipe = chbAddFAConditions.Checked;
			Properties.Settings.Default.AddCheckMarksToRecipe = chbAddCheckMarksToRecipe.Checked;
			Properties.Settings.Default.DefaultTextEmailRecipe = txtFTP_DefaultTextEmailRecipe.Text;
			Properties.Settings.Default.DefaultTextEmailBrewCosts = txtGeneral_DefaultTextEmailBrewCosts.Text;
			Properties.Settings.Default.DefaultTextShoppingList = txtGeneral_DefaultTextShoppingList.Text;
			Properties.Settings.Default.CheckForBROdeLuxeUpdateAtStartUp = chbGeneral_CheckForUpdateAtStartUp.Checked;
			Properties.Settings.Default.MaxLogFileSizeInMB = Convert.ToDouble(txtMaxLogFileSizeInMB.Text);
			Properties.Settings.Default.PortNumberGMail = Convert.ToInt32(txtPortNumber.Text);
			Properties.Settings.Default.Costs_1kWh = Convert.ToDouble(txtCosts_1kWh.Text);
			Properties.Settings.Default.Costs_1M3gas = Convert.ToDouble(txtCosts_1M3gas.Text);
			Properties.Settings.Default.Costs_1M3water = Convert.ToDouble(txtCosts_1M3water.Text);
			Properties.Settings.Default.RemovePersonalDataFromRecipeInUploadToPubLib = chbRemovePersonalDataFromRecipeInUploadToPubLib.Checked;
			Properties.Settings.Default.DefaultUnitRefractometer = cmbDefault_Unit_Refractometer.SelectedIndex;
			Properties.Settings.Default.ShowRecipeType0_InPubLib = chbShowRecipeType0_InPubLib.Checked;
			Properties.Settings.Default.ShowRecipeType1_InPubLib = chbShowRecipeType1_InPubLib.Checked;
			Properties.Settings.Default.ShowRecipeType2_InPubLib = chbShowRecipeType2_InPubLib.Checked;
			Properties.Settings.Default.ShowRecipeType3_InPubLib = chbShowRecipeType3_InPubLib.Checked;
			Properties.Settings.Default.ShowRecipeType4_InPubLib = chbShowRecipeType4_InPubLib.Checked;
			Properties.Settings.Default.ShowAdobeMissingMessages = chbGeneral_ShowAdobeMissingMessages.Checked;
			Properties.Settings.Default.DefaultBeerstyle = cmbDefault_Beerstyle.SelectedIndex;

			if (rbnBackUp.Checked)
				Properties.Settings.Default.BackUpDataBaseModus = 0;
			else
				Properties.Settings.Default.BackUpDataBaseModus = 1;
			if (rbnBackUpPRDB.Checked)
				Properties.Settings.Default.BackUpPersonalRecipesDataBaseModus = 0;
			else
				Properties.Settings.Default.BackUpPersonalRecipesDataBaseModus = 1;
			if (GlobalVars.KWBGMember)
				Properties.Settings.Default.MashKettleMonitoringPath = TextBoxValue;
			Properties.Settings.Default.Save();
			GlobalVars.ShowNumberOfMostRecentOpenedFiles = Convert.ToInt32(txtNumberOfFiles.Text);
			GlobalVars.NameDefaultSystemParameters = txtSysParms_Description.Text;
			GlobalVars.VolumeMashKettle = Convert.ToDouble(txtOpt0_VolumeMashKettle.Text);
			GlobalVars.VolumeLauterTun = Convert.ToDouble(txtOpt0_Filterkuip.Text);
			GlobalVars.VolumeBoilingKettle = Convert.ToDouble(txtOpt0_VolumeBoilingKettle.Text);
			GlobalVars.VolumeUnderFilterSheet = Convert.ToDouble(txtOpt0_VolumeOnderFilterplaat.Text);
			GlobalVars.WaterAddedUnderFilterSheet = Convert.ToDouble(txtOpt0_WaterToegevoegd.Text);
			GlobalVars.Evaporation = Convert.ToDouble(txtOpt0_Evaporatie.Text);
			GlobalVars.BrewLoss = Convert.ToDouble(txtOpt0_BrouwVerlies.Text);
			GlobalVars.NoteDefaultSystemParameters = txtOpt0_Remark.Text;
			if (chbOpt0_EquipmentType.Checked)
				GlobalVars.EquipmentType = 1;
			else
				GlobalVars.EquipmentType = 0;
			GlobalVars.AutoSaveOn = chbGeneral_Autosave.Checked;
			GlobalVars.LoggingOn = chbGeneral_Logging.Checked;
			GlobalVars.ClearLogFileAtStart = chbGeneral_DeleteLogFile.Checked;
			GlobalVars.SendErrorLogByEmailWhenErrorIsCatched = chbGeneral_SendErrorLogByEmailWhenErrorIsCatched.Checked;
			GlobalVars.AddBeerStyleInfoOnPrintedRecipe = chbAddBeerStyle.Checked;
			GlobalVars.OpenMostRecentSavedFileAtStartup = chbOpenLastFile.Checked;
			GlobalVars.ShowFileHistory = chbFileHistory.Checked;
			GlobalVars.UseDefaultBrewWaterProfileInNewRecipe = chbUseDefaultBrewWaterInNewRecipe.Checked;
			GlobalVars.UseDefaultBrewWaterWhenOpeningRecipe = chbUseDefaultBrewWaterWhenOpeningRecipe.Checked;
			GlobalVars.UseDefaultSystemParametersInNewRecipe = chbUseDefaultSysParmsInNewRecipe.Checked;
			GlobalVars.UseDefaultSystemParametersWhenOpeningRecipe = chbUseDefaultSysParmsWhenOpeningRecipe.Checked;
			GlobalVars.UseDefaultBrewMasterInNewRecipe = chbUseDefaultBrewMasterInNewRecipe.Checked;
			GlobalVars.UseDefaultBrewMasterWhenOpeningRecipe = chbUseDefaultBrewMasterWhenOpeningRecipe.Checked;
			GlobalVars.NameDefaultBrewMaster = txtDB_NameDefaultBrewer.Text;
			GlobalVars.EmailAddressDefaultBrewMaster = txtDB_EmailAddressDefaultBrewer.Text;
			GlobalVars.MaintainBrewVolume = chbMaintainBrewVolume.Checked;
			GlobalVars.UseRecipeVersioning = chbUseRecipeVersioning.Checked;
			GlobalVars.BackUpDataBaseAtStartUp = chbBackUpDataBaseAtStartUp.Checked;
			GlobalVars.BackUpDataBaseAtShutDown = chbBackUpDataBaseAtShutDown.Checked;
			GlobalVars.LocationDataBaseBackUp = txtLocationBRODB.Text;
			GlobalVars.BackUpPersonalRecipeDataBaseAtStartUp = chbBackUpPersonalRecipesDataBaseAtStartUp.Checked;
			GlobalVars.BackUpPersonalRecipeDataBaseAtShutDown = chbBackUpPersonalRecipesDataBaseAtShutDown.Checked;
			GlobalVars.LocationPersonalRecipeDataBaseBackUp = txtLocationBROPDB.Text;
			GlobalVars.DefaultBrewWaterID = Convert.ToInt32(txtDB_ID.Text);
			GlobalVars.DefaultMaximumAmountBrewSalt = Convert.ToDouble(txtDefaultMaximumAmountBrewSalt.Text);
			GlobalVars.UseDefaultValueExtractionEfficiency = chbUseDefaultValueExtractionEfficiency.Checked;
			GlobalVars.DefaultValueExtractionEfficiency = Convert.ToDouble(txtDefaultValueExtractionEfficiency.Text);
			GlobalVars.AddBeerStyleInRecipe = chbAddBeerStyle.Checked;
			GlobalVars.AddBottlingSugarInRecipe = chbAddBottlingSugar.Checked;
			GlobalVars.AddCharacteristicsInRecipe = chbAddCharacteristics.Checked;
			GlobalVars.AddEvaluationInRecipe = chbAddEvaluation.Checked;
			GlobalVars.AddWaterInformationInRecipe = chbAddWaterInformation.Checked;
			GlobalVars.AddSystemParametersInRecipe = chbAddSystemParameters.Checked;
			GlobalVars.AddGeneralInRecipe = chbAddGeneral.Checked;
			GlobalVars.AddObjectivesInRecipe = chbAddObjectives.Checked;
			GlobalVars.AddThrowInRecipe = chbAddThrow.Checked;
			GlobalVars.AddMashSchemeInRecipe = chbAddMashScheme.Checked;
			GlobalVars.AddSpargeInRecipe = chbAddSparge.Checked;
			GlobalVars.AddBoilingTimeInRecipe = chbAddBoilingTime.Checked;
			GlobalVars.AddHopsInRecipe = chbAddHops.Checked;
			GlobalVars.AddAfterBoilingInRecipe = chbAddAfterBoil.Checked;
			GlobalVars.AddYeastsInRecipe = chbAddYeasts.Checked;
			GlobalVars.AddAdditivesInRecipe = chbAddAdditives.Checked;
			GlobalVars.AddFAConditionsInRecipe = chbAddFAConditions.Checked;
			GlobalVars.AddCheckMarksToRecipe = chbAddCheckMarksToRecipe.Checked;
			GlobalVars.DefaultTextEmailRecipe = txtFTP_DefaultTextEmailRecipe.Text;
			GlobalVars.DefaultTextEmailBrewCosts = txtGeneral_DefaultTextEmailBrewCosts.Text;
			GlobalVars.DefaultTextShoppingList = txtGeneral_DefaultTextShoppingList.Text;
			GlobalVars.CheckForBROdeLuxeUpdateAtStartUp = chbGeneral_CheckForUpdateAtStartUp.Checked;
			GlobalVars.MaxLogFileSizeInMB = Convert.ToDouble(txtMaxLogFileSizeInMB.Text);
			GlobalVars.PortNumberGMail = Convert.ToInt32(txtPortNumber.Text);
			GlobalVars.Costs_1kWh = Convert.ToDouble(txtCosts_1kWh.Text);
			GlobalVars.Costs_1M3gas = Convert.ToDouble(txtCosts_1M3gas.Text);
			GlobalVars.Costs_1M3water = Convert.ToDouble(txtCosts_1M3water.Text);
			GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib = chbRemovePersonalDataFromRecipeInUploadToPubLib.Checked;
			GlobalVars.DefaultUnitRefractometer = cmbDefault_Unit_Refractometer.SelectedIndex;
			GlobalVars.ShowRecipeType0_InPubLib = chbShowRecipeType0_InPubLib.Checked;
			GlobalVars.ShowRecipeType1_InPubLib = chbShowRecipeType1_InPubLib.Checked;
			GlobalVars.ShowRecipeType2_InPubLib = chbShowRecipeType2_InPubLib.Checked;
			GlobalVars.ShowRecipeType3_InPubLib = chbShowRecipeType3_InPubLib.Checked;
			GlobalVars.ShowRecipeType4_InPubLib = chbShowRecipeType4_InPubLib.Checked;
			GlobalVars.ShowAdobeMissingMessages = chbGeneral_ShowAdobeMissingMessages.Checked;
			GlobalVars.DefaultBeerstyle = cmbDefault_Beerstyle.SelectedIndex;

			if (rbnBackUp.Checked)
				GlobalVars.BackUpDataBaseModus = 0;
			else
				GlobalVars.BackUpDataBaseModus = 1;
			if (rbnBackUpPRDB.Checked)
				GlobalVars.BackUpPersonalRecipesDataBaseModus = 0;
			else
				GlobalVars.BackUpPersonalRecipesDataBaseModus = 1;
			GlobalFunctions.SetSourceForBeerTypes();
			SetDefaultBrewWater();
			Logger.LogEvent("   Options saved:");
			Logger.LogEvent("   ShowNumberOfMostRecentOpenedFiles: " + Properties.Settings.Default.ShowNumberOfMostRecentOpenedFiles.ToString());
			Logger.LogEvent("   NameDefaultSystemParameters: " + Properties.Settings.Default.NameDefaultSystemParameters.ToString());
			Logger.LogEvent("   VolumeMashKettle: " + Properties.Settings.Default.VolumeMashKettle.ToString());
			Logger.LogEvent("   VolumeLauterTun: " + Properties.Settings.Default.VolumeLauterTun.ToString());
			Logger.LogEvent("   VolumeBoilingKettle: " + Properties.Settings.Default.VolumeBoilingKettle.ToString());
			Logger.LogEvent("   VolumeUnderFilterSheet: " + Properties.Settings.Default.VolumeUnderFilterSheet.ToString());
			Logger.LogEvent("   WaterAddedUnderFilterSheet: " + Properties.Settings.Default.WaterAddedUnderFilterSheet.ToString());
			Logger.LogEvent("   Evaporation: " + Properties.Settings.Default.Evaporation.ToString());
			Logger.LogEvent("   BrewLoss: " + Properties.Settings.Default.BrewLoss.ToString());
			Logger.LogEvent("   NoteDefaultSystemParameters: " + Properties.Settings.Default.NoteDefaultSystemParameters.ToString());
			Logger.LogEvent("   EquipmentType: " + Properties.Settings.Default.EquipmentType.ToString());
			Logger.LogEvent("   AutoSaveOn: " + Properties.Settings.Default.AutoSaveOn.ToString());
			Logger.LogEvent("   LoggingOn: " + Properties.Settings.Default.LoggingOn.ToString());
			Logger.LogEvent("   ClearLogFileAtStart: " + Properties.Settings.Default.ClearLogFileAtStart.ToString());
			Logger.LogEvent("   SendErrorLogByEmailWhenErrorIsCatched: " + GlobalVars.SendErrorLogByEmailWhenErrorIsCatched.ToString());
			Logger.LogEvent("   AddBeerStyleInfoOnPrintedRecipe: " + Properties.Settings.Default.AddBeerStyleInfoOnPrintedRecipe.ToString());
			Logger.LogEvent("   OpenMostRecentSavedFileAtStartup: " + Properties.Settings.Default.OpenMostRecentSavedFileAtStartup.ToString());
			Logger.LogEvent("   ShowFileHistory: " + Properties.Settings.Default.ShowFileHistory.ToString());
			Logger.LogEvent("   UseDefaultBrewWaterProfileInNewRecipe: " + Properties.Settings.Default.UseDefaultBrewWaterProfileInNewRecipe.ToString());
			Logger.LogEvent("   UseDefaultBrewWaterWhenOpeningRecipe: " + Properties.Settings.Default.UseDefaultBrewWaterWhenOpeningRecipe.ToString());
			Logger.LogEvent("   UseDefaultSystemParametersInNewRecipe: " + Properties.Settings.Default.UseDefaultSystemParametersInNewRecipe.ToString());
			Logger.LogEvent("   UseDefaultSystemParametersWhenOpeningRecipe: " + Properties.Settings.Default.UseDefaultSystemParametersWhenOpeningRecipe.ToString());
			Logger.LogEvent("   UseDefaultBrewMasterInNewRecipe: " + Properties.Settings.Default.UseDefaultBrewMasterInNewRecipe.ToString());
			Logger.LogEvent("   UseDefaultBrewmasterWhenOpeningRecipe: " + Properties.Settings.Default.UseDefaultBrewMasterWhenOpeningRecipe.ToString());
			Logger.LogEvent("   NameDefaultBrewMaster: " + Properties.Settings.Default.NameDefaultBrewMaster);
			Logger.LogEvent("   EmailAddressDefaultBrewMaster: " + Properties.Settings.Default.EmailAddressDefaultBrewMaster);
			Logger.LogEvent("   MaintainBrewVolume: " + Properties.Settings.Default.MaintainBrewVolume.ToString());
			Logger.LogEvent("   UseRecipeVersioning: " + Properties.Settings.Default.UseRecipeVersioning.ToString());
			Logger.LogEvent("   BackUpDataBaseAtStartUp: " + Properties.Settings.Default.BackUpDataBaseAtStartUp.ToString());
			Logger.LogEvent("   BackUpDataBaseAtShutDown: " + Properties.Settings.Default.BackUpDataBaseAtShutDown.ToString());
			Logger.LogEvent("   LocationDataBaseBackUp: " + Properties.Settings.Default.LocationDataBaseBackUp.ToString());
			Logger.LogEvent("   BackUpPersonalRecipeDataBaseAtStartUp: " + Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtStartUp.ToString());
			Logger.LogEvent("   BackUpPersonalRecipeDataBaseAtShutDown: " + Properties.Settings.Default.BackUpPersonalRecipeDataBaseAtShutDown.ToString());
			Logger.LogEvent("   LocationPersonalRecipeDataBaseBackUp: " + Properties.Settings.Default.LocationPersonalRecipeDataBaseBackUp.ToString());
			Logger.LogEvent("   DefaultBrewWaterID: " + Properties.Settings.Default.DefaultBrewWaterID.ToString());
			Logger.LogEvent("   DefaultMaximumAmountBrewSalt: " + Properties.Settings.Default.DefaultMaximumAmountBrewSalt.ToString());
			Logger.LogEvent("   UseDefaultValueExtractionEfficiency: " + Properties.Settings.Default.UseDefaultValueExtractionEfficiency.ToString());
			Logger.LogEvent("   DefaultValueExtractionEfficiency: " + Properties.Settings.Default.DefaultValueExtractionEfficiency.ToString());
			Logger.LogEvent("   AddBeerStyleInRecipe: " + Properties.Settings.Default.AddBeerStyleInRecipe.ToString());
			Logger.LogEvent("   AddBottlingSugarInRecipe: " + Properties.Settings.Default.AddBottlingSugarInRecipe.ToString());
			Logger.LogEvent("   AddCharacteristicsInRecipe: " + Properties.Settings.Default.AddCharacteristicsInRecipe.ToString());
			Logger.LogEvent("   AddEvaluationInRecipe: " + Properties.Settings.Default.AddEvaluationInRecipe.ToString());
			Logger.LogEvent("   AddWaterInformationInRecipe: " + Properties.Settings.Default.AddWaterInformationInRecipe.ToString());
			Logger.LogEvent("   AddSystemParametersInRecipe: " + Properties.Settings.Default.AddSystemParametersInRecipe.ToString());
			Logger.LogEvent("   AddGeneralInRecipe: " + Properties.Settings.Default.AddGeneralInRecipe.ToString());
			Logger.LogEvent("   AddObjectivesInRecipe: " + Properties.Settings.Default.AddObjectivesInRecipe.ToString());
			Logger.LogEvent("   AddThrowInRecipe: " + Properties.Settings.Default.AddThrowInRecipe.ToString());
			Logger.LogEvent("   AddMashSchemeInRecipe: " + Properties.Settings.Default.AddMashSchemeInRecipe.ToString());
			Logger.LogEvent("   AddSpargeInRecipe: " + Properties.Settings.Default.AddSpargeInRecipe.ToString());
			Logger.LogEvent("   AddBoilingTimeInRecipe: " + Properties.Settings.Default.AddBoilingTimeInRecipe.ToString());
			Logger.LogEvent("   AddHopsInRecipe: " + Properties.Settings.Default.AddHopsInRecipe.ToString());
			Logger.LogEvent("   AddAfterBoilingInRecipe: " + Properties.Settings.Default.AddAfterBoilingInRecipe.ToString());
			Logger.LogEvent("   AddYeastsInRecipe: " + Properties.Settings.Default.AddYeastsInRecipe.ToString());
			Logger.LogEvent("   AddAdditivesInRecipe: " + Properties.Settings.Default.AddAdditivesInRecipe.ToString());
			Logger.LogEvent("   AddFAConditionsInRecipe: " + Properties.Settings.Default.AddFAConditionsInRecipe.ToString());
			Logger.LogEvent("   AddCheckMarksToRecipe: " + Properties.Settings.Default.AddCheckMarksToRecipe.ToString());
			Logger.LogEvent("   DefaultTextEmailRecipe: " + Properties.Settings.Default.DefaultTextEmailRecipe);
			Logger.LogEvent("   DefaultTextEmailBrewCosts: " + Properties.Settings.Default.DefaultTextEmailBrewCosts);
			Logger.LogEvent("   DefaultTextShoppingList: " + Properties.Settings.Default.DefaultTextShoppingList);
			Logger.LogEvent("   CheckForBROdeLuxeUpdateAtStartUp: " + Properties.Settings.Default.CheckForBROdeLuxeUpdateAtStartUp.ToString());
			Logger.LogEvent("   MaxLogFileSizeInMB: " + Properties.Settings.Default.MaxLogFileSizeInMB.ToString());
			Logger.LogEvent("   PortNumberGMail: " + Properties.Settings.Default.PortNumberGMail.ToString());
			Logger.LogEvent("   Costs 1 kWh (€): " + Properties.Settings.Default.Costs_1kWh.ToString());
			Logger.LogEvent("   Costs 1 M3 gas (€): " + Properties.Settings.Default.Costs_1M3gas.ToString());
			Logger.LogEvent("   Costs 1 M3 water (€): " + Properties.Settings.Default.Costs_1M3water.ToString());
			Logger.LogEvent("   RemovePersonalDataFromRecipeInUploadToPubLib: " + Properties.Settings.Default.RemovePersonalDataFromRecipeInUploadToPubLib.ToString());
			Logger.LogEvent("   Default Unit Refractometer (0=Brix and 1=Plato): " + Properties.Settings.Default.DefaultUnitRefractometer.ToString());
			Logger.LogEvent("   Show RecipeType0 in Public Library: " + Properties.Settings.Default.ShowRecipeType0_InPubLib.ToString());
			Logger.LogEvent("   Show RecipeType1 in Public Library: " + Properties.Settings.Default.ShowRecipeType1_InPubLib.ToString());
			Logger.LogEvent("   Show RecipeType2 in Public Library: " + Properties.Settings.Default.ShowRecipeType2_InPubLib.ToString());
			Logger.LogEvent("   Show RecipeType3 in Public Library: " + Properties.Settings.Default.ShowRecipeType3_InPubLib.ToString());
			Logger.LogEvent("   Show RecipeType4 in Public Library: " + Properties.Settings.Default.ShowRecipeType4_InPubLib.ToString());
			Logger.LogEvent("   Show Adobe Missing Messages: " + Properties.Settings.Default.ShowAdobeMissingMessages.ToString());
			Logger.LogEvent("   Default Beer Style (0=Biertypen gids Derek Walsh and 1=BKG v2.3): " + Properties.Settings.Default.DefaultBeerstyle.ToString());
			if (Properties.Settings.Default.KWBGMember)
			{
				Logger.LogEvent("   KWBGMember: " + Properties.Settings.Default.KWBGMember.ToString());
				Logger.LogEvent("   MashKettleMonitoringPath: " + Properties.Settings.Default.MashKettleMonitoringPath.ToString());
			}
			m_booOKPressed = true;
			if (m_RefreshPublicLibrary)
				GlobalVars.RefreshPublicLibrary = true;
			if (m_RefreshRecipeSuggestion)
				GlobalVars.RefreshRecipeSuggestion = true;
			Close();
		}
	}
}
#pragma warning restore IDE1006
