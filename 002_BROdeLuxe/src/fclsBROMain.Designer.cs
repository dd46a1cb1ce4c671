using System;
using System.Linq;
using BRO;

namespace BROdeLuxe
{
    public partial class fclsBROMain
    {
        //
        // NOTE: Routine 'OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime' creeer ik
        //
        private void OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime(
            bool booAskForBoilingTime = false, bool booAskForMinimumWaterThrowRatio = false)
        {
            // Log
            Logger.LogEvent(this.GetType().ToString()
                + ".OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                try
                {
                    timer1.Enabled = false;

                    #region -- Optimaisch; benodigd volume water, L/kg storting --
                    // 1) Welke kooktijd wordt er gewenst?
                    double dblTargetBoilingTime = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Max(HPS => HPS.BoilingTime);
                    if (booAskForBoilingTime)
                    {
                        var s = "";
                        do
                        {
                            s = Microsoft.VisualBasic.Interaction.InputBox(
                                "Voer gewenste kooktijd in (5-120 minuten)."
                                , "BROdeLuxe2 OptiMaischer"
                                , dblTargetBoilingTime.ToString("0"));

                            // Cancel hit
                            if (s.Length == 0)
                            {
                                return;
                            }
                            dblTargetBoilingTime = Convert.ToDouble(s);
                        } while (((Convert.ToDouble(s) < 5) || (Convert.ToDouble(s) > 120)));
                    }

                    double dblMinimumWaterThrowRatio = 2.5;
                    double dblWaterGrainOriginal = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio;
                    if (booAskForMinimumWaterThrowRatio)
                    {
                        var s = "";
                        do
                        {
                            s = Microsoft.VisualBasic.Interaction.InputBox(
                                "Voer minimum beslag dikte in (2-" + (8.0).ToString() + " L/kg)."
                                , "BROdeLuxe2 OptiMaischer"
                                , dblMinimumWaterThrowRatio.ToString());

                            // Cancel hit
                            if (s.Length == 0)
                            {
                                return;
                            }
                            dblMinimumWaterThrowRatio = Convert.ToDouble(s);
                        } while (((Convert.ToDouble(s) < 2) || (Convert.ToDouble(s) > 8)));
                    }

                    double dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimatedOriginal = dblBoilingTimeEstimated;
                    // 1.5) Indien geschat- en gewenste kooktijd erg bij elkaar in de buurt liggen, nadertal 5% van gewenst en geschat-
                    //      kooktijd nagenoeg gelijk; dan geen verdere OptiMaisch
                    if ((100 * (Math.Abs(dblTargetBoilingTime - dblBoilingTimeEstimated) / dblTargetBoilingTime)) <= 5)
                    {
                        MessageToStatusBar("De verwachte kooktijd is nagenoeg de geplande kooktijd; OptiMaisch L/kg storting hoefde niet uitgevoerd te worden.");
                        Logger.LogEvent("OptiMaisch not needed; destination boiling time ~ estimated boiling time.");
                        return;
                    }
                    // 2) Bepaal water storting L/kg beslag om gewenste kooktijd te halen
                    if (dblBoilingTimeEstimated <= dblTargetBoilingTime)
                    {
                        // 2.1) Verhoog L/kg totdat kooktijd behaald is
                        int intEscapeCounter = 0;
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated <= dblTargetBoilingTime) &&
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio > 1.6 &&
                            intEscapeCounter <= 300
                            )
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio += 0.05;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            intEscapeCounter++;
                        }
                        // Log
                        Logger.LogEvent("   Loop Counter/# iterations for BoilingTime <= DestinationBoilingTime: " + intEscapeCounter.ToString());

                        // -- Laatste 0,05 L/kg closing value terugdraaien
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio -= 0.05;
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio < dblMinimumWaterThrowRatio)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio = dblMinimumWaterThrowRatio;
                        }
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    else
                    {
                        // 2.2) Verlaag L/kg totdat kooktijd behaald is
                        int intEscapeCounter = 0;
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated > dblTargetBoilingTime) &&
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio > dblMinimumWaterThrowRatio &&
                            intEscapeCounter <= 300
                            )
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio -= 0.05;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            intEscapeCounter++;
                        }
                        // Log
                        Logger.LogEvent("   Loop Counter/# iterations for BoilingTime > DestinationBoilingTime: " + intEscapeCounter.ToString());

                        // -- Laatste 0,05 L/kg closing value opnieuw erbij optellen
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio += 0.05;
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio < dblMinimumWaterThrowRatio)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio = dblMinimumWaterThrowRatio;
                        }
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    #endregion

                    // Update GUI
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    MessageToStatusBar("Routine OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime optimaized begin L/kg van " +
                        dblWaterGrainOriginal.ToString("0.0") + " naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg.");
                    Logger.LogEvent("Routine OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime optimaized original L/kg from " +
                        dblWaterGrainOriginal.ToString("0.0") + " to " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg.");

                    // -- Is er iets geoptimaliseerd; was het dan wel de moeite waard? Ja; Document als aangepast beschouwen
                    if (dblWaterGrainOriginal != GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio)
                    {
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                        Logger.LogEvent("Flag RecipeChanged set to true.");
                    }
                }
                catch (Exception ex)
                {
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    string strErrMsg = "fclsBROMain.OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime: " + ex.ToString();
                    Logger.LogError(strErrMsg);
                    this.MessageToStatusBar(ERROR_EXCEPTION);

                    // Log
                    Logger.LogEvent("Error in fclsBROMain.OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime! See also Error Log.");
                }
            }
            else
            {
                this.MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        //
        // NOTE: Einde routine 'OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime'
        //

        //
        // NOTE: Routine 'OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime' creeer ik
        //
        private void OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime(
            bool booAskForBoilingTime = false)
        {
            // Log
            Logger.LogEvent(this.GetType().ToString()
                + ".OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                try
                {
                    timer1.Enabled = false;

                    #region -- Optimaisch; benodigd volume water, Spoelen tot, gr Plato --
                    // 1) Welke kooktijd wordt er gewenst?
                    double dblTargetBoilingTime = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Max(HPS => HPS.BoilingTime);
                    if (booAskForBoilingTime)
                    {
                        var s = "";
                        do
                        {
                            s = Microsoft.VisualBasic.Interaction.InputBox(
                                "Voer gewenste kooktijd in (5-120 minuten)."
                                , "BROdeLuxe2 OptiMaischer"
                                , dblTargetBoilingTime.ToString("0"));

                            // Cancel hit
                            if (s.Length == 0)
                            {
                                return;
                            }
                            dblTargetBoilingTime = Convert.ToDouble(s);
                        } while (((Convert.ToDouble(s) < 5) || (Convert.ToDouble(s) > 120)));
                    }

                    double dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimatedOriginal = dblBoilingTimeEstimated;
                    double dblSpargeTillDegreePlatoOriginal = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato;
                    // 1.5) Indien geschat- en gewenste kooktijd erg bij elkaar in de buurt liggen, nadertal 5% van gewenst en geschat-
                    //      kooktijd nagenoeg gelijk; dan geen verdere OptiMaisch
                    if ((100 * (Math.Abs(dblTargetBoilingTime - dblBoilingTimeEstimated) / dblTargetBoilingTime)) <= 5)
                    {
                        MessageToStatusBar("De verwachte kooktijd is nagenoeg de geplande kooktijd; OptiMaisch Spoelen tot 'Plato hoefde niet uitgevoerd te worden.");
                        Logger.LogEvent("OptiMaisch not needed; destination boiling time ~ estimated boiling time.");
                        return;
                    }
                    // 2) Bepaal spoelen tot 'Plato om gewenste kooktijd te halen
                    if (dblBoilingTimeEstimated <= dblTargetBoilingTime)
                    {
                        // 2.1) Verlaag 'Plato totdat kooktijd behaald is
                        int intEscapeCounter = 0;
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated <= dblTargetBoilingTime) &&
                            (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato >= 3.0) &&
                            intEscapeCounter <= 300
                            )
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato -= 0.1;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            intEscapeCounter++;
                        }
                        // Log
                        Logger.LogEvent("   Loop Counter/# iterations for BoilingTime <= DestinationBoilingTime: " + intEscapeCounter.ToString());

                        // -- Laatste 0,1 'Plato closing value terugdraaien
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato += 0.1;
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato < 3.0)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = 3.0;
                        }
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    else
                    {
                        // 2.2) Verhoog 'Plato totdat kooktijd behaald is
                        int intEscapeCounter = 0;
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated > dblTargetBoilingTime) &&
                            (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato >= 3.0) &&
                            intEscapeCounter <= 300
                            )
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato += 0.1;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            intEscapeCounter++;
                        }
                        // Log
                        Logger.LogEvent("   Loop Counter/# iterations for BoilingTime > DestinationBoilingTime: " + intEscapeCounter.ToString());

                        // -- Laatste 0,1 'Plato closing value weer aftrekken
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato -= 0.1;
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato < 3.0)
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato = 3.0;
                        }
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    #endregion

                    // Update GUI
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    MessageToStatusBar("Routine OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime optimaized begin Spoelen tot 'Plato van " +
                        dblSpargeTillDegreePlatoOriginal.ToString("0.0") + " naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0") + " 'Plato.");
                    Logger.LogEvent("Routine OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime optimaized Sparge Till Degree Plato from " +
                        dblSpargeTillDegreePlatoOriginal.ToString("0.0") + " to " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0") + " 'Plato.");

                    // -- Is er iets geoptimaliseerd; was het dan wel de moeite waard? Ja; Document als aangepast beschouwen
                    if (dblSpargeTillDegreePlatoOriginal != GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato)
                    {
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                        Logger.LogEvent("Flag RecipeChanged set to true.");
                    }
                }
                catch (Exception ex)
                {
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    string strErrMsg = "fclsBROMain.OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime: " + ex.ToString();
                    Logger.LogError(strErrMsg);
                    this.MessageToStatusBar(ERROR_EXCEPTION);

                    // Log
                    Logger.LogEvent("Error in fclsBROMain.OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime! See also Error Log.");
                }
            }
            else
            {
                this.MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        //
        // NOTE: Einde routine 'OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime'
        //

        //
        // NOTE: Routine 'OptiMaizeWaterBill' creeer ik
        //
        private void OptiMaizeWaterBill(
            bool booAskForBoilingTime = false, bool booAskForMinimumWaterThrowRatio = false)
        {
            // Log
            Logger.LogEvent(this.GetType().ToString()
                + ".OptiMaizeWaterBill fired.");

            MessageToStatusBar("");

            if (GlobalVars.NumberOfLoadedRecipes != 0)
            {
                try
                {
                    timer1.Enabled = false;
                    #region -- Optimaisch op water L/kg en Spoelen tot 'Plato --
                    double dblTargetBoilingTime = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Max(HPS => HPS.BoilingTime);
                    if (booAskForBoilingTime)
                    {
                        var s = "";
                        do
                        {
                            s = Microsoft.VisualBasic.Interaction.InputBox(
                                "Voer gewenste kooktijd in (5-120 minuten)."
                                , "BROdeLuxe2 OptiMaischer"
                                , dblTargetBoilingTime.ToString("0"));

                            // Avoid cancel/close button hit
                            if (s.Length == 0)
                            {
                                return;
                            }
                            dblTargetBoilingTime = Convert.ToDouble(s);
                        } while ((Convert.ToDouble(s) < 5) || Convert.ToDouble(s) > 120);
                    }

                    double dblMinimumWaterThrowRatio = 2.5;
                    double dblWaterGrainOriginal = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio;
                    if (booAskForMinimumWaterThrowRatio)
                    {
                        var s = "";
                        do
                        {
                            s = Microsoft.VisualBasic.Interaction.InputBox(
                                "Voer minimum beslag dikte in (2-" + (8.0).ToString() + " L/kg)."
                                , "BROdeLuxe2 OptiMaischer"
                                , dblMinimumWaterThrowRatio.ToString());

                            // Avoid cancel/close button hit
                            if (s.Length == 0)
                            {
                                return;
                            }
                            dblMinimumWaterThrowRatio = Convert.ToDouble(s);
                        } while ((Convert.ToDouble(s) < 2) || Convert.ToDouble(s) > 8);
                    }

                    double dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    double dblBoilingTimeEstimatedOriginal = dblBoilingTimeEstimated;

                    // 2) Bepaal water storting L/kg beslag om gewenste kooktijd te halen
                    if (dblBoilingTimeEstimated <= dblTargetBoilingTime)
                    {
                        // 2.1) Verhoog L/kg totdat kooktijd behaald is
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated <= dblTargetBoilingTime) &&
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio > 1.6
                            )
                        {
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio += 0.05;
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            if (dblMashingVolume >= (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun))
                            {
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume -= 5.0;
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                    Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                                dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            }
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                        }
                        // -- Laatste 0,05 L/kg closing value terugdraaien
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio -= 0.05;
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    else
                    {
                        // 2.2) Verlaag L/kg of verhoog Spoelen tot 'Plato totdat kooktijd behaald is
                        while (
                            ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen +
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) <
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle) &&
                            (dblMashingVolume < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun) &&
                            (dblBoilingTimeEstimated > dblTargetBoilingTime) &&
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio >= dblMinimumWaterThrowRatio
                            )
                        {
                            // NOTE: Zolang de kooktijd niet boven de oorspronkelijke schatting uitkomt en de L/kg
                            //       boven het minimum ligt, wordt de L/kg verlaagd;
                            //       ELSE; met Spoelen tot 'Plato op kooktijd uitkomen
                            if ((dblBoilingTimeEstimated <= dblBoilingTimeEstimatedOriginal) &&
                                (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio > dblMinimumWaterThrowRatio)
                                )
                            {
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio -= 0.05;
                            }
                            else
                            {
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato += 0.1;
                            }
                            GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                            GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            if (dblMashingVolume >= (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun))
                            {
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume -= 5.0;
                                GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato =
                                    Conversions.Convert_SG_Plato(Convert.ToDouble(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort));
                                GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                                dblMashingVolume = Calculations.MashVolume(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                            }
                            dblBoilingTimeEstimated = Calculations.BoilingTimeBasedOnEvaporation(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                        }
                        // -- Laatste 0,05 L/kg closing value opnieuw erbij optellen
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio += 0.05;
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato = Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
                        GlobalVars.Recipes[GlobalVars.RecipeIndex] = Calculations.CalculateRecipe(GlobalVars.Recipes[GlobalVars.RecipeIndex]);
                    }
                    #endregion

                    // Update GUI
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    MessageToStatusBar("Routine OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime optimaized begin L/kg van " +
                        dblWaterGrainOriginal.ToString("0.0") + " naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg.");
                    Logger.LogEvent("Routine OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime optimaized original L/kg from " +
                        dblWaterGrainOriginal.ToString("0.0") + " to " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg.");

                    // -- Is er iets geoptimaliseerd; was het dan wel de moeite waard? Ja; Document als aangepast beschouwen
                    if (dblWaterGrainOriginal != GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio)
                    {
                        GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeChanged = true;
                        Logger.LogEvent("Flag RecipeChanged set to true.");
                    }
                }
                catch (Exception ex)
                {
                    GlobalVars.UpdateRecipeGUI = true;
                    timer1.Enabled = true;
                    string strErrMsg = "fclsBROMain.OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime: " + ex.ToString();
                    Logger.LogError(strErrMsg);
                    this.MessageToStatusBar(ERROR_EXCEPTION);

                    // Log
                    Logger.LogEvent("Error in fclsBROMain.OptiMaizeWaterThrowRatioToFulfillDefinedBoilingTime! See also Error Log.");
                }
            }
            else
            {
                this.MessageToStatusBar(INFO_NORECIPEISLOADED);
            }
        }
        //
        // NOTE: Einde routine 'OptiMaizeWaterBill'
        //

        //
        // NOTE: Routine 'MaxiMaizeVolumeAndOptiMaizeWater' creeer ik
        //
        private void MaxiMaizeVolumeAndOptiMaizeWater()
        {
            // Log
            Logger.LogEvent(this.GetType().ToString()
                + ".MaxiMaizeVolumeAndOptiMaizeWater fired.");

            MessageToStatusBar("");

            OptiMaizeWaterBill(true, true);
            MaxiMaischVolume();
            OptiMaizeWaterSpoelenTotToFulfillDefinedBoilingTime(false);
        }
        //
        // NOTE: Einde routine 'MaxiMaizeVolumeAndOptiMaizeWater'
        //
    }
}
