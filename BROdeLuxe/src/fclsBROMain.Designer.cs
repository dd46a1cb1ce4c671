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
                                timer1.Enabled = true;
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
                                timer1.Enabled = true;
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
                        timer1.Enabled = true;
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
                                timer1.Enabled = true;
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
                        timer1.Enabled = true;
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
                                timer1.Enabled = true;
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
                                timer1.Enabled = true;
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

        /// <summary>
        /// Creates the controls and components of the main form, lays them out and wires their
        /// event handlers. The constructor calls it before InitializeBROdeLuxe, which uses them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.mnuOpenRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSaveRecipeAs = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImportRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExit = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecipeSuggestion = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecipeWizzard = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShoppingList = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBrewCosts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptiMaischer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRecipeExpert = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuInstellingen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDataBaseMaintenance = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_BeerTypes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Fermentables = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Hops = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Yeasts = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Additives = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBROdeLuxeOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenBROdeLuxeOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDownLoadPublicRecipes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpenHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBROdeLuxeUpdate = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBROdeLuxeAnalytics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.ofdOpenRecipe = new System.Windows.Forms.OpenFileDialog();
            this.mnuCloseRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptions = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGeneral = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuObjectives = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuNewRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.mnuThrow = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMash = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHops = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAdditives = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuYeast = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEvaluation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCharacteristics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSysParms = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWater = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSparge = new System.Windows.Forms.ToolStripMenuItem();
            this.imageListTreeView = new System.Windows.Forms.ImageList(this.components);
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.sfdSaveRecipe = new System.Windows.Forms.SaveFileDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.mnuRecentFiles = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCloseAllRecipes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCalculatorHopopslag = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHopPartitionMagic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContinueHoppen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConversieSuikerconcentraties = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuHoeveelheidSuikerTerAfvulling = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBepalingEindbestemmingNaSpoelen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_BrewWater = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEmailRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.newToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.openToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.saveToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.printToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.HelpToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.RecipeSuggestionToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SaveAsToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.EmailToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ExitToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.CloseToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.CloseAllToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.WizardToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ShoppingListToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BrewCostsToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BROAnalyticsToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.HopStorageToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.OptionsToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.AboutToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mnuDB_Brewers = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_BottleVolumes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuContact = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKWBG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuToMashKettleControl = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBrewForm = new System.Windows.Forms.ToolStripMenuItem();
            this.tmrAutoSave = new System.Windows.Forms.Timer(this.components);
            this.toolStripStatusLabelMemoryUsed = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuShowLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuShowErrorLog = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
            this.BROdeLuxeOnline = new System.Windows.Forms.ToolStripButton();
            this.DownloadPublicRecipes = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
            this.KWBGMember = new System.Windows.Forms.ToolStripButton();
            this.Contact = new System.Windows.Forms.ToolStripButton();
            this.ConversionSugearConcentrations = new System.Windows.Forms.ToolStripButton();
            this.mnuMaxiMaischVolume = new System.Windows.Forms.ToolStripMenuItem();
            this.btmM_LoadedRecipes = new System.Windows.Forms.Button();
            this.mnuConvertRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOptiMaizeWaterThrowRatio = new System.Windows.Forms.ToolStripMenuItem();
            this.btnM_RecipesPersonalDB = new System.Windows.Forms.Button();
            this.btnM_RecipeSuggestion = new System.Windows.Forms.Button();
            this.mnuOptimaizeWaterSpoelenTot = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAddRecipe2PDB = new System.Windows.Forms.ToolStripMenuItem();
            this.Add2PDBToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mnuRecipeFromPDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator20 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuMaximumVolumePlusWater = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuWaterBeslagRatioPlusDoelstelling = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator21 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuHelpBROdeLuxeOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBROdeLuxeOnlineHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator22 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuKeuringsFormulier = new System.Windows.Forms.ToolStripMenuItem();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.toolStripSeparator23 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStopWatch = new System.Windows.Forms.ToolStripMenuItem();
            this.StopWatchToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator24 = new System.Windows.Forms.ToolStripSeparator();
            this.mnupH = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCopyRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.CopyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnuSetReadOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.SetReadOnlyToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.HopPartitionMagicToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.ContinuousHoppingToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.HowMuchSugarToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.pHToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.KeuringsFormulierToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnuWWWBRODELUXENL = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.tsmInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmWebsiteBROdeLuxe2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator26 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator25 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmBROdeLuxeOnline = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator27 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmContact = new System.Windows.Forms.ToolStripMenuItem();
            this.cmsRecipe = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmEmailRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmReadOnly = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmDuplicateRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator28 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmExit2 = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmNewrecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmOpenRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmShoppingList = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmCloseAllRecipes = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveRecipe = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmSaveRecipeAs = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmBrewCosts = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmAddRecipe2PDB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnergyUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator29 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDB_Merge_PDBs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRefractoMeter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator31 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDB_PDB = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator30 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuDB_Info = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_BrewEquipment = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Inventory = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator32 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmShowRecipeInNotePad = new System.Windows.Forms.ToolStripMenuItem();
            this.ShowRecipeInNotepadToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsmUploadFTP = new System.Windows.Forms.ToolStripMenuItem();
            this.btnM_PublicLibrary = new System.Windows.Forms.Button();
            this.mnuShowRecipeInNotePad = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuUploadFTP = new System.Windows.Forms.ToolStripMenuItem();
            this.UploadFTPtoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mnuSDK = new System.Windows.Forms.ToolStripMenuItem();
            this.SDKToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsmSDK = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabelDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuSkins = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkinFermentables = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkinBROdeLuxeClassic = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkinWater = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkinHop = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSkinYeast = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.mnuAlcoholAndAttenuation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEBCEstimation = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator33 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuExportRecipeAsRTF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportRecipeAsHTM = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportRecipeAsXLS = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripStatusLabelMessages = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabelFTP = new System.Windows.Forms.ToolStripStatusLabel();
            this.mnuDBDeviations = new System.Windows.Forms.ToolStripMenuItem();
            this.EBCEstimationStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.EnergyUsageToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.tsmEnergyUsage = new System.Windows.Forms.ToolStripMenuItem();
            this.AlcoholAndAttenuationToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.mnuQuickStart = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQS_Basics = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQS_Recipes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuVolumeInVessel = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator34 = new System.Windows.Forms.ToolStripSeparator();
            this.ViVtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnuQS_DB = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQS_Tools = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQS_TaT = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator35 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuYeastManagement = new System.Windows.Forms.ToolStripMenuItem();
            this.YMtoolStripButton = new System.Windows.Forms.ToolStripButton();
            this.mnuLatestNews = new System.Windows.Forms.ToolStripMenuItem();
            this.LatestNewsToolStripButton = new System.Windows.Forms.ToolStripButton();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.mnuDB_Fruits = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuQS_AfterInstallation = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCO2Production = new System.Windows.Forms.ToolStripMenuItem();
            this.CO2ProdToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.BepalingEindbestemmingNaSpoelenToolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.BROdeLuxeWebsitetoolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator36 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBierStijlen = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBS_BKG = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBS_BJCP = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuBS_BA = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_Sweeteners = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDB_MeadTypes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFermentationAging = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.cmsRecipe.SuspendLayout();
            this.cmsNotify.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuFile,
            this.mnuRecipe,
            this.mnuTools,
            this.mnuInstellingen,
            this.mnuBROdeLuxeOnline,
            this.mnuKWBG,
            this.mnuHelp});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.TabIndex = 0;
            // 
            // mnuFile
            // 
            this.mnuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNewRecipe,
            this.mnuOpenRecipe,
            this.mnuCloseRecipe,
            this.mnuCloseAllRecipes,
            this.toolStripSeparator1,
            this.mnuSaveRecipe,
            this.mnuSaveRecipeAs,
            this.toolStripSeparator2,
            this.mnuCopyRecipe,
            this.mnuSetReadOnly,
            this.mnuAddRecipe2PDB,
            this.mnuShowRecipeInNotePad,
            this.mnuUploadFTP,
            this.mnuEmailRecipe,
            this.toolStripSeparator3,
            this.mnuImportRecipe,
            this.mnuExportRecipe,
            this.mnuConvertRecipe,
            this.toolStripSeparator4,
            this.mnuPrint,
            this.toolStripSeparator8,
            this.mnuRecentFiles,
            this.toolStripSeparator5,
            this.mnuExit});
            this.mnuFile.Name = "mnuFile";
            this.mnuFile.Text = "&Bestand";
            // 
            // mnuNewRecipe
            // 
            this.mnuNewRecipe.Name = "mnuNewRecipe";
            this.mnuNewRecipe.Text = "Nieuw Recept";
            this.mnuNewRecipe.Click += new System.EventHandler(this.mnuNewRecipe_Click);
            // 
            // mnuOpenRecipe
            // 
            this.mnuOpenRecipe.Name = "mnuOpenRecipe";
            this.mnuOpenRecipe.Text = "Open Recept...";
            this.mnuOpenRecipe.Click += new System.EventHandler(this.mnuOpenRecipe_Click);
            // 
            // mnuCloseRecipe
            // 
            this.mnuCloseRecipe.Name = "mnuCloseRecipe";
            this.mnuCloseRecipe.Text = "Recept Sluiten";
            this.mnuCloseRecipe.Click += new System.EventHandler(this.mnuCloseRecipe_Click);
            // 
            // mnuCloseAllRecipes
            // 
            this.mnuCloseAllRecipes.Name = "mnuCloseAllRecipes";
            this.mnuCloseAllRecipes.Text = "Alle Recepten Sluiten";
            this.mnuCloseAllRecipes.Click += new System.EventHandler(this.mnuCloseAllRecipes_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // mnuSaveRecipe
            // 
            this.mnuSaveRecipe.Name = "mnuSaveRecipe";
            this.mnuSaveRecipe.Text = "Recept Opslaan";
            this.mnuSaveRecipe.Click += new System.EventHandler(this.mnuSaveRecipe_Click);
            // 
            // mnuSaveRecipeAs
            // 
            this.mnuSaveRecipeAs.Name = "mnuSaveRecipeAs";
            this.mnuSaveRecipeAs.Text = "Recept Opslaan als...";
            this.mnuSaveRecipeAs.Click += new System.EventHandler(this.mnuSaveRecipeAs_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // mnuCopyRecipe
            // 
            this.mnuCopyRecipe.Name = "mnuCopyRecipe";
            this.mnuCopyRecipe.Text = "Recept Kopieren";
            this.mnuCopyRecipe.Click += new System.EventHandler(this.mnuCopyRecipe_Click);
            // 
            // mnuSetReadOnly
            // 
            this.mnuSetReadOnly.Name = "mnuSetReadOnly";
            this.mnuSetReadOnly.Text = "Recept Read Only maken";
            this.mnuSetReadOnly.Click += new System.EventHandler(this.mnuSetReadOnly_Click);
            // 
            // mnuAddRecipe2PDB
            // 
            this.mnuAddRecipe2PDB.Name = "mnuAddRecipe2PDB";
            this.mnuAddRecipe2PDB.Text = "Recept toevoegen aan Persoonlijke Database";
            this.mnuAddRecipe2PDB.Click += new System.EventHandler(this.mnuAddRecipe2PDB_Click);
            // 
            // mnuShowRecipeInNotePad
            // 
            this.mnuShowRecipeInNotePad.Name = "mnuShowRecipeInNotePad";
            this.mnuShowRecipeInNotePad.Text = "Recept tonen in Notepad";
            this.mnuShowRecipeInNotePad.Click += new System.EventHandler(this.mnuShowRecipeInNotePad_Click);
            // 
            // mnuUploadFTP
            // 
            this.mnuUploadFTP.Name = "mnuUploadFTP";
            this.mnuUploadFTP.Text = "Recept uploaden naar Public Library";
            this.mnuUploadFTP.Click += new System.EventHandler(this.mnuUploadFTP_Click);
            // 
            // mnuEmailRecipe
            // 
            this.mnuEmailRecipe.Name = "mnuEmailRecipe";
            this.mnuEmailRecipe.Text = "Email Recept...";
            this.mnuEmailRecipe.Click += new System.EventHandler(this.mnuEmailRecipe_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // mnuImportRecipe
            // 
            this.mnuImportRecipe.Name = "mnuImportRecipe";
            this.mnuImportRecipe.Text = "Importeer Recept";
            this.mnuImportRecipe.Click += new System.EventHandler(this.mnuImportRecipe_Click);
            // 
            // mnuExportRecipe
            // 
            this.mnuExportRecipe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuExportRecipeAsRTF,
            this.mnuExportRecipeAsHTM,
            this.mnuExportRecipeAsXLS});
            this.mnuExportRecipe.Name = "mnuExportRecipe";
            this.mnuExportRecipe.Text = "Exporteer Recept";
            this.mnuExportRecipe.Click += new System.EventHandler(this.mnuExportRecipe_Click);
            // 
            // mnuExportRecipeAsRTF
            // 
            this.mnuExportRecipeAsRTF.Name = "mnuExportRecipeAsRTF";
            this.mnuExportRecipeAsRTF.Text = "als RTF bestand";
            this.mnuExportRecipeAsRTF.Click += new System.EventHandler(this.mnuExportRecipeAsRTF_Click);
            // 
            // mnuExportRecipeAsHTM
            // 
            this.mnuExportRecipeAsHTM.Name = "mnuExportRecipeAsHTM";
            this.mnuExportRecipeAsHTM.Text = "als HTM bestand";
            this.mnuExportRecipeAsHTM.Click += new System.EventHandler(this.mnuExportRecipeAsHTM_Click);
            // 
            // mnuExportRecipeAsXLS
            // 
            this.mnuExportRecipeAsXLS.Name = "mnuExportRecipeAsXLS";
            this.mnuExportRecipeAsXLS.Text = "als XLS bestand";
            // 
            // mnuConvertRecipe
            // 
            this.mnuConvertRecipe.Name = "mnuConvertRecipe";
            this.mnuConvertRecipe.Text = "Converteer Recept...";
            this.mnuConvertRecipe.Click += new System.EventHandler(this.mnuConvertRecipe_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // mnuPrint
            // 
            this.mnuPrint.Name = "mnuPrint";
            this.mnuPrint.Text = "Afdrukken...";
            this.mnuPrint.Click += new System.EventHandler(this.mnuPrint_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            // 
            // mnuRecentFiles
            // 
            this.mnuRecentFiles.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.mnuRecentFiles.Name = "mnuRecentFiles";
            this.mnuRecentFiles.Text = "Meest Recente Bestanden";
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Text = "(leeg)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // mnuExit
            // 
            this.mnuExit.Name = "mnuExit";
            this.mnuExit.Text = "Afsluiten";
            this.mnuExit.Click += new System.EventHandler(this.mnuExit_Click);
            // 
            // mnuRecipe
            // 
            this.mnuRecipe.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSysParms,
            this.mnuGeneral,
            this.mnuObjectives,
            this.mnuThrow,
            this.mnuWater,
            this.mnuMash,
            this.mnuSparge,
            this.mnuHops,
            this.mnuAdditives,
            this.mnuYeast,
            this.mnuFermentationAging,
            this.mnuEvaluation,
            this.mnuCharacteristics,
            this.toolStripSeparator6,
            this.mnuRecipeWizzard,
            this.mnuRecipeSuggestion,
            this.mnuRecipeFromPDB,
            this.mnuRecipeExpert,
            this.mnuOptiMaischer,
            this.toolStripSeparator7,
            this.mnuShoppingList,
            this.mnuBrewCosts,
            this.mnuEnergyUsage});
            this.mnuRecipe.Name = "mnuRecipe";
            this.mnuRecipe.Text = "&Recept";
            // 
            // mnuSysParms
            // 
            this.mnuSysParms.Name = "mnuSysParms";
            this.mnuSysParms.Text = "Systeem Parameters";
            this.mnuSysParms.Click += new System.EventHandler(this.mnuSysParms_Click);
            // 
            // mnuGeneral
            // 
            this.mnuGeneral.Name = "mnuGeneral";
            this.mnuGeneral.Text = "Algemeen";
            this.mnuGeneral.Click += new System.EventHandler(this.mnuGeneral_Click);
            // 
            // mnuObjectives
            // 
            this.mnuObjectives.Name = "mnuObjectives";
            this.mnuObjectives.Text = "Doelstellingen";
            this.mnuObjectives.Click += new System.EventHandler(this.mnuObjectives_Click);
            // 
            // mnuThrow
            // 
            this.mnuThrow.Name = "mnuThrow";
            this.mnuThrow.Text = "Storting";
            this.mnuThrow.Click += new System.EventHandler(this.mnuThrow_Click);
            // 
            // mnuWater
            // 
            this.mnuWater.Name = "mnuWater";
            this.mnuWater.Text = "Water";
            this.mnuWater.Click += new System.EventHandler(this.mnuWater_Click);
            // 
            // mnuMash
            // 
            this.mnuMash.Name = "mnuMash";
            this.mnuMash.Text = "Maischschema";
            this.mnuMash.Click += new System.EventHandler(this.mnuMash_Click);
            // 
            // mnuSparge
            // 
            this.mnuSparge.Name = "mnuSparge";
            this.mnuSparge.Text = "Spoelen";
            this.mnuSparge.Click += new System.EventHandler(this.mnuSparge_Click);
            // 
            // mnuHops
            // 
            this.mnuHops.Name = "mnuHops";
            this.mnuHops.Text = "Hopgift";
            this.mnuHops.Click += new System.EventHandler(this.mnuHops_Click);
            // 
            // mnuAdditives
            // 
            this.mnuAdditives.Name = "mnuAdditives";
            this.mnuAdditives.Text = "Additieven";
            this.mnuAdditives.Click += new System.EventHandler(this.mnuAdditives_Click);
            // 
            // mnuYeast
            // 
            this.mnuYeast.Name = "mnuYeast";
            this.mnuYeast.Text = "Gist";
            this.mnuYeast.Click += new System.EventHandler(this.mnuYeast_Click);
            // 
            // mnuFermentationAging
            // 
            this.mnuFermentationAging.Name = "mnuFermentationAging";
            this.mnuFermentationAging.Text = "Fermentatie en Lageren";
            this.mnuFermentationAging.Click += new System.EventHandler(this.mnuFermentationAging_Click);
            // 
            // mnuEvaluation
            // 
            this.mnuEvaluation.Name = "mnuEvaluation";
            this.mnuEvaluation.Text = "Evaluatie";
            this.mnuEvaluation.Click += new System.EventHandler(this.mnuEvaluation_Click);
            // 
            // mnuCharacteristics
            // 
            this.mnuCharacteristics.Name = "mnuCharacteristics";
            this.mnuCharacteristics.Text = "Karakteristieken";
            this.mnuCharacteristics.Click += new System.EventHandler(this.mnuCharacteristics_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // mnuRecipeWizzard
            // 
            this.mnuRecipeWizzard.Name = "mnuRecipeWizzard";
            this.mnuRecipeWizzard.Text = "Recept Wizard";
            this.mnuRecipeWizzard.Click += new System.EventHandler(this.mnuRecipeWizzard_Click);
            // 
            // mnuRecipeSuggestion
            // 
            this.mnuRecipeSuggestion.Name = "mnuRecipeSuggestion";
            this.mnuRecipeSuggestion.Text = "Recept Suggestie...";
            this.mnuRecipeSuggestion.Click += new System.EventHandler(this.mnuRecipeSuggestion_Click);
            // 
            // mnuRecipeFromPDB
            // 
            this.mnuRecipeFromPDB.Name = "mnuRecipeFromPDB";
            this.mnuRecipeFromPDB.Text = "Recepten uit Persoonlijke Database...";
            this.mnuRecipeFromPDB.Click += new System.EventHandler(this.mnuRecipeFromPDB_Click);
            // 
            // mnuRecipeExpert
            // 
            this.mnuRecipeExpert.Name = "mnuRecipeExpert";
            this.mnuRecipeExpert.Text = "Recept Expert";
            this.mnuRecipeExpert.Click += new System.EventHandler(this.mnuRecipeExpert_Click);
            // 
            // mnuOptiMaischer
            // 
            this.mnuOptiMaischer.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuMaxiMaischVolume,
            this.mnuOptiMaizeWaterThrowRatio,
            this.mnuOptimaizeWaterSpoelenTot,
            this.toolStripSeparator20,
            this.mnuMaximumVolumePlusWater,
            this.mnuWaterBeslagRatioPlusDoelstelling});
            this.mnuOptiMaischer.Name = "mnuOptiMaischer";
            this.mnuOptiMaischer.Text = "OptiMaischer";
            this.mnuOptiMaischer.Click += new System.EventHandler(this.mnuOptiMaischer_Click);
            // 
            // mnuMaxiMaischVolume
            // 
            this.mnuMaxiMaischVolume.Name = "mnuMaxiMaischVolume";
            this.mnuMaxiMaischVolume.Text = "MaxiMaisch Volume";
            this.mnuMaxiMaischVolume.Click += new System.EventHandler(this.mnuMaxiMaischVolume_Click);
            // 
            // mnuOptiMaizeWaterThrowRatio
            // 
            this.mnuOptiMaizeWaterThrowRatio.Name = "mnuOptiMaizeWaterThrowRatio";
            this.mnuOptiMaizeWaterThrowRatio.Text = "OptiMaisch L/kg Storting";
            this.mnuOptiMaizeWaterThrowRatio.Click += new System.EventHandler(this.mnuOptiMaizeWaterThrowRatio_Click);
            // 
            // mnuOptimaizeWaterSpoelenTot
            // 
            this.mnuOptimaizeWaterSpoelenTot.Name = "mnuOptimaizeWaterSpoelenTot";
            this.mnuOptimaizeWaterSpoelenTot.Text = "OptiMaisch Spoelen tot 'Plato";
            this.mnuOptimaizeWaterSpoelenTot.Click += new System.EventHandler(this.mnuOptimaizeWaterSpoelenTot_Click);
            // 
            // toolStripSeparator20
            // 
            this.toolStripSeparator20.Name = "toolStripSeparator20";
            // 
            // mnuMaximumVolumePlusWater
            // 
            this.mnuMaximumVolumePlusWater.Name = "mnuMaximumVolumePlusWater";
            this.mnuMaximumVolumePlusWater.Text = "Maximum Volume plus Water";
            this.mnuMaximumVolumePlusWater.Click += new System.EventHandler(this.mnuMaximumVolumePlusWater_Click);
            // 
            // mnuWaterBeslagRatioPlusDoelstelling
            // 
            this.mnuWaterBeslagRatioPlusDoelstelling.Name = "mnuWaterBeslagRatioPlusDoelstelling";
            this.mnuWaterBeslagRatioPlusDoelstelling.Text = "Water/Beslag Ratio plus Doelstelling";
            this.mnuWaterBeslagRatioPlusDoelstelling.Click += new System.EventHandler(this.mnuWaterBeslagRatioPlusDoelstelling_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            // 
            // mnuShoppingList
            // 
            this.mnuShoppingList.Name = "mnuShoppingList";
            this.mnuShoppingList.Text = "Boodschappenlijst";
            this.mnuShoppingList.Click += new System.EventHandler(this.mnuShoppingList_Click);
            // 
            // mnuBrewCosts
            // 
            this.mnuBrewCosts.Name = "mnuBrewCosts";
            this.mnuBrewCosts.Text = "Brouwkosten";
            this.mnuBrewCosts.Click += new System.EventHandler(this.mnuBrewCosts_Click);
            // 
            // mnuEnergyUsage
            // 
            this.mnuEnergyUsage.Name = "mnuEnergyUsage";
            this.mnuEnergyUsage.Text = "Energieverbruik";
            this.mnuEnergyUsage.Click += new System.EventHandler(this.mnuEnergyUsage_Click);
            // 
            // mnuTools
            // 
            this.mnuTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuCalculatorHopopslag,
            this.mnuHopPartitionMagic,
            this.mnuContinueHoppen,
            this.toolStripSeparator12,
            this.mnuConversieSuikerconcentraties,
            this.mnuRefractoMeter,
            this.mnuHoeveelheidSuikerTerAfvulling,
            this.mnuAlcoholAndAttenuation,
            this.mnuCO2Production,
            this.mnuEBCEstimation,
            this.mnuBepalingEindbestemmingNaSpoelen,
            this.mnupH,
            this.mnuVolumeInVessel,
            this.mnuYeastManagement,
            this.toolStripSeparator13,
            this.mnuKeuringsFormulier,
            this.mnuStopWatch});
            this.mnuTools.Name = "mnuTools";
            this.mnuTools.Text = "&Tools";
            // 
            // mnuCalculatorHopopslag
            // 
            this.mnuCalculatorHopopslag.Name = "mnuCalculatorHopopslag";
            this.mnuCalculatorHopopslag.Text = "Calculator Hopopslag";
            this.mnuCalculatorHopopslag.Click += new System.EventHandler(this.mnuCalculatorHopopslag_Click);
            // 
            // mnuHopPartitionMagic
            // 
            this.mnuHopPartitionMagic.Name = "mnuHopPartitionMagic";
            this.mnuHopPartitionMagic.Text = "Hop Partition Magic";
            this.mnuHopPartitionMagic.Click += new System.EventHandler(this.mnuHopPartitionMagic_Click);
            // 
            // mnuContinueHoppen
            // 
            this.mnuContinueHoppen.Name = "mnuContinueHoppen";
            this.mnuContinueHoppen.Text = "Continu Hoppen";
            this.mnuContinueHoppen.Click += new System.EventHandler(this.mnuContinueHoppen_Click);
            // 
            // toolStripSeparator12
            // 
            this.toolStripSeparator12.Name = "toolStripSeparator12";
            // 
            // mnuConversieSuikerconcentraties
            // 
            this.mnuConversieSuikerconcentraties.Name = "mnuConversieSuikerconcentraties";
            this.mnuConversieSuikerconcentraties.Text = "Conversie Suikerconcentraties";
            this.mnuConversieSuikerconcentraties.Click += new System.EventHandler(this.mnuConversieSuikerconcentraties_Click);
            // 
            // mnuRefractoMeter
            // 
            this.mnuRefractoMeter.Name = "mnuRefractoMeter";
            this.mnuRefractoMeter.Text = "Refractometer Metingen";
            this.mnuRefractoMeter.Click += new System.EventHandler(this.mnuRefractoMeter_Click);
            // 
            // mnuHoeveelheidSuikerTerAfvulling
            // 
            this.mnuHoeveelheidSuikerTerAfvulling.Name = "mnuHoeveelheidSuikerTerAfvulling";
            this.mnuHoeveelheidSuikerTerAfvulling.Text = "Hoeveelheid Suiker ter Afvulling";
            this.mnuHoeveelheidSuikerTerAfvulling.Click += new System.EventHandler(this.mnuHoeveelheidSuikerTerAfvulling_Click);
            // 
            // mnuAlcoholAndAttenuation
            // 
            this.mnuAlcoholAndAttenuation.Name = "mnuAlcoholAndAttenuation";
            this.mnuAlcoholAndAttenuation.Text = "Schatting Percentage Alcohol en Vergistingsgraad";
            this.mnuAlcoholAndAttenuation.Click += new System.EventHandler(this.mnuAlcoholAndAttenuation_Click);
            // 
            // mnuCO2Production
            // 
            this.mnuCO2Production.Name = "mnuCO2Production";
            this.mnuCO2Production.Text = "Koolzuur Productie";
            this.mnuCO2Production.Click += new System.EventHandler(this.mnuCO2Production_Click);
            // 
            // mnuEBCEstimation
            // 
            this.mnuEBCEstimation.Name = "mnuEBCEstimation";
            this.mnuEBCEstimation.Text = "Schatting Bierkleur (EBC)";
            this.mnuEBCEstimation.Click += new System.EventHandler(this.mnuEBCEstimation_Click);
            // 
            // mnuBepalingEindbestemmingNaSpoelen
            // 
            this.mnuBepalingEindbestemmingNaSpoelen.Name = "mnuBepalingEindbestemmingNaSpoelen";
            this.mnuBepalingEindbestemmingNaSpoelen.Text = "Bepaling Eindbestemming na Spoelen";
            this.mnuBepalingEindbestemmingNaSpoelen.Click += new System.EventHandler(this.mnuBepalingEindbestemmingNaSpoelen_Click);
            // 
            // mnupH
            // 
            this.mnupH.Name = "mnupH";
            this.mnupH.Text = "pH Aanpassing Spoelwater";
            this.mnupH.Click += new System.EventHandler(this.mnupH_Click);
            // 
            // mnuVolumeInVessel
            // 
            this.mnuVolumeInVessel.Name = "mnuVolumeInVessel";
            this.mnuVolumeInVessel.Text = "Volume in Cylindrisch Vat";
            this.mnuVolumeInVessel.Click += new System.EventHandler(this.mnuVolumeInVessel_Click);
            // 
            // mnuYeastManagement
            // 
            this.mnuYeastManagement.Name = "mnuYeastManagement";
            this.mnuYeastManagement.Text = "Gist Management";
            this.mnuYeastManagement.Click += new System.EventHandler(this.mnuYeastManagement_Click);
            // 
            // toolStripSeparator13
            // 
            this.toolStripSeparator13.Name = "toolStripSeparator13";
            // 
            // mnuKeuringsFormulier
            // 
            this.mnuKeuringsFormulier.Name = "mnuKeuringsFormulier";
            this.mnuKeuringsFormulier.Text = "Keuringsformulier";
            this.mnuKeuringsFormulier.Click += new System.EventHandler(this.mnuKeuringsFormulier_Click);
            // 
            // mnuStopWatch
            // 
            this.mnuStopWatch.Name = "mnuStopWatch";
            this.mnuStopWatch.Text = "StopWatch";
            this.mnuStopWatch.Click += new System.EventHandler(this.mnuStopWatch_Click);
            // 
            // mnuInstellingen
            // 
            this.mnuInstellingen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOptions,
            this.mnuSkins,
            this.toolStripSeparator14,
            this.mnuDataBaseMaintenance,
            this.toolStripSeparator21,
            this.mnuShowLog,
            this.mnuShowErrorLog});
            this.mnuInstellingen.Name = "mnuInstellingen";
            this.mnuInstellingen.Text = "&Instellingen";
            // 
            // mnuOptions
            // 
            this.mnuOptions.Name = "mnuOptions";
            this.mnuOptions.Text = "BROdeLuxe Opties...";
            this.mnuOptions.Click += new System.EventHandler(this.mnuOptions_Click);
            // 
            // mnuSkins
            // 
            this.mnuSkins.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuSkinFermentables,
            this.mnuSkinWater,
            this.mnuSkinHop,
            this.mnuSkinYeast,
            this.mnuSkinBROdeLuxeClassic});
            this.mnuSkins.Name = "mnuSkins";
            this.mnuSkins.Text = "Skins";
            // 
            // mnuSkinFermentables
            // 
            this.mnuSkinFermentables.Name = "mnuSkinFermentables";
            this.mnuSkinFermentables.Text = "Vergistbare Ingredienten";
            this.mnuSkinFermentables.Click += new System.EventHandler(this.mnuSkinFermentables_Click);
            // 
            // mnuSkinWater
            // 
            this.mnuSkinWater.Name = "mnuSkinWater";
            this.mnuSkinWater.Text = "Water";
            this.mnuSkinWater.Click += new System.EventHandler(this.mnuSkinWater_Click);
            // 
            // mnuSkinHop
            // 
            this.mnuSkinHop.Name = "mnuSkinHop";
            this.mnuSkinHop.Text = "Hop";
            this.mnuSkinHop.Click += new System.EventHandler(this.mnuSkinHop_Click);
            // 
            // mnuSkinYeast
            // 
            this.mnuSkinYeast.Name = "mnuSkinYeast";
            this.mnuSkinYeast.Text = "Gist";
            this.mnuSkinYeast.Click += new System.EventHandler(this.mnuSkinYeast_Click);
            // 
            // mnuSkinBROdeLuxeClassic
            // 
            this.mnuSkinBROdeLuxeClassic.Name = "mnuSkinBROdeLuxeClassic";
            this.mnuSkinBROdeLuxeClassic.Text = "BROdeLuxe Classic";
            this.mnuSkinBROdeLuxeClassic.Click += new System.EventHandler(this.mnuSkinBROdeLuxeClassic_Click);
            // 
            // toolStripSeparator14
            // 
            this.toolStripSeparator14.Name = "toolStripSeparator14";
            // 
            // mnuDataBaseMaintenance
            // 
            this.mnuDataBaseMaintenance.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuDB_BeerTypes,
            this.mnuDB_MeadTypes,
            this.mnuDB_Fermentables,
            this.mnuDB_Hops,
            this.mnuDB_Yeasts,
            this.mnuDB_Additives,
            this.mnuDB_Fruits,
            this.mnuDB_Sweeteners,
            this.mnuDB_BrewWater,
            this.toolStripSeparator15,
            this.mnuDB_Brewers,
            this.mnuDB_BottleVolumes,
            this.mnuDB_BrewEquipment,
            this.mnuDBDeviations,
            this.mnuDB_Inventory,
            this.toolStripSeparator16,
            this.mnuDB_PDB,
            this.mnuDB_Merge_PDBs,
            this.toolStripSeparator17,
            this.mnuDB_Info});
            this.mnuDataBaseMaintenance.Name = "mnuDataBaseMaintenance";
            this.mnuDataBaseMaintenance.Text = "Onderhoud Data Bases";
            // 
            // mnuDB_BeerTypes
            // 
            this.mnuDB_BeerTypes.Name = "mnuDB_BeerTypes";
            this.mnuDB_BeerTypes.Text = "Bierstijlen";
            this.mnuDB_BeerTypes.Click += new System.EventHandler(this.mnuDB_BeerTypes_Click);
            // 
            // mnuDB_MeadTypes
            // 
            this.mnuDB_MeadTypes.Name = "mnuDB_MeadTypes";
            this.mnuDB_MeadTypes.Text = "Mede Stijlen";
            this.mnuDB_MeadTypes.Click += new System.EventHandler(this.mnuDB_MeadTypes_Click);
            // 
            // mnuDB_Fermentables
            // 
            this.mnuDB_Fermentables.Name = "mnuDB_Fermentables";
            this.mnuDB_Fermentables.Text = "Vergistbare Ingredienten";
            this.mnuDB_Fermentables.Click += new System.EventHandler(this.mnuDB_Fermentables_Click);
            // 
            // mnuDB_Hops
            // 
            this.mnuDB_Hops.Name = "mnuDB_Hops";
            this.mnuDB_Hops.Text = "Hoppen";
            this.mnuDB_Hops.Click += new System.EventHandler(this.mnuDB_Hops_Click);
            // 
            // mnuDB_Yeasts
            // 
            this.mnuDB_Yeasts.Name = "mnuDB_Yeasts";
            this.mnuDB_Yeasts.Text = "Gisten";
            this.mnuDB_Yeasts.Click += new System.EventHandler(this.mnuDB_Yeasts_Click);
            // 
            // mnuDB_Additives
            // 
            this.mnuDB_Additives.Name = "mnuDB_Additives";
            this.mnuDB_Additives.Text = "Additieven";
            this.mnuDB_Additives.Click += new System.EventHandler(this.mnuDB_Additives_Click);
            // 
            // mnuDB_Fruits
            // 
            this.mnuDB_Fruits.Name = "mnuDB_Fruits";
            this.mnuDB_Fruits.Text = "Fruit";
            this.mnuDB_Fruits.Click += new System.EventHandler(this.mnuDB_Fruits_Click);
            // 
            // mnuDB_Sweeteners
            // 
            this.mnuDB_Sweeteners.Name = "mnuDB_Sweeteners";
            this.mnuDB_Sweeteners.Text = "Zoetstoffen";
            this.mnuDB_Sweeteners.Click += new System.EventHandler(this.mnuDB_Sweeteners_Click);
            // 
            // mnuDB_BrewWater
            // 
            this.mnuDB_BrewWater.Name = "mnuDB_BrewWater";
            this.mnuDB_BrewWater.Text = "Brouwwater";
            this.mnuDB_BrewWater.Click += new System.EventHandler(this.mnuDB_BrewWater_Click);
            // 
            // toolStripSeparator15
            // 
            this.toolStripSeparator15.Name = "toolStripSeparator15";
            // 
            // mnuDB_Brewers
            // 
            this.mnuDB_Brewers.Name = "mnuDB_Brewers";
            this.mnuDB_Brewers.Text = "Brouwers";
            this.mnuDB_Brewers.Click += new System.EventHandler(this.mnuDB_Brewers_Click);
            // 
            // mnuDB_BottleVolumes
            // 
            this.mnuDB_BottleVolumes.Name = "mnuDB_BottleVolumes";
            this.mnuDB_BottleVolumes.Text = "Flesvolumes";
            this.mnuDB_BottleVolumes.Click += new System.EventHandler(this.mnuDB_BottleVolumes_Click);
            // 
            // mnuDB_BrewEquipment
            // 
            this.mnuDB_BrewEquipment.Name = "mnuDB_BrewEquipment";
            this.mnuDB_BrewEquipment.Text = "Brouwapparatuur";
            this.mnuDB_BrewEquipment.Click += new System.EventHandler(this.mnuDB_BrewEquipment_Click);
            // 
            // mnuDBDeviations
            // 
            this.mnuDBDeviations.Name = "mnuDBDeviations";
            this.mnuDBDeviations.Text = "Afwijkingen";
            this.mnuDBDeviations.Click += new System.EventHandler(this.mnuDBDeviations_Click);
            // 
            // mnuDB_Inventory
            // 
            this.mnuDB_Inventory.Name = "mnuDB_Inventory";
            this.mnuDB_Inventory.Text = "Voorraad";
            this.mnuDB_Inventory.Click += new System.EventHandler(this.mnuDB_Inventory_Click);
            // 
            // toolStripSeparator16
            // 
            this.toolStripSeparator16.Name = "toolStripSeparator16";
            // 
            // mnuDB_PDB
            // 
            this.mnuDB_PDB.Name = "mnuDB_PDB";
            this.mnuDB_PDB.Text = "Persoonlijke Recepten Data Bases";
            this.mnuDB_PDB.Click += new System.EventHandler(this.mnuDB_PDB_Click);
            // 
            // mnuDB_Merge_PDBs
            // 
            this.mnuDB_Merge_PDBs.Name = "mnuDB_Merge_PDBs";
            this.mnuDB_Merge_PDBs.Text = "Persoonlijke Recepten Data Bases Samenvoegen...";
            this.mnuDB_Merge_PDBs.Click += new System.EventHandler(this.mnuDB_Merge_PDBs_Click);
            // 
            // toolStripSeparator17
            // 
            this.toolStripSeparator17.Name = "toolStripSeparator17";
            // 
            // mnuDB_Info
            // 
            this.mnuDB_Info.Name = "mnuDB_Info";
            this.mnuDB_Info.Text = "Data Base Info";
            this.mnuDB_Info.Click += new System.EventHandler(this.mnuDB_Info_Click);
            // 
            // toolStripSeparator21
            // 
            this.toolStripSeparator21.Name = "toolStripSeparator21";
            // 
            // mnuShowLog
            // 
            this.mnuShowLog.Name = "mnuShowLog";
            this.mnuShowLog.Text = "Toon Log";
            this.mnuShowLog.Click += new System.EventHandler(this.mnuShowLog_Click);
            // 
            // mnuShowErrorLog
            // 
            this.mnuShowErrorLog.Name = "mnuShowErrorLog";
            this.mnuShowErrorLog.Text = "Toon Error Log";
            this.mnuShowErrorLog.Click += new System.EventHandler(this.mnuShowErrorLog_Click);
            // 
            // mnuBROdeLuxeOnline
            // 
            this.mnuBROdeLuxeOnline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenBROdeLuxeOnline,
            this.mnuDownLoadPublicRecipes,
            this.toolStripSeparator22,
            this.mnuWWWBRODELUXENL,
            this.mnuLatestNews,
            this.toolStripSeparator23,
            this.mnuHelpBROdeLuxeOnline});
            this.mnuBROdeLuxeOnline.Name = "mnuBROdeLuxeOnline";
            this.mnuBROdeLuxeOnline.Text = "BROdeLuxe &Online";
            // 
            // mnuOpenBROdeLuxeOnline
            // 
            this.mnuOpenBROdeLuxeOnline.Name = "mnuOpenBROdeLuxeOnline";
            this.mnuOpenBROdeLuxeOnline.Text = "Open BROdeLuxe Online";
            this.mnuOpenBROdeLuxeOnline.Click += new System.EventHandler(this.mnuOpenBROdeLuxeOnline_Click);
            // 
            // mnuDownLoadPublicRecipes
            // 
            this.mnuDownLoadPublicRecipes.Name = "mnuDownLoadPublicRecipes";
            this.mnuDownLoadPublicRecipes.Text = "Download Public Recipes BROdeLuxeOnline";
            this.mnuDownLoadPublicRecipes.Click += new System.EventHandler(this.mnuDownLoadPublicRecipes_Click);
            // 
            // toolStripSeparator22
            // 
            this.toolStripSeparator22.Name = "toolStripSeparator22";
            // 
            // mnuWWWBRODELUXENL
            // 
            this.mnuWWWBRODELUXENL.Name = "mnuWWWBRODELUXENL";
            this.mnuWWWBRODELUXENL.Text = "Website BROdeLuxe2";
            this.mnuWWWBRODELUXENL.Click += new System.EventHandler(this.mnuWWWBRODELUXENL_Click);
            // 
            // mnuLatestNews
            // 
            this.mnuLatestNews.Name = "mnuLatestNews";
            this.mnuLatestNews.Text = "Laatste Nieuws";
            this.mnuLatestNews.Click += new System.EventHandler(this.mnuLatestNews_Click);
            // 
            // toolStripSeparator23
            // 
            this.toolStripSeparator23.Name = "toolStripSeparator23";
            // 
            // mnuHelpBROdeLuxeOnline
            // 
            this.mnuHelpBROdeLuxeOnline.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBROdeLuxeOnlineHelp});
            this.mnuHelpBROdeLuxeOnline.Name = "mnuHelpBROdeLuxeOnline";
            this.mnuHelpBROdeLuxeOnline.Text = "Help BROdeLuxe Online";
            // 
            // mnuBROdeLuxeOnlineHelp
            // 
            this.mnuBROdeLuxeOnlineHelp.Name = "mnuBROdeLuxeOnlineHelp";
            this.mnuBROdeLuxeOnlineHelp.Text = "BROdeLuxe Online Quick Start";
            this.mnuBROdeLuxeOnlineHelp.Click += new System.EventHandler(this.mnuBROdeLuxeOnlineHelp_Click);
            // 
            // mnuKWBG
            // 
            this.mnuKWBG.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuToMashKettleControl,
            this.mnuBrewForm});
            this.mnuKWBG.Name = "mnuKWBG";
            this.mnuKWBG.Text = "&KWBG";
            // 
            // mnuToMashKettleControl
            // 
            this.mnuToMashKettleControl.Name = "mnuToMashKettleControl";
            this.mnuToMashKettleControl.Text = "Naar Maischketel Besturing";
            this.mnuToMashKettleControl.Click += new System.EventHandler(this.mnuToMashKettleControl_Click);
            // 
            // mnuBrewForm
            // 
            this.mnuBrewForm.Name = "mnuBrewForm";
            this.mnuBrewForm.Text = "Brouwformulier";
            // 
            // mnuHelp
            // 
            this.mnuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpenHelp,
            this.mnuQuickStart,
            this.mnuBierStijlen,
            this.mnuSDK,
            this.toolStripSeparator24,
            this.mnuBROdeLuxeUpdate,
            this.mnuBROdeLuxeAnalytics,
            this.toolStripSeparator29,
            this.mnuContact,
            this.mnuAbout});
            this.mnuHelp.Name = "mnuHelp";
            this.mnuHelp.Text = "&Help";
            // 
            // mnuOpenHelp
            // 
            this.mnuOpenHelp.Name = "mnuOpenHelp";
            this.mnuOpenHelp.Text = "Help";
            this.mnuOpenHelp.Click += new System.EventHandler(this.mnuOpenHelp_Click);
            // 
            // mnuQuickStart
            // 
            this.mnuQuickStart.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuQS_AfterInstallation,
            this.mnuQS_Basics,
            this.mnuQS_Recipes,
            this.mnuQS_DB,
            this.mnuQS_Tools,
            this.mnuQS_TaT});
            this.mnuQuickStart.Name = "mnuQuickStart";
            this.mnuQuickStart.Text = "Quick Start";
            // 
            // mnuQS_AfterInstallation
            // 
            this.mnuQS_AfterInstallation.Name = "mnuQS_AfterInstallation";
            this.mnuQS_AfterInstallation.Text = "Na Installatie";
            this.mnuQS_AfterInstallation.Click += new System.EventHandler(this.mnuQS_AfterInstallation_Click);
            // 
            // mnuQS_Basics
            // 
            this.mnuQS_Basics.Name = "mnuQS_Basics";
            this.mnuQS_Basics.Text = "Algemeen";
            this.mnuQS_Basics.Click += new System.EventHandler(this.mnuQS_Basics_Click);
            // 
            // mnuQS_Recipes
            // 
            this.mnuQS_Recipes.Name = "mnuQS_Recipes";
            this.mnuQS_Recipes.Text = "Recepten";
            this.mnuQS_Recipes.Click += new System.EventHandler(this.mnuQS_Recipes_Click);
            // 
            // mnuQS_DB
            // 
            this.mnuQS_DB.Name = "mnuQS_DB";
            this.mnuQS_DB.Text = "Data Bases";
            this.mnuQS_DB.Click += new System.EventHandler(this.mnuQS_DB_Click);
            // 
            // mnuQS_Tools
            // 
            this.mnuQS_Tools.Name = "mnuQS_Tools";
            this.mnuQS_Tools.Text = "Tools";
            this.mnuQS_Tools.Click += new System.EventHandler(this.mnuQS_Tools_Click);
            // 
            // mnuQS_TaT
            // 
            this.mnuQS_TaT.Name = "mnuQS_TaT";
            this.mnuQS_TaT.Text = "Tips en Trucs";
            this.mnuQS_TaT.Click += new System.EventHandler(this.mnuQS_TaT_Click);
            // 
            // mnuBierStijlen
            // 
            this.mnuBierStijlen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuBS_BJCP,
            this.mnuBS_BKG,
            this.mnuBS_BA});
            this.mnuBierStijlen.Name = "mnuBierStijlen";
            this.mnuBierStijlen.Text = "Bierstijlen";
            // 
            // mnuBS_BJCP
            // 
            this.mnuBS_BJCP.Name = "mnuBS_BJCP";
            this.mnuBS_BJCP.Text = "BKG Biertypen v2.3";
            this.mnuBS_BJCP.Click += new System.EventHandler(this.mnuBS_BJCP_Click);
            // 
            // mnuBS_BKG
            // 
            this.mnuBS_BKG.Name = "mnuBS_BKG";
            this.mnuBS_BKG.Text = "BJCP 2015 Guidelines Beer";
            this.mnuBS_BKG.Click += new System.EventHandler(this.mnuBS_BKG_Click);
            // 
            // mnuBS_BA
            // 
            this.mnuBS_BA.Name = "mnuBS_BA";
            this.mnuBS_BA.Text = "BA Style Guidelines 2019";
            this.mnuBS_BA.Click += new System.EventHandler(this.mnuBS_BA_Click);
            // 
            // mnuSDK
            // 
            this.mnuSDK.Name = "mnuSDK";
            this.mnuSDK.Text = "Software Development Kit";
            this.mnuSDK.Click += new System.EventHandler(this.mnuSDK_Click);
            // 
            // toolStripSeparator24
            // 
            this.toolStripSeparator24.Name = "toolStripSeparator24";
            // 
            // mnuBROdeLuxeUpdate
            // 
            this.mnuBROdeLuxeUpdate.Name = "mnuBROdeLuxeUpdate";
            this.mnuBROdeLuxeUpdate.Text = "Kontroleren op Update";
            this.mnuBROdeLuxeUpdate.Click += new System.EventHandler(this.mnuBROdeLuxeUpdate_Click);
            // 
            // mnuBROdeLuxeAnalytics
            // 
            this.mnuBROdeLuxeAnalytics.Name = "mnuBROdeLuxeAnalytics";
            this.mnuBROdeLuxeAnalytics.Text = "BROdeLuxe Analytics";
            this.mnuBROdeLuxeAnalytics.Click += new System.EventHandler(this.mnuBROdeLuxeAnalytics_Click);
            // 
            // toolStripSeparator29
            // 
            this.toolStripSeparator29.Name = "toolStripSeparator29";
            // 
            // mnuContact
            // 
            this.mnuContact.Name = "mnuContact";
            this.mnuContact.Text = "Contact";
            this.mnuContact.Click += new System.EventHandler(this.mnuContact_Click);
            // 
            // mnuAbout
            // 
            this.mnuAbout.Name = "mnuAbout";
            this.mnuAbout.Text = "Info";
            this.mnuAbout.Click += new System.EventHandler(this.mnuAbout_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripButton,
            this.openToolStripButton,
            this.saveToolStripButton,
            this.SaveAsToolStripButton1,
            this.CloseToolStripButton1,
            this.CloseAllToolStripButton1,
            this.toolStripSeparator,
            this.CopyToolStripButton,
            this.SetReadOnlyToolStripButton,
            this.ShowRecipeInNotepadToolStripButton1,
            this.Add2PDBToolStripButton1,
            this.UploadFTPtoolStripButton1,
            this.toolStripSeparator9,
            this.printToolStripButton,
            this.EmailToolStripButton1,
            this.toolStripSeparator10,
            this.WizardToolStripButton1,
            this.RecipeSuggestionToolStripButton1,
            this.ShoppingListToolStripButton1,
            this.BrewCostsToolStripButton1,
            this.EnergyUsageToolStripButton1,
            this.toolStripSeparator11,
            this.HopStorageToolStripButton1,
            this.HopPartitionMagicToolStripButton1,
            this.ContinuousHoppingToolStripButton,
            this.toolStripSeparator33,
            this.ConversionSugearConcentrations,
            this.HowMuchSugarToolStripButton,
            this.AlcoholAndAttenuationToolStripButton1,
            this.CO2ProdToolStripButton1,
            this.EBCEstimationStripButton1,
            this.BepalingEindbestemmingNaSpoelenToolStripButton1,
            this.pHToolStripButton,
            this.ViVtoolStripButton,
            this.YMtoolStripButton,
            this.toolStripSeparator34,
            this.KeuringsFormulierToolStripButton,
            this.StopWatchToolStripButton1,
            this.toolStripSeparator35,
            this.OptionsToolStripButton1,
            this.BROAnalyticsToolStripButton1,
            this.toolStripSeparator18,
            this.BROdeLuxeOnline,
            this.DownloadPublicRecipes,
            this.BROdeLuxeWebsitetoolStripButton1,
            this.LatestNewsToolStripButton,
            this.toolStripSeparator36,
            this.HelpToolStripButton,
            this.SDKToolStripButton1,
            this.Contact,
            this.AboutToolStripButton1,
            this.ExitToolStripButton1,
            this.toolStripSeparator19,
            this.KWBGMember});
            // The buttons show text only. A small font and Flow wrap them over a few rows, so every
            // button stays reachable without the overflow button.
            this.toolStrip1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.TabIndex = 1;
            // 
            // newToolStripButton
            // 
            this.newToolStripButton.Name = "newToolStripButton";
            this.newToolStripButton.Text = "Nieuw";
            this.newToolStripButton.Click += new System.EventHandler(this.newToolStripButton_Click);
            // 
            // openToolStripButton
            // 
            this.openToolStripButton.Name = "openToolStripButton";
            this.openToolStripButton.Text = "Open";
            this.openToolStripButton.Click += new System.EventHandler(this.openToolStripButton_Click);
            // 
            // saveToolStripButton
            // 
            this.saveToolStripButton.Name = "saveToolStripButton";
            this.saveToolStripButton.Text = "Opslaan";
            this.saveToolStripButton.Click += new System.EventHandler(this.saveToolStripButton_Click);
            // 
            // SaveAsToolStripButton1
            // 
            this.SaveAsToolStripButton1.Name = "SaveAsToolStripButton1";
            this.SaveAsToolStripButton1.Text = "Opslaan als";
            this.SaveAsToolStripButton1.Click += new System.EventHandler(this.SaveAsToolStripButton1_Click);
            // 
            // CloseToolStripButton1
            // 
            this.CloseToolStripButton1.Name = "CloseToolStripButton1";
            this.CloseToolStripButton1.Text = "Sluiten";
            this.CloseToolStripButton1.Click += new System.EventHandler(this.CloseToolStripButton1_Click);
            // 
            // CloseAllToolStripButton1
            // 
            this.CloseAllToolStripButton1.Name = "CloseAllToolStripButton1";
            this.CloseAllToolStripButton1.Text = "Alles Sluiten";
            this.CloseAllToolStripButton1.Click += new System.EventHandler(this.CloseAllToolStripButton1_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // CopyToolStripButton
            // 
            this.CopyToolStripButton.Name = "CopyToolStripButton";
            this.CopyToolStripButton.Text = "Kopieren";
            this.CopyToolStripButton.Click += new System.EventHandler(this.CopyToolStripButton_Click);
            // 
            // SetReadOnlyToolStripButton
            // 
            this.SetReadOnlyToolStripButton.Name = "SetReadOnlyToolStripButton";
            this.SetReadOnlyToolStripButton.Text = "Read Only";
            this.SetReadOnlyToolStripButton.Click += new System.EventHandler(this.SetReadOnlyToolStripButton_Click);
            // 
            // ShowRecipeInNotepadToolStripButton1
            // 
            this.ShowRecipeInNotepadToolStripButton1.Name = "ShowRecipeInNotepadToolStripButton1";
            this.ShowRecipeInNotepadToolStripButton1.Text = "Notepad";
            this.ShowRecipeInNotepadToolStripButton1.Click += new System.EventHandler(this.ShowRecipeInNotepadToolStripButton1_Click);
            // 
            // Add2PDBToolStripButton1
            // 
            this.Add2PDBToolStripButton1.Name = "Add2PDBToolStripButton1";
            this.Add2PDBToolStripButton1.Text = "Naar PDB";
            this.Add2PDBToolStripButton1.Click += new System.EventHandler(this.Add2PDBToolStripButton1_Click);
            // 
            // UploadFTPtoolStripButton1
            // 
            this.UploadFTPtoolStripButton1.Name = "UploadFTPtoolStripButton1";
            this.UploadFTPtoolStripButton1.Text = "Upload";
            this.UploadFTPtoolStripButton1.Click += new System.EventHandler(this.UploadFTPtoolStripButton1_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            // 
            // printToolStripButton
            // 
            this.printToolStripButton.Name = "printToolStripButton";
            this.printToolStripButton.Text = "Afdrukken";
            this.printToolStripButton.Click += new System.EventHandler(this.printToolStripButton_Click);
            // 
            // EmailToolStripButton1
            // 
            this.EmailToolStripButton1.Name = "EmailToolStripButton1";
            this.EmailToolStripButton1.Text = "Email";
            this.EmailToolStripButton1.Click += new System.EventHandler(this.EmailToolStripButton1_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            // 
            // WizardToolStripButton1
            // 
            this.WizardToolStripButton1.Name = "WizardToolStripButton1";
            this.WizardToolStripButton1.Text = "Wizard";
            this.WizardToolStripButton1.Click += new System.EventHandler(this.WizardToolStripButton1_Click);
            // 
            // RecipeSuggestionToolStripButton1
            // 
            this.RecipeSuggestionToolStripButton1.Name = "RecipeSuggestionToolStripButton1";
            this.RecipeSuggestionToolStripButton1.Text = "Suggestie";
            this.RecipeSuggestionToolStripButton1.Click += new System.EventHandler(this.RecipeSuggestionToolStripButton1_Click);
            // 
            // ShoppingListToolStripButton1
            // 
            this.ShoppingListToolStripButton1.Name = "ShoppingListToolStripButton1";
            this.ShoppingListToolStripButton1.Text = "Boodschappenlijst";
            this.ShoppingListToolStripButton1.Click += new System.EventHandler(this.ShoppingListToolStripButton1_Click);
            // 
            // BrewCostsToolStripButton1
            // 
            this.BrewCostsToolStripButton1.Name = "BrewCostsToolStripButton1";
            this.BrewCostsToolStripButton1.Text = "Brouwkosten";
            this.BrewCostsToolStripButton1.Click += new System.EventHandler(this.BrewCostsToolStripButton1_Click);
            // 
            // EnergyUsageToolStripButton1
            // 
            this.EnergyUsageToolStripButton1.Name = "EnergyUsageToolStripButton1";
            this.EnergyUsageToolStripButton1.Text = "Energieverbruik";
            this.EnergyUsageToolStripButton1.Click += new System.EventHandler(this.EnergyUsageToolStripButton1_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            // 
            // HopStorageToolStripButton1
            // 
            this.HopStorageToolStripButton1.Name = "HopStorageToolStripButton1";
            this.HopStorageToolStripButton1.Text = "Hopopslag";
            this.HopStorageToolStripButton1.Click += new System.EventHandler(this.HopStorageToolStripButton1_Click);
            // 
            // HopPartitionMagicToolStripButton1
            // 
            this.HopPartitionMagicToolStripButton1.Name = "HopPartitionMagicToolStripButton1";
            this.HopPartitionMagicToolStripButton1.Text = "Hop Partition Magic";
            this.HopPartitionMagicToolStripButton1.Click += new System.EventHandler(this.HopPartitionMagicToolStripButton1_Click);
            // 
            // ContinuousHoppingToolStripButton
            // 
            this.ContinuousHoppingToolStripButton.Name = "ContinuousHoppingToolStripButton";
            this.ContinuousHoppingToolStripButton.Text = "Continu Hoppen";
            this.ContinuousHoppingToolStripButton.Click += new System.EventHandler(this.ContinuousHoppingToolStripButton_Click);
            // 
            // toolStripSeparator33
            // 
            this.toolStripSeparator33.Name = "toolStripSeparator33";
            // 
            // ConversionSugearConcentrations
            // 
            this.ConversionSugearConcentrations.Name = "ConversionSugearConcentrations";
            this.ConversionSugearConcentrations.Text = "Suikerconcentraties";
            this.ConversionSugearConcentrations.Click += new System.EventHandler(this.ConversionSugearConcentrations_Click);
            // 
            // HowMuchSugarToolStripButton
            // 
            this.HowMuchSugarToolStripButton.Name = "HowMuchSugarToolStripButton";
            this.HowMuchSugarToolStripButton.Text = "Suiker ter Afvulling";
            this.HowMuchSugarToolStripButton.Click += new System.EventHandler(this.HowMuchSugarToolStripButton_Click);
            // 
            // AlcoholAndAttenuationToolStripButton1
            // 
            this.AlcoholAndAttenuationToolStripButton1.Name = "AlcoholAndAttenuationToolStripButton1";
            this.AlcoholAndAttenuationToolStripButton1.Text = "Alcohol";
            this.AlcoholAndAttenuationToolStripButton1.Click += new System.EventHandler(this.AlcoholAndAttenuationToolStripButton1_Click);
            // 
            // CO2ProdToolStripButton1
            // 
            this.CO2ProdToolStripButton1.Name = "CO2ProdToolStripButton1";
            this.CO2ProdToolStripButton1.Text = "Koolzuur";
            this.CO2ProdToolStripButton1.Click += new System.EventHandler(this.CO2ProdToolStripButton1_Click);
            // 
            // EBCEstimationStripButton1
            // 
            this.EBCEstimationStripButton1.Name = "EBCEstimationStripButton1";
            this.EBCEstimationStripButton1.Text = "EBC";
            this.EBCEstimationStripButton1.Click += new System.EventHandler(this.EBCEstimationStripButton1_Click);
            // 
            // BepalingEindbestemmingNaSpoelenToolStripButton1
            // 
            this.BepalingEindbestemmingNaSpoelenToolStripButton1.Name = "BepalingEindbestemmingNaSpoelenToolStripButton1";
            this.BepalingEindbestemmingNaSpoelenToolStripButton1.Text = "Eindbestemming";
            this.BepalingEindbestemmingNaSpoelenToolStripButton1.Click += new System.EventHandler(this.BepalingEindbestemmingNaSpoelenToolStripButton1_Click);
            // 
            // pHToolStripButton
            // 
            this.pHToolStripButton.Name = "pHToolStripButton";
            this.pHToolStripButton.Text = "pH";
            this.pHToolStripButton.Click += new System.EventHandler(this.pHToolStripButton_Click);
            // 
            // ViVtoolStripButton
            // 
            this.ViVtoolStripButton.Name = "ViVtoolStripButton";
            this.ViVtoolStripButton.Text = "Volume in Vat";
            this.ViVtoolStripButton.Click += new System.EventHandler(this.ViVtoolStripButton_Click);
            // 
            // YMtoolStripButton
            // 
            this.YMtoolStripButton.Name = "YMtoolStripButton";
            this.YMtoolStripButton.Text = "Gist Management";
            this.YMtoolStripButton.Click += new System.EventHandler(this.YMtoolStripButton_Click);
            // 
            // toolStripSeparator34
            // 
            this.toolStripSeparator34.Name = "toolStripSeparator34";
            // 
            // KeuringsFormulierToolStripButton
            // 
            this.KeuringsFormulierToolStripButton.Name = "KeuringsFormulierToolStripButton";
            this.KeuringsFormulierToolStripButton.Text = "Keuringsformulier";
            this.KeuringsFormulierToolStripButton.Click += new System.EventHandler(this.KeuringsFormulierToolStripButton_Click);
            // 
            // StopWatchToolStripButton1
            // 
            this.StopWatchToolStripButton1.Name = "StopWatchToolStripButton1";
            this.StopWatchToolStripButton1.Text = "StopWatch";
            this.StopWatchToolStripButton1.Click += new System.EventHandler(this.StopWatchToolStripButton1_Click);
            // 
            // toolStripSeparator35
            // 
            this.toolStripSeparator35.Name = "toolStripSeparator35";
            // 
            // OptionsToolStripButton1
            // 
            this.OptionsToolStripButton1.Name = "OptionsToolStripButton1";
            this.OptionsToolStripButton1.Text = "Opties";
            this.OptionsToolStripButton1.Click += new System.EventHandler(this.OptionsToolStripButton1_Click);
            // 
            // BROAnalyticsToolStripButton1
            // 
            this.BROAnalyticsToolStripButton1.Name = "BROAnalyticsToolStripButton1";
            this.BROAnalyticsToolStripButton1.Text = "Analytics";
            this.BROAnalyticsToolStripButton1.Click += new System.EventHandler(this.BROAnalyticsToolStripButton1_Click);
            // 
            // toolStripSeparator18
            // 
            this.toolStripSeparator18.Name = "toolStripSeparator18";
            // 
            // BROdeLuxeOnline
            // 
            this.BROdeLuxeOnline.Name = "BROdeLuxeOnline";
            this.BROdeLuxeOnline.Text = "BROdeLuxe Online";
            this.BROdeLuxeOnline.Click += new System.EventHandler(this.BROdeLuxeOnline_Click);
            // 
            // DownloadPublicRecipes
            // 
            this.DownloadPublicRecipes.Name = "DownloadPublicRecipes";
            this.DownloadPublicRecipes.Text = "Download";
            this.DownloadPublicRecipes.Click += new System.EventHandler(this.DownloadPublicRecipes_Click);
            // 
            // BROdeLuxeWebsitetoolStripButton1
            // 
            this.BROdeLuxeWebsitetoolStripButton1.Name = "BROdeLuxeWebsitetoolStripButton1";
            this.BROdeLuxeWebsitetoolStripButton1.Text = "Website";
            this.BROdeLuxeWebsitetoolStripButton1.Click += new System.EventHandler(this.BROdeLuxeWebsitetoolStripButton1_Click);
            // 
            // LatestNewsToolStripButton
            // 
            this.LatestNewsToolStripButton.Name = "LatestNewsToolStripButton";
            this.LatestNewsToolStripButton.Text = "Laatste Nieuws";
            this.LatestNewsToolStripButton.Click += new System.EventHandler(this.LatestNewsToolStripButton_Click);
            // 
            // toolStripSeparator36
            // 
            this.toolStripSeparator36.Name = "toolStripSeparator36";
            // 
            // HelpToolStripButton
            // 
            this.HelpToolStripButton.Name = "HelpToolStripButton";
            this.HelpToolStripButton.Text = "Help";
            this.HelpToolStripButton.Click += new System.EventHandler(this.HelpToolStripButton_Click);
            // 
            // SDKToolStripButton1
            // 
            this.SDKToolStripButton1.Name = "SDKToolStripButton1";
            this.SDKToolStripButton1.Text = "SDK";
            this.SDKToolStripButton1.Click += new System.EventHandler(this.SDKToolStripButton1_Click);
            // 
            // Contact
            // 
            this.Contact.Name = "Contact";
            this.Contact.Text = "Contact";
            this.Contact.Click += new System.EventHandler(this.Contact_Click);
            // 
            // AboutToolStripButton1
            // 
            this.AboutToolStripButton1.Name = "AboutToolStripButton1";
            this.AboutToolStripButton1.Text = "Info";
            this.AboutToolStripButton1.Click += new System.EventHandler(this.AboutToolStripButton1_Click);
            // 
            // ExitToolStripButton1
            // 
            this.ExitToolStripButton1.Name = "ExitToolStripButton1";
            this.ExitToolStripButton1.Text = "Afsluiten";
            this.ExitToolStripButton1.Click += new System.EventHandler(this.ExitToolStripButton1_Click);
            // 
            // toolStripSeparator19
            // 
            this.toolStripSeparator19.Name = "toolStripSeparator19";
            // 
            // KWBGMember
            // 
            this.KWBGMember.Name = "KWBGMember";
            this.KWBGMember.Text = "KWBG";
            this.KWBGMember.Click += new System.EventHandler(this.SYVAREXMember_Click);
            // 
            // cmsRecipe
            // 
            this.cmsRecipe.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmNewrecipe,
            this.tsmOpenRecipe,
            this.toolStripSeparator28,
            this.tsmSaveRecipe,
            this.tsmSaveRecipeAs,
            this.tsmCloseRecipe,
            this.tsmCloseAllRecipes,
            this.toolStripSeparator30,
            this.tsmDuplicateRecipe,
            this.tsmReadOnly,
            this.tsmShowRecipeInNotePad,
            this.tsmAddRecipe2PDB,
            this.tsmUploadFTP,
            this.toolStripSeparator31,
            this.tsmPrint,
            this.tsmEmailRecipe,
            this.tsmShoppingList,
            this.tsmBrewCosts,
            this.tsmEnergyUsage,
            this.toolStripSeparator32,
            this.tsmExit2});
            this.cmsRecipe.Name = "cmsRecipe";
            // 
            // tsmNewrecipe
            // 
            this.tsmNewrecipe.Name = "tsmNewrecipe";
            this.tsmNewrecipe.Text = "Nieuw Recept";
            this.tsmNewrecipe.Click += new System.EventHandler(this.tsmNewrecipe_Click);
            // 
            // tsmOpenRecipe
            // 
            this.tsmOpenRecipe.Name = "tsmOpenRecipe";
            this.tsmOpenRecipe.Text = "Open Recept...";
            this.tsmOpenRecipe.Click += new System.EventHandler(this.tsmOpenRecipe_Click);
            // 
            // toolStripSeparator28
            // 
            this.toolStripSeparator28.Name = "toolStripSeparator28";
            // 
            // tsmSaveRecipe
            // 
            this.tsmSaveRecipe.Name = "tsmSaveRecipe";
            this.tsmSaveRecipe.Text = "Recept Opslaan";
            this.tsmSaveRecipe.Click += new System.EventHandler(this.tsmSaveRecipe_Click);
            // 
            // tsmSaveRecipeAs
            // 
            this.tsmSaveRecipeAs.Name = "tsmSaveRecipeAs";
            this.tsmSaveRecipeAs.Text = "Recept Opslaan als...";
            this.tsmSaveRecipeAs.Click += new System.EventHandler(this.tsmSaveRecipeAs_Click);
            // 
            // tsmCloseRecipe
            // 
            this.tsmCloseRecipe.Name = "tsmCloseRecipe";
            this.tsmCloseRecipe.Text = "Recept Sluiten";
            this.tsmCloseRecipe.Click += new System.EventHandler(this.tsmCloseRecipe_Click);
            // 
            // tsmCloseAllRecipes
            // 
            this.tsmCloseAllRecipes.Name = "tsmCloseAllRecipes";
            this.tsmCloseAllRecipes.Text = "Alle Recepten Sluiten";
            this.tsmCloseAllRecipes.Click += new System.EventHandler(this.tsmCloseAllRecipes_Click);
            // 
            // toolStripSeparator30
            // 
            this.toolStripSeparator30.Name = "toolStripSeparator30";
            // 
            // tsmDuplicateRecipe
            // 
            this.tsmDuplicateRecipe.Name = "tsmDuplicateRecipe";
            this.tsmDuplicateRecipe.Text = "Recept Dupliceren";
            this.tsmDuplicateRecipe.Click += new System.EventHandler(this.tsmDuplicateRecipe_Click);
            // 
            // tsmReadOnly
            // 
            this.tsmReadOnly.Name = "tsmReadOnly";
            this.tsmReadOnly.Text = "Recept Read Only maken";
            this.tsmReadOnly.Click += new System.EventHandler(this.tsmReadOnly_Click);
            // 
            // tsmShowRecipeInNotePad
            // 
            this.tsmShowRecipeInNotePad.Name = "tsmShowRecipeInNotePad";
            this.tsmShowRecipeInNotePad.Text = "Recept tonen in Notepad";
            this.tsmShowRecipeInNotePad.Click += new System.EventHandler(this.tsmShowRecipeInNotePad_Click);
            // 
            // tsmAddRecipe2PDB
            // 
            this.tsmAddRecipe2PDB.Name = "tsmAddRecipe2PDB";
            this.tsmAddRecipe2PDB.Text = "Recept toevoegen aan Persoonlijke Database";
            this.tsmAddRecipe2PDB.Click += new System.EventHandler(this.tsmAddRecipe2PDB_Click);
            // 
            // tsmUploadFTP
            // 
            this.tsmUploadFTP.Name = "tsmUploadFTP";
            this.tsmUploadFTP.Text = "Recept uploaden naar Public Library";
            this.tsmUploadFTP.Click += new System.EventHandler(this.tsmUploadFTP_Click);
            // 
            // toolStripSeparator31
            // 
            this.toolStripSeparator31.Name = "toolStripSeparator31";
            // 
            // tsmPrint
            // 
            this.tsmPrint.Name = "tsmPrint";
            this.tsmPrint.Text = "Afdrukken...";
            this.tsmPrint.Click += new System.EventHandler(this.tsmPrint_Click);
            // 
            // tsmEmailRecipe
            // 
            this.tsmEmailRecipe.Name = "tsmEmailRecipe";
            this.tsmEmailRecipe.Text = "Email Recept...";
            this.tsmEmailRecipe.Click += new System.EventHandler(this.tsmEmailRecipe_Click);
            // 
            // tsmShoppingList
            // 
            this.tsmShoppingList.Name = "tsmShoppingList";
            this.tsmShoppingList.Text = "Boodschappenlijst";
            this.tsmShoppingList.Click += new System.EventHandler(this.tsmShoppingList_Click);
            // 
            // tsmBrewCosts
            // 
            this.tsmBrewCosts.Name = "tsmBrewCosts";
            this.tsmBrewCosts.Text = "Brouwkosten";
            this.tsmBrewCosts.Click += new System.EventHandler(this.tsmBrewCosts_Click);
            // 
            // tsmEnergyUsage
            // 
            this.tsmEnergyUsage.Name = "tsmEnergyUsage";
            this.tsmEnergyUsage.Text = "Energieverbruik";
            this.tsmEnergyUsage.Click += new System.EventHandler(this.tsmEnergyUsage_Click);
            // 
            // toolStripSeparator32
            // 
            this.toolStripSeparator32.Name = "toolStripSeparator32";
            // 
            // tsmExit2
            // 
            this.tsmExit2.Name = "tsmExit2";
            this.tsmExit2.Text = "Afsluiten";
            this.tsmExit2.Click += new System.EventHandler(this.tsmExit2_Click);
            // 
            // cmsNotify
            // 
            this.cmsNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmWebsiteBROdeLuxe2,
            this.tsmBROdeLuxeOnline,
            this.toolStripSeparator25,
            this.tsmHelp,
            this.tsmSDK,
            this.toolStripSeparator26,
            this.tsmContact,
            this.tsmInfo,
            this.toolStripSeparator27,
            this.tsmExit});
            this.cmsNotify.Name = "cmsNotify";
            // 
            // tsmWebsiteBROdeLuxe2
            // 
            this.tsmWebsiteBROdeLuxe2.Name = "tsmWebsiteBROdeLuxe2";
            this.tsmWebsiteBROdeLuxe2.Text = "Website BROdeLuxe2";
            this.tsmWebsiteBROdeLuxe2.Click += new System.EventHandler(this.tsmWebsiteBROdeLuxe2_Click);
            // 
            // tsmBROdeLuxeOnline
            // 
            this.tsmBROdeLuxeOnline.Name = "tsmBROdeLuxeOnline";
            this.tsmBROdeLuxeOnline.Text = "BROdeLuxe Online";
            this.tsmBROdeLuxeOnline.Click += new System.EventHandler(this.tsmBROdeLuxeOnline_Click);
            // 
            // toolStripSeparator25
            // 
            this.toolStripSeparator25.Name = "toolStripSeparator25";
            // 
            // tsmHelp
            // 
            this.tsmHelp.Name = "tsmHelp";
            this.tsmHelp.Text = "Help";
            this.tsmHelp.Click += new System.EventHandler(this.tsmHelp_Click);
            // 
            // tsmSDK
            // 
            this.tsmSDK.Name = "tsmSDK";
            this.tsmSDK.Text = "Software Development Kit";
            this.tsmSDK.Click += new System.EventHandler(this.tsmSDK_Click);
            // 
            // toolStripSeparator26
            // 
            this.toolStripSeparator26.Name = "toolStripSeparator26";
            // 
            // tsmContact
            // 
            this.tsmContact.Name = "tsmContact";
            this.tsmContact.Text = "Contact";
            this.tsmContact.Click += new System.EventHandler(this.tsmContact_Click);
            // 
            // tsmInfo
            // 
            this.tsmInfo.Name = "tsmInfo";
            this.tsmInfo.Text = "Info";
            this.tsmInfo.Click += new System.EventHandler(this.tsmInfo_Click);
            // 
            // toolStripSeparator27
            // 
            this.toolStripSeparator27.Name = "toolStripSeparator27";
            // 
            // tsmExit
            // 
            this.tsmExit.Name = "tsmExit";
            this.tsmExit.Text = "Afsluiten";
            this.tsmExit.Click += new System.EventHandler(this.tsmExit_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelFTP,
            this.toolStripStatusLabelMemoryUsed,
            this.toolStripStatusLabelMessages,
            this.toolStripStatusLabelDate});
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.TabIndex = 3;
            // 
            // toolStripStatusLabelFTP
            // 
            this.toolStripStatusLabelFTP.AutoSize = false;
            this.toolStripStatusLabelFTP.Name = "toolStripStatusLabelFTP";
            // 
            // toolStripStatusLabelMemoryUsed
            // 
            this.toolStripStatusLabelMemoryUsed.AutoSize = false;
            this.toolStripStatusLabelMemoryUsed.Name = "toolStripStatusLabelMemoryUsed";
            this.toolStripStatusLabelMemoryUsed.Text = "Memory:";
            // 
            // toolStripStatusLabelMessages
            // 
            this.toolStripStatusLabelMessages.AutoSize = false;
            this.toolStripStatusLabelMessages.Name = "toolStripStatusLabelMessages";
            this.toolStripStatusLabelMessages.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripStatusLabelDate
            // 
            this.toolStripStatusLabelDate.AutoSize = false;
            this.toolStripStatusLabelDate.Name = "toolStripStatusLabelDate";
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.treeView1);
            this.splitContainer1.Panel1.Controls.Add(this.btmM_LoadedRecipes);
            this.splitContainer1.Panel1.Controls.Add(this.btnM_RecipesPersonalDB);
            this.splitContainer1.Panel1.Controls.Add(this.btnM_RecipeSuggestion);
            this.splitContainer1.Panel1.Controls.Add(this.btnM_PublicLibrary);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Panel2.Controls.Add(this.pictureBox1);
            this.splitContainer1.Panel2.Controls.Add(this.webBrowser1);
            this.splitContainer1.Size = new System.Drawing.Size(1000, 629);
            this.splitContainer1.SplitterDistance = 275;
            this.splitContainer1.TabIndex = 2;
            // 
            // treeView1
            // 
            this.treeView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeView1.Name = "treeView1";
            this.treeView1.TabIndex = 0;
            this.treeView1.DoubleClick += new System.EventHandler(this.treeView1_DoubleClick);
            this.treeView1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseDown);
            this.treeView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.treeView1_MouseUp);
            this.treeView1.NodeMouseDoubleClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.treeView1_NodeMouseDoubleClick);
            // 
            // imageListTreeView
            // 
            // Blank placeholders for image indices 0 to 8 that the tree nodes and tab pages use (root,
            // recipe, item completed, item to do, earlier version, recipe types 1 to 4).
            this.imageListTreeView.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            for (int i = 0; i < 9; i++) this.imageListTreeView.Images.Add(new System.Drawing.Bitmap(16, 16));
            // 
            // btmM_LoadedRecipes
            // 
            this.btmM_LoadedRecipes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btmM_LoadedRecipes.Name = "btmM_LoadedRecipes";
            this.btmM_LoadedRecipes.Size = new System.Drawing.Size(275, 25);
            this.btmM_LoadedRecipes.TabIndex = 1;
            this.btmM_LoadedRecipes.Text = "Geladen Recepten";
            this.btmM_LoadedRecipes.UseVisualStyleBackColor = false;
            this.btmM_LoadedRecipes.Click += new System.EventHandler(this.btmM_LoadedRecipes_Click);
            // 
            // btnM_RecipesPersonalDB
            // 
            this.btnM_RecipesPersonalDB.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnM_RecipesPersonalDB.Name = "btnM_RecipesPersonalDB";
            this.btnM_RecipesPersonalDB.Size = new System.Drawing.Size(275, 25);
            this.btnM_RecipesPersonalDB.TabIndex = 2;
            this.btnM_RecipesPersonalDB.Text = "Recepten Persoonlijke Database";
            this.btnM_RecipesPersonalDB.UseVisualStyleBackColor = false;
            this.btnM_RecipesPersonalDB.Click += new System.EventHandler(this.btnM_RecipesPersonalDB_Click);
            // 
            // btnM_RecipeSuggestion
            // 
            this.btnM_RecipeSuggestion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnM_RecipeSuggestion.Name = "btnM_RecipeSuggestion";
            this.btnM_RecipeSuggestion.Size = new System.Drawing.Size(275, 25);
            this.btnM_RecipeSuggestion.TabIndex = 3;
            this.btnM_RecipeSuggestion.Text = "Recept Suggestie per Bierstijl";
            this.btnM_RecipeSuggestion.UseVisualStyleBackColor = false;
            this.btnM_RecipeSuggestion.Click += new System.EventHandler(this.btnM_RecipeSuggestion_Click);
            // 
            // btnM_PublicLibrary
            // 
            this.btnM_PublicLibrary.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnM_PublicLibrary.Name = "btnM_PublicLibrary";
            this.btnM_PublicLibrary.Size = new System.Drawing.Size(275, 25);
            this.btnM_PublicLibrary.TabIndex = 4;
            this.btnM_PublicLibrary.Text = "Recepten Public Library";
            this.btnM_PublicLibrary.UseVisualStyleBackColor = false;
            this.btnM_PublicLibrary.Click += new System.EventHandler(this.btnM_PublicLibrary_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.ImageList = this.imageListTreeView;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabIndex = 1;
            this.pictureBox1.TabStop = false;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.TabIndex = 2;
            this.webBrowser1.Visible = false;
            // 
            // ofdOpenRecipe
            // 
            // The order of the filters is the FilterIndex order that OpenRecipe reads: 1 BRO, 2 XML,
            // 3 KBG, 4 ProMash.
            this.ofdOpenRecipe.Filter = "BRO bestanden|*.bro|Beer XML bestanden|*.xml|KBG bestanden|*.kbg|ProMash bestanden|*.rec";
            this.ofdOpenRecipe.Title = "Open Recept";
            // 
            // sfdSaveRecipe
            // 
            this.sfdSaveRecipe.Title = "Recept Opslaan als";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmrAutoSave
            // 
            this.tmrAutoSave.Interval = 300000;
            this.tmrAutoSave.Tick += new System.EventHandler(this.tmrAutoSave_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.cmsNotify;
            this.notifyIcon1.Icon = this.Icon;
            this.notifyIcon1.Text = "BROdeLuxe";
            this.notifyIcon1.Visible = true;
            // 
            // fclsBROMain
            // 
            this.ClientSize = new System.Drawing.Size(1000, 700);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "fclsBROMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "BROdeLuxe";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.fclsBROMain_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.fclsBROMain_FormClosing);
            this.Load += new System.EventHandler(this.fclsBROMain_Load);
            this.Resize += new System.EventHandler(this.fclsBROMain_Resize);
            this.ResizeEnd += new System.EventHandler(this.fclsBROMain_ResizeEnd);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.cmsRecipe.ResumeLayout(false);
            this.cmsNotify.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
