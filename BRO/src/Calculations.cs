/*
 * Computes brewing quantities for a Recipe and provides small standalone brewing formulas.
 * CalculateRecipe first lets an ini file beside the library overwrite shared BROConstants values.
 * It then adds BrewLoss to one objective's volume and runs stages gated by bits of R.Status:
 * target gravities, fermentable amounts and colour, mash and sparge quantities with a per-litre
 * concentration curve, hop amounts, and figures from measured evaluations. It subtracts BrewLoss
 * again before returning the same, mutated Recipe. BROConstants is shared static state that
 * CalculateRecipe rewrites and AmountSugarForBottling reads. MashVolume and
 * BoilingTimeBasedOnEvaporation read E_ results, so they depend on an earlier CalculateRecipe run.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using System.Web;

namespace BRO
{
    /// <summary>
    /// Stateless static helpers; all persistent state lives in the Recipe passed in and in the
    /// static BROConstants fields.
    /// </summary>
    public class Calculations
    {
        /// <summary>
        /// Calculation of all calculated parameters of a recipe
        /// </summary>
        /// <param name="R">Recipe</param>
        /// <returns>Recipe</returns>
        public static Recipe CalculateRecipe(Recipe R)
        {
            //Model constants can be overridden by the ini file next to the library
            string strIniFile = BrimeBexEngineInformation.GetApplicationPath().Replace(".dll", ".ini");
            // Without the ini file the constants keep whatever values they already hold from
            // earlier calls or their defaults.
            if (File.Exists(strIniFile))
            {
                // Keys are read in order, so if one key fails, the constants assigned before it
                // keep their new values and the later ones are left untouched.
                try
                {
                    Ini.IniFile iniFile = new Ini.IniFile(strIniFile);
                    // These are static fields, so an ini value stays in effect for every later
                    // call in the process, including AmountSugarForBottling.
                    BROConstants.CARBONATION_MOTHERLY = Convert.ToDouble(RecipeDataExchange.GetKBGKey(iniFile, "MODEL_BASIC", "CARBONATION", "NUMBER"));
                    BROConstants.Factor_C_C = Convert.ToDouble(RecipeDataExchange.GetKBGKey(iniFile, "MODEL_BASIC", "Factor_C_C", "NUMBER"));
                    BROConstants.Factor_C_D = Convert.ToDouble(RecipeDataExchange.GetKBGKey(iniFile, "MODEL_BASIC", "Factor_C_D", "NUMBER"));
                }
                catch (Exception err)
                {
                    // The error is only logged; the calculation continues with the constants as
                    // they stand.
                    Logger.LogError("BRO.dll caught error in BRO.Calculations.CalculateRecipe in opening BRO.ini: " + err.ToString());
                }
            }

            //Volume to brew is based on the fact the first wort volume equals the volume to brew + brewing loss
            if (R.RecipeGeneral.PartyGyling == false)
            {
                // Only the first objective gets BrewLoss, and the matching step at the end removes
                // it again. Every stage in between sees the enlarged volume, but the caller sees
                // it unchanged. If a stage throws, the addition is not undone.
                if (R.RecipeObjectives.Count() > 0)
                {
                    R.RecipeObjectives[0].Volume = R.RecipeObjectives[0].Volume + R.RecipeSystemParameters.BrewLoss;
                }
            }
            else
            {
                if (R.RecipeObjectives.Count() > 0)
                {
                    // With party gyling the last split gets the loss instead, so Splits must lie
                    // between 1 and the number of objectives.
                    R.RecipeObjectives[R.RecipeGeneral.Splits - 1].Volume = R.RecipeObjectives[R.RecipeGeneral.Splits - 1].Volume + R.RecipeSystemParameters.BrewLoss;
                }
            }

            //Relationship E_OG and E_FG is as following
            int iSplits = R.RecipeGeneral.Splits;
            // Bit 0x1 derives each split's target OG from its FG, alcohol and CO2 targets.
            // Example: FG 1010, alcohol 5 and CO2 equal to CARBONATION_MOTHERLY give 1010 + 5 /
            // 0.132 ≈ 1047.9. E_OG and E_SugarConcentration must hold at least Splits entries.
            if ((R.Status & 0x1) == 0x1)
            {
                for (int i = 0; i < iSplits; i++)
                {
                    R.RecipeResults.E_OG[i] = R.RecipeObjectives[i].FG + ((R.RecipeObjectives[i].AlcoholPercentage - (R.RecipeObjectives[i].CO2Percentage - BROConstants.CARBONATION_MOTHERLY) * (0.125)) / (0.132));
                    // The concentration form is what the fermentable stage below multiplies by
                    // volume.
                    R.RecipeResults.E_SugarConcentration[i] = Conversions.Convert_SG_Conc(R.RecipeResults.E_OG[i]);
                }
            }
            //Calculate OG if there are objectives
            if (((R.Status & (0x1)) == 0x1) & ((R.Status & (0x4)) == 0x4))
            {
                // Needs bits 0x1 and 0x4 together, since it relies on the E_SugarConcentration
                // values just written. Both operands of & are plain bool tests, so the result
                // matches &&.
                double dblTotallSugar = 0;
                double dblTotallAmount;
                double dblSugarReprecentationFermentables;
                double dblReprocentationFermentables;
                double dblTmp;

                for (int i = 0; i < iSplits; i++)
                {
                    // Total sugar to deliver is the sum over splits of volume times target
                    // concentration.
                    dblTotallSugar = dblTotallSugar + R.RecipeObjectives[i].Volume * R.RecipeResults.E_SugarConcentration[i];
                }

                dblReprocentationFermentables = 0;
                dblSugarReprecentationFermentables = 0;
                for (int i = 0; i < iSplits; i++)
                {
                    for (int j = 0; j < R.Fermentables.Count(); j++)
                    {
                        // For each split this adds volume × concentration × (efficiency ×
                        // percentage / 100) over all fermentables. The grand total is therefore
                        // dblTotallSugar multiplied by one common efficiency-weighted sum.
                        dblSugarReprecentationFermentables = dblSugarReprecentationFermentables + R.RecipeObjectives[i].Volume * R.RecipeResults.E_SugarConcentration[i] * (R.Fermentables[j].ExtractionEfficiency) * (R.Fermentables[j].Percentage / 100);
                    }
                }


                // The totals cancel, leaving 1 / Σ(efficiency × percentage / 100). Example: 80 %
                // at 0.8 and 20 % at 0.6 give 0.76, so dblTmp ≈ 1.316. With an empty fermentable
                // list the divisor is zero, but the loop below then writes nothing from it.
                dblTmp = dblTotallSugar / dblSugarReprecentationFermentables;
                // Reset because this stage rewrites every amount, and the sum must not carry over
                // from an earlier run.
                R.RecipeResults.E_TotallThrow = 0;
                for (int j = 0; j < R.Fermentables.Count(); j++)
                {
                    // Each amount is its percentage share scaled up for efficiency. In the example
                    // above, the 80 % fermentable gets total × 0.8 × 1.316 ≈ 1.053 × total, and
                    // the amounts together reach total / 0.76.
                    R.Fermentables[j].Amount = dblTotallSugar * (R.Fermentables[j].Percentage) * dblTmp / 100;
                    R.RecipeResults.E_TotallThrow = R.RecipeResults.E_TotallThrow + R.Fermentables[j].Amount;
                }

                R.RecipeResults.E_TotallSugar = dblTotallSugar;

                // The mash total counts only fermentables that are not kettle additions. Later
                // mash, sparge and water-volume formulas are based on it.
                R.RecipeResults.E_TotallMash = 0;
                for (int i = 0; i < R.Fermentables.Count(); i++)
                {
                    if (!R.Fermentables[i].KettleAddition)
                    {
                        R.RecipeResults.E_TotallMash = R.RecipeResults.E_TotallMash + R.Fermentables[i].Amount;
                    }
                }

                dblTotallAmount = 0;
                dblSugarReprecentationFermentables = 0;
                for (int i = 0; i < R.Fermentables.Count(); i++)
                {
                    if (!R.Fermentables[i].KettleAddition)
                    {
                        // E_BZR is the percentage-weighted mean efficiency of the mash
                        // fermentables. Example: 80 % at 0.8 and 20 % at 0.6 give (64 + 12) / 100
                        // = 0.76.
                        dblSugarReprecentationFermentables = dblSugarReprecentationFermentables + R.Fermentables[i].Percentage * R.Fermentables[i].ExtractionEfficiency;
                        dblTotallAmount = dblTotallAmount + R.Fermentables[i].Percentage;
                    }
                }

                // With no mash fermentables, E_BZR keeps its previous value rather than dividing
                // by zero.
                if (dblTotallAmount > 0)
                {
                    R.RecipeResults.E_BZR = dblSugarReprecentationFermentables / dblTotallAmount;
                }


                // Colour is rebuilt from zero per split, using percentages rather than amounts.
                for (int i = 0; i < iSplits; i++)
                {
                    R.RecipeResults.E_EBC[i] = 0;
                    for (int j = 0; j < R.Fermentables.Count(); j++)
                    {
                        // Example: OG of 12 Plato and one fermentable at 100 % with EBC 10 give 12
                        // / 860 × 100 × 10 ≈ 13.95.
                        R.RecipeResults.E_EBC[i] = R.RecipeResults.E_EBC[i] + Conversions.Convert_SG_Plato(R.RecipeResults.E_OG[i]) / 860 * R.Fermentables[j].Percentage * R.Fermentables[j].EBC;
                    }
                }
            }
            //Calculate Mash and brewing
            if ((R.Status & (0x2)) == 0x2)
            {
                // Bit 0x2 is tested independently. If 0x1 and 0x4 were not both set, E_TotallMash
                // is whatever an earlier run left there. Example: ratio 3 and mash total 5000 give
                // 15.
                R.RecipeResults.E_MashWaterVolume = R.RecipeMash.WaterGrainRatio * R.RecipeResults.E_TotallMash / 1000;

                if (R.RecipeMash.MashViaDecoction)
                {
                    // This is the mixing proportion between brew water and decoction temperature,
                    // and it needs at least one mash step. Example: water 15, first step 62, brew
                    // water 50, decoction 100 give 15 × 12 / 50 = 3.6.
                    R.RecipeResults.E_DecoctionVolume = R.RecipeResults.E_MashWaterVolume * (R.RecipeMash.MashSteps[0].Temperature - R.RecipeMash.TemperatureBrewWater) / (R.RecipeMash.TemperatureDecoctionStep - R.RecipeMash.TemperatureBrewWater);
                    // The adjust volume is taken before evaporation is added, so it uses the plain
                    // mixing share: 15 − 3.6 = 11.4 in the example.
                    R.RecipeResults.E_DecoctionAdjustVolume = R.RecipeResults.E_MashWaterVolume - R.RecipeResults.E_DecoctionVolume;
                    // Evaporation is added per hour of decoction time. Evaporation 2 and 30
                    // minutes turn 3.6 into 4.6.
                    R.RecipeResults.E_DecoctionVolume = R.RecipeResults.E_DecoctionVolume + R.RecipeSystemParameters.Evaporation * R.RecipeMash.TimeDecoctionStep / 60;
                }

                /*************************************************************************************/
                //Calculate spargeparameters

                if ((R.RecipeResults.E_BZR > 0) & (R.RecipeResults.E_TotallMash > 0) & (R.RecipeResults.E_MashWaterVolume > 0))
                {
                    // Sparge figures are computed only when E_BZR, mash total and mash water are
                    // all positive; otherwise they keep earlier values. C_C and C_D are static, so
                    // these writes persist after the call. Equipment type 1 replaces the ini-based
                    // factors with fixed ones.
                    BROConstants.C_C = BROConstants.Factor_C_C * R.RecipeResults.E_TotallMash + R.RecipeSystemParameters.WaterAddedUnderFilterSheet;
                    BROConstants.C_D = R.RecipeResults.E_TotallMash / BROConstants.Factor_C_D;
                    if (R.RecipeSystemParameters.EquipmentType == 1)
                    { 
                        BROConstants.C_C = 0.0011 * R.RecipeResults.E_TotallMash + R.RecipeSystemParameters.WaterAddedUnderFilterSheet;
                        BROConstants.C_D = R.RecipeResults.E_TotallMash / 5000;
                    }

                    // Example: mash 5000, E_BZR 0.76, water 15, nothing under the sheet give
                    // 0.3779 × 3800 / 15 + 1000.7484 ≈ 1096.5.
                    R.RecipeResults.E_SGHoofdWort = 0.3779 * (R.RecipeResults.E_TotallMash * R.RecipeResults.E_BZR) / (R.RecipeResults.E_MashWaterVolume + R.RecipeSystemParameters.WaterAddedUnderFilterSheet) + 1000.7484;

                    if (R.RecipeSystemParameters.EquipmentType == 0)
                    {
                        // Equipment types other than 0 and 1 leave E_VolHoofdWort and
                        // E_VrijHoofdWort at earlier values.
                        R.RecipeResults.E_VolHoofdWort = R.RecipeResults.E_MashWaterVolume + R.RecipeSystemParameters.WaterAddedUnderFilterSheet - 0.0016 * R.RecipeResults.E_TotallMash;
                    }
                    if (R.RecipeSystemParameters.EquipmentType == 1)
                    {
                        R.RecipeResults.E_VolHoofdWort = R.RecipeResults.E_MashWaterVolume + R.RecipeSystemParameters.WaterAddedUnderFilterSheet - 0.00063 * R.RecipeResults.E_TotallMash;
                    }
                    if (R.RecipeSystemParameters.EquipmentType == 0)
                    {
                        R.RecipeResults.E_VrijHoofdWort = R.RecipeResults.E_MashWaterVolume + R.RecipeSystemParameters.WaterAddedUnderFilterSheet - 0.0017 * R.RecipeResults.E_TotallMash - R.RecipeSystemParameters.VolumeUnderFilterSheet;
                        if (R.RecipeResults.E_VrijHoofdWort < 0)
                        {
                            // The clamp keeps a large filter-sheet volume from producing a
                            // negative free volume.
                            R.RecipeResults.E_VrijHoofdWort = 0;
                        }
                    }
                    if (R.RecipeSystemParameters.EquipmentType == 1)
                    {
                        R.RecipeResults.E_VrijHoofdWort = R.RecipeResults.E_VolHoofdWort;
                    }
                    // Adding the free volume shifts the curve's midpoint. dblCTemp below
                    // recomputes the unshifted value for the end-of-sparge position; it stays 0
                    // for equipment types other than 0 and 1.
                    BROConstants.C_C = BROConstants.C_C + R.RecipeResults.E_VrijHoofdWort;

                    double dblCTemp = 0;
                    if (R.RecipeSystemParameters.EquipmentType == 0)
                    {
                        dblCTemp = BROConstants.Factor_C_C * R.RecipeResults.E_TotallMash + R.RecipeSystemParameters.WaterAddedUnderFilterSheet;
                    }
                    if (R.RecipeSystemParameters.EquipmentType == 1)
                    { 
                        dblCTemp = 0.0011 * R.RecipeResults.E_TotallMash + R.RecipeSystemParameters.WaterAddedUnderFilterSheet;
                    }

                    //Das ist einfach der ziel SG-Wert des Hauptwürzeablaufs als SG-Wert.
                    double mwSG;
                    // A measured main-wort Plato overrides the computed SG only when it is set
                    // (above 0) and differs from it at one decimal.
                    if ((Math.Round(R.RecipeResults.E_SGHoofdWort, 1) != Math.Round(Conversions.Convert_Plato_SG(R.RecipeSparge.RealMainWortInPlato), 1)) && (R.RecipeSparge.RealMainWortInPlato > 0))
                    {
                        mwSG = Conversions.Convert_Plato_SG(R.RecipeSparge.RealMainWortInPlato);
                    }
                    else
                    {
                        mwSG = R.RecipeResults.E_SGHoofdWort;
                    }

                    
                    if (R.RecipeSparge.NoSparging)
                    {
                        // Without sparging, both results are zero, and the concentration list
                        // below is flat.
                        R.RecipeResults.E_WortNaSpoelen = 0;
                        R.RecipeResults.E_SpargeWater = 0;
                    }
                    else
                    {
                        // The logarithm below is evaluated only when its argument is positive. In
                        // the other branch the wort after sparging becomes zero and the sparge
                        // water keeps whatever value it already had.
                        if (((0.9166666666666666 * Conversions.Convert_SG_Conc(mwSG))) /
                            ((Conversions.Convert_Plato_Conc(R.RecipeSparge.SpargeTillDegreePlato) - 0.08333333333333333 * Conversions.Convert_SG_Conc(mwSG))) - 1 > 0)
                        {
                            // This inverts the logistic curve built below. Solving c × (1/12 +
                            // (11/12) / (1 + e^((i − C) / C_D))) = target for i gives C + C_D ×
                            // ln(11c / 12 / (target − c/12) − 1), with dblCTemp in place of C. The
                            // argument is positive only when the target lies between c/12 and c.
                            R.RecipeResults.E_WortNaSpoelen = BROConstants.C_D * Math.Log(((0.9166666666666666 * Conversions.Convert_SG_Conc(mwSG))) /
                                ((Conversions.Convert_Plato_Conc(R.RecipeSparge.SpargeTillDegreePlato) - 0.08333333333333333 * Conversions.Convert_SG_Conc(mwSG))) - 1) + dblCTemp;


                            // Sparge water is the post-sparge volume less the water under the
                            // filter sheet and a small mash-dependent share, clamped at zero.
                            R.RecipeResults.E_SpargeWater = R.RecipeResults.E_WortNaSpoelen - R.RecipeSystemParameters.WaterAddedUnderFilterSheet - 0.0001 * R.RecipeResults.E_TotallMash;
                            if (R.RecipeResults.E_SpargeWater < 0)
                            {
                                R.RecipeResults.E_SpargeWater = 0;
                            }
                        }
                        else
                        {
                            R.RecipeResults.E_WortNaSpoelen = 0;
                        }
                    }

                    double dblTemp;
                    //Plaatsing gemaakt tegen variabele initalisatie warning
                    //Wortkonzentrationsverlauf
                    List<double> lstConcentrations = new List<double>();
                    double iMWConc = Conversions.Convert_SG_Conc(mwSG);
                    if (R.RecipeSparge.NoSparging == true)
                    {
                        //Wenn kein Spülen dann ist die Konzentration nur die des aktuellen Werts des MHW
                        for (int i = 0; i < Convert.ToInt32(R.RecipeResults.E_VrijHoofdWort + 1); i++)
                        {
                            // Convert.ToInt32 rounds to nearest, with ties to even, so a free
                            // volume of 10.4 gives 11 identical entries.
                            lstConcentrations.Add(Conversions.Convert_Conc_Plato(iMWConc));
                        }
                    }
                    else
                    {
                        //sonst die Berechnung über die exp-Funktion
                        for (int i = 0; i < Convert.ToInt32(R.RecipeResults.E_WortNaSpoelen + R.RecipeResults.E_VrijHoofdWort + 1); i++)
                        {
                            // This is a falling logistic with one entry per litre index. Far below
                            // C_C the value tends to the main-wort concentration c, and at C_C it
                            // is c × 13/24. Far beyond, it tends to c/12.
                            dblTemp = 1 + Math.Exp((i - BROConstants.C_C) / BROConstants.C_D);
                            lstConcentrations.Add( Conversions.Convert_Conc_Plato(iMWConc * (0.08333333333333333 + 0.9166666666666666 / dblTemp)));
                        }
                    }

                    // The stored list has exactly as many entries as the loop bound used in the
                    // party-gyling search, so index j stays in range there.
                    R.RecipeSparge.SpargeConcentrations = lstConcentrations.ToList();


                    if (R.RecipeGeneral.PartyGyling == true)
                    {
                        // Every split except the last gets a transition point: the first litre at
                        // which the wort collected so far holds more sugar than that split's
                        // volume × OG concentration.
                        for (int i = 0; i < iSplits - 1; i++)
                        {
                            double dblTotallSugarInWortObjective = R.RecipeObjectives[i].Volume * Conversions.Convert_SG_Conc(R.RecipeResults.E_OG[i]);
                            bool bEx = false;
                            for (int j = 0; (j < Convert.ToInt32(R.RecipeResults.E_WortNaSpoelen + R.RecipeResults.E_VrijHoofdWort + 1)) & !bEx; j++)
                            {
                                // These steps give the closed-form integral of the concentration
                                // curve from 0 to j: j/12 − (11/12) × C_D × ln((1 + e^(−(j −
                                // C)/C_D)) / (1 + e^(C/C_D))), times c.
                                dblTemp = Math.Exp((j - BROConstants.C_C) / (-BROConstants.C_D)) + 1;
                                dblTemp = dblTemp / (1 + Math.Exp(BROConstants.C_C / BROConstants.C_D));
                                dblTemp = Math.Log(dblTemp) * 0.9166666666666666 * BROConstants.C_D;
                                dblTemp = (0.08333333333333333 * j - dblTemp) * Conversions.Convert_SG_Conc(mwSG);
                                if (dblTemp > dblTotallSugarInWortObjective)
                                {
                                    // Only the first crossing is kept. If no litre crosses, the
                                    // split's transition values stay as they were.
                                    R.RecipeResults.E_PGTransitionInLiter[i] = j;
                                    R.RecipeResults.E_PGTransitionInPlato[i] = R.RecipeSparge.SpargeConcentrations[j];
                                    bEx = true;
                                }
                            }
                        }
                    }
                }

                //Calculate Hop
                if ((R.Status & (0x1 + 0x2 + 0x8)) == (0x1 + 0x2 + 0x8))
                {
                    // Hops need bits 0x1, 0x2 and 0x8, and sit inside the 0x2 stage. E_EBU_AH is
                    // reset for each split, so after the loop it holds the last split's aroma
                    // contribution.
                    for (int j = 0; j < iSplits; j++)
                    {
                        R.RecipeResults.E_EBU_AH = 0;
                        for (int i = 0; i < R.Hops.Count(); i++)
                        {
                            // Usage is matched case-insensitively after trimming, and Order
                            // selects the split the hop belongs to.
                            if ((R.Hops[i].Usage.ToUpper().Trim() == "AROMA") & R.Hops[i].Order == j)
                            {
                                R.RecipeResults.E_EBU_AH = R.RecipeResults.E_EBU_AH + Hop.HopRendement(R.Hops[i]) * Hop.HOP_EBU(R.Hops[i], R.RecipeObjectives[j].Volume);
                            }
                        }

                        // Aroma hops are taken as given. Their bitterness is subtracted first, and
                        // only the remainder is assigned to bittering hops.
                        double dblEBU_RemainEBU = R.RecipeObjectives[j].EBU - R.RecipeResults.E_EBU_AH;
                        for (int i = 0; i < R.Hops.Count(); i++)
                        {
                            if (((R.Hops[i].Usage.ToUpper().Trim() == "BITTER") ||
                                (R.Hops[i].Usage.ToUpper().Trim() == "BOIL") ||
                                (R.Hops[i].Usage.ToUpper().Trim() == "FIRST WORT")) & R.Hops[i].Order == j)
                            {
                                // Each bittering hop gets its percentage share of the remaining
                                // EBU, converted to an amount and divided by its yield. Hops of
                                // other usages keep their amounts.
                                R.Hops[i].Amount = Hop.HOP_Gram(R.Hops[i], R.RecipeObjectives[j].Volume, dblEBU_RemainEBU * R.Hops[i].PercentageToTotallBitterness / 100) / Hop.HopRendement(R.Hops[i]);
                            }
                        }
                    }
                }
                //Calculate real values
                if ((R.Status & (0x40)) == (0x40))
                {
                    // Bit 0x40 also sits inside the 0x2 stage, so real values are computed only
                    // when 0x2 is set too. RecipeEvaluations needs at least Splits entries.
                    for (int j = 0; j < iSplits; j++)
                    {
                        // Example: real OG 1050 and FG 1010 give 40 × 0.132 = 5.28 before the CO2
                        // correction.
                        R.RecipeResults.R_AlcVolPerc[j] = ((R.RecipeEvaluations[j].RealOG - R.RecipeEvaluations[j].RealFG) * 0.132);
                        R.RecipeResults.R_AlcVolPerc[j] = R.RecipeResults.R_AlcVolPerc[j] + (R.RecipeObjectives[j].CO2Percentage - BROConstants.CARBONATION_MOTHERLY) * 0.125;

                        if (R.RecipeResults.E_TotallThrow > 0)
                        {
                            // E_TotallThrow is from this run only when bits 0x1 and 0x4 were set;
                            // the guard skips R_BZR when it is zero.
                            R.RecipeResults.R_BZR[j] = R.RecipeEvaluations[j].RealVolume * R.RecipeEvaluations[j].RealOG * Conversions.Convert_SG_Plato(R.RecipeEvaluations[j].RealOG) / R.RecipeResults.E_TotallThrow;
                        }
                        // Example: OG 1050 and FG 1010 give 100 × 40 / 50 = 80.
                        R.RecipeResults.R_SchijnVG[j] = 100 * (R.RecipeEvaluations[j].RealOG - R.RecipeEvaluations[j].RealFG) / (R.RecipeEvaluations[j].RealOG - 1000);
                        // Targets are scaled by objective volume over real volume, and the
                        // affected objective still includes BrewLoss here. Example: EBU 30, volume
                        // 20, real 18 give 33.3.
                        R.RecipeResults.R_EBU[j] = R.RecipeObjectives[j].EBU * R.RecipeObjectives[j].Volume / R.RecipeEvaluations[j].RealVolume;
                        R.RecipeResults.R_EBC[j] = R.RecipeResults.E_EBC[j] * R.RecipeObjectives[j].Volume / R.RecipeEvaluations[j].RealVolume;
                    }
                }
            }

            //Volume to brew
            if (R.RecipeGeneral.PartyGyling == false)
            {
                if (R.RecipeObjectives.Count() > 0)
                {
                    // This undoes the earlier addition, so the caller sees the original volume.
                    R.RecipeObjectives[0].Volume = R.RecipeObjectives[0].Volume - R.RecipeSystemParameters.BrewLoss;
                }
            }
            else
            {
                if (R.RecipeObjectives.Count() > 0)
                {
                    R.RecipeObjectives[R.RecipeGeneral.Splits - 1].Volume = R.RecipeObjectives[R.RecipeGeneral.Splits - 1].Volume - R.RecipeSystemParameters.BrewLoss;
                }
            }
            // The same instance is returned after in-place changes, so callers holding R already
            // see the results.
            return R;
        }

        /// <summary>
        /// Compare two recipes
        /// </summary>
        /// <param name="Rc">Recipe 1</param>
        /// <param name="Rr">Recipe 2</param>
        /// <returns></returns>
        public static string CompareRecipes(Recipe Rc, Recipe Rr)
        {
            bool bReturn = false;
            // Each difference line shows the reference value (Rr) before the current one (Rc). The
            // header is returned even when nothing differs.
            string strReturn = Environment.NewLine + "Huidige waarde vs referentie waarde" + Environment.NewLine;
            string strTemp = "";

            if (Rc.RecipeGuid != Rr.RecipeGuid)
            {
                // The GUID and Status lines get no trailing newline, so the next entry continues
                // on the same line.
                strReturn = strReturn + "GUID: " + Rr.RecipeGuid + " - " + Rc.RecipeGuid;
                bReturn = true;
            }
            if (Rc.Status != Rr.Status)
            {
                strReturn = strReturn + "Status: " + Rr.Status.ToString() + " - " + Rc.Status.ToString();
                bReturn = true;
            }
            // The prefix marks the lines for the general section. Lists, mash, sparge and results
            // are not compared.
            strTemp = "Algemeen - ";

            if (Rc.RecipeGeneral.BeerName != Rr.RecipeGeneral.BeerName)
            {
                strReturn = strReturn + strTemp + "Biernaam: " + Rr.RecipeGeneral.BeerName + " - " + Rc.RecipeGeneral.BeerName + Environment.NewLine;
                bReturn = true;
            }

            if (Rc.RecipeGeneral.BrewingDate != Rr.RecipeGeneral.BrewingDate)
            {
                strReturn = strReturn + strTemp + "Brouwdatum: " + Rr.RecipeGeneral.BrewingDate.ToString() + " - " + Rc.RecipeGeneral.BrewingDate.ToString() + Environment.NewLine;
                bReturn = true;
            }
            if (Rc.RecipeGeneral.BottlingDate != Rr.RecipeGeneral.BottlingDate)
            {
                strReturn = strReturn + strTemp + "Botteldatum: " + Rr.RecipeGeneral.BottlingDate.ToString() + " - " + Rc.RecipeGeneral.BottlingDate.ToString() + Environment.NewLine;
                bReturn = true;
            }
            if (Rc.RecipeGeneral.RecipeFileName != Rr.RecipeGeneral.RecipeFileName)
            {
                strReturn = strReturn + strTemp + "Bestandsnaam: " + Rr.RecipeGeneral.RecipeFileName + " - " + Rc.RecipeGeneral.RecipeFileName + Environment.NewLine;
                bReturn = true;
            }
            if (Rc.RecipeGeneral.BROdeLuxeVersion != Rr.RecipeGeneral.BROdeLuxeVersion)
            {
                strReturn = strReturn + strTemp + "BROdeLuxe Versie: " + Rr.RecipeGeneral.BROdeLuxeVersion + " - " + Rc.RecipeGeneral.BROdeLuxeVersion + Environment.NewLine;
                bReturn = true;
            }

            return strReturn;
        }

        public static double EBUDeliveredByAromaHops(Recipe R, int Order)
        {
            // Gives the same aroma-hop sum that CalculateRecipe writes to E_EBU_AH for one split.
            // Order must be a valid index into RecipeObjectives.
            double dblReturn = 0;
            for (int i = 0; i < R.Hops.Count(); i++)
            {
                if ((R.Hops[i].Usage.ToUpper().Trim() == "AROMA") & (R.Hops[i].Order == Order))
                {
                    dblReturn = dblReturn + Hop.HopRendement(R.Hops[i]) * Hop.HOP_EBU(R.Hops[i], R.RecipeObjectives[Order].Volume);
                }
            }
            return dblReturn;
        }

        public static Recipe ClearRecipe(Recipe R)
        {
            //General
            if (R.RecipeGeneral != null)
            {
                // Sections that are null are skipped rather than created. Dates are set to now,
                // not to a fixed empty value.
                R.RecipeGeneral.BeerName = "";
                if (R.RecipeGeneral.Brewers != null)
                {
                    R.RecipeGeneral.Brewers.Clear();
                }
                R.RecipeGeneral.BrewingDate = DateTime.Now;
                R.RecipeGeneral.BottlingDate = DateTime.Now;
                R.RecipeGeneral.PartyGyling = false;
                R.RecipeGeneral.Comments = "";
            }
            //Objectives
            if (R.RecipeObjectives != null)
            {
                // RecipeResults, RecipeSystemParameters, Splits, file name, version and NoSparging
                // are left untouched. With Status 0 a later CalculateRecipe skips every gated
                // stage.
                R.RecipeObjectives.Clear();
            }
            //Fermentables
            if (R.Fermentables != null)
            {
                R.Fermentables.Clear();
            }
            //Hops
            if (R.Hops != null)
            {
                R.Hops.Clear();
            }
            //Mash
            if (R.RecipeMash != null)
            {
                R.RecipeMash.WaterGrainRatio = 0;
                R.RecipeMash.pHMash = 0;
                if (R.RecipeMash.MashSteps != null)
                {
                    R.RecipeMash.MashSteps.Clear();
                }
                R.RecipeMash.MashViaDecoction = false;
                R.RecipeMash.TemperatureDecoctionStep = 0;
                R.RecipeMash.TimeDecoctionStep = 0;
                R.RecipeMash.TemperatureBrewWater = 0;
            }
            //Sparge
            if (R.RecipeSparge != null)
            {
                R.RecipeSparge.SpargeTillDegreePlato = 0;
                R.RecipeSparge.RealMainWortInPlato = 0;
                R.RecipeSparge.pH = 0;
                R.RecipeSparge.Temperature = 0;
                if (R.RecipeSparge.SpargeConcentrations != null)
                {
                    R.RecipeSparge.SpargeConcentrations.Clear();
                }
            }
            //Water
            if (R.RecipeWater != null)
            {
                R.RecipeWater.Alkanality = 0;
                R.RecipeWater.Calcium = 0;
                R.RecipeWater.Chloride = 0;
                R.RecipeWater.CO3 = 0;
                R.RecipeWater.HCO3 = 0;
                R.RecipeWater.Magnesium = 0;
                R.RecipeWater.Sodium = 0;
                R.RecipeWater.Sulphate = 0;
                R.RecipeWater.TotallHardness = 0;
                R.RecipeWater.IDWaterProfileDestination = 0;
                R.RecipeWater.IDWaterProfileSource = 0;
            }
            //Characteristics
            if (R.RecipeCharacteristics != null)
            {
                R.RecipeCharacteristics.Clear();
            }
            //Yeasts
            if (R.Yeasts != null)
            {
                R.Yeasts.Clear();
            }
            //Additives
            if (R.Additives != null)
            {
                R.Additives.Clear();
            }
            //Evaluations
            if (R.RecipeEvaluations != null)
            {
                R.RecipeEvaluations.Clear();
            }
            //Status
            R.Status = 0;
            //GUID
            R.RecipeGuid = "";
            // The same instance is returned, cleared in place.
            return R;
        }

        public static double EstimatedAlcoholPercentageInBeer(double OG, double FG)
        {
            // Same formula as the real alcohol figure but without the CO2 correction. Example:
            // 1050 and 1010 give 5.28.
            return (OG - FG) * 0.132;
        }

        public static double EstimatedAttenuation(double OG, double FG)
        {
            // Example: 1050 and 1010 give 100 × 40 / 50 = 80. An OG of exactly 1000 divides by
            // zero.
            return 100.0 * (OG - FG) / (OG - 1000);
        }

        /// <summary>
        /// Calculate to total hardness of water
        /// </summary>
        /// <param name="Calcium">Dissolved Calcium (mMol/L)</param>
        /// <param name="Magnesium">Dissolved Magnesium (mMol/L)</param>
        /// <param name="Modus">1-mg/l CaCO3, 2-°d, 4-°dH, 8-ppm CaCO3, 16-°e</param>
        /// <returns>Total hardness according to the selected modus (think about unit)</returns>
        public static double TotallHardness(double Calcium, double Magnesium, int Modus = 1)
        {
            // Magnesium is weighted by 40/24 before the sum is multiplied by 2.5. Example: Ca 1.0
            // and Mg 0.5 give (1 + 0.833) × 2.5 ≈ 4.58.
            double dblReturn = (Calcium + Magnesium * 40 / 24) * 100 / 40;
            // Modes are single-bit values, so a combination such as 3 matches no case and returns
            // -1. Modes 1 and 8 return the same number.
            switch (Modus)
            {
                case 1:
                    return dblReturn;
                case 2:
                    return dblReturn * 0.56;
                case 4:
                    return dblReturn * 0.1;
                case 8:
                    return dblReturn;
                case 16:
                    return 4.546 * dblReturn / 64.8;
            }
            return -1;
        }
        /// <summary>
        /// Calculate the total alkanality
        /// </summary>
        /// <param name="Carbonate">Dissolved CO3 (mval/l)</param>
        /// <param name="Bicarbonate">Dissolved HCO3 (mval/l)</param>
        /// <returns>Aklanality</returns>
        public static double Alkanality(double Carbonate, double Bicarbonate)
        {
            // Example: no carbonate and bicarbonate 2 give 2 × 0.82 = 1.64.
            return Carbonate * 1.67 + Bicarbonate * 0.82;
        }

        /// <summary>
        /// Calculates the amount of sugar (Dextrose) for bottling (BROdeLuxe)
        /// </summary>
        /// <param name="DesiredCO2">% CO2</param>
        /// <param name="BottleVolumeInLiters">Liters</param>
        /// <returns>Amount sugar in grams</returns>
        public static double AmountSugarForBottling(double DesiredCO2, double BottleVolumeInLiters)
        {
            double dblD = 0.5;
            double dblMTCO2 = 2 * (DesiredCO2 - BROConstants.CARBONATION_MOTHERLY);
            // The result is V × 2 × (CO2 − CARBONATION_MOTHERLY) − 0.5 × V². Example: V 0.5 and a
            // CO2 excess of 2.5 give 2.5 − 0.125 = 2.375. Because CalculateRecipe may change
            // CARBONATION_MOTHERLY from the ini file, this result can shift after such a call.
            return BottleVolumeInLiters * dblMTCO2 - dblD * BottleVolumeInLiters * BottleVolumeInLiters;
        }

        /// <summary>
        /// Calcuatlion of mashvolume (BROdeLuxe)
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        public static double MashVolume(Recipe R)
        {
            // Example: 2 under the sheet, mash 5000, ratio 3 give 2 + 16.5 + 0.7 × 5 = 22.
            double dblMashVolume = R.RecipeSystemParameters.VolumeUnderFilterSheet + R.RecipeResults.E_TotallMash * 0.0033 + (R.RecipeMash.WaterGrainRatio - 2.3) * R.RecipeResults.E_TotallMash / 1000;
            return dblMashVolume;
        }

        /// <summary>
        /// Calculation of boiling time (BROdeLuxe)
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        public static double BoilingTimeBasedOnEvaporation(Recipe R)
        {
            // The excess of collected wort over the first objective volume is boiled off at
            // Evaporation per hour. Example: 30 + 10 − 25 = 15 at 3 per hour gives 300.
            double dblBoilingTime = 60 * (R.RecipeResults.E_WortNaSpoelen + R.RecipeResults.E_VrijHoofdWort - R.RecipeObjectives[0].Volume) / (R.RecipeSystemParameters.Evaporation);
            return dblBoilingTime;
        }

        /// <summary>
        /// Estimation of energy of beer (BROdeLuxe)
        /// </summary>
        /// <param name="R"></param>
        /// <returns></returns>
        public static double CalorieCalculation(Recipe R)
        {
            try
            {
                // Only the first evaluation is used. With an empty list the index throws, and the
                // catch returns -1.
                double dblETOH = 100.0 * ((R.RecipeEvaluations[0].RealOG / 1000.0) - 1.0) / .3823;
                double dblRealExtract = R.RecipeEvaluations[0].RealOG / 10.0 - dblETOH;
                double dblSugar = ((dblRealExtract + 0.5704 * dblETOH) - ((1000.0 * ((dblRealExtract + 0.484 * dblETOH)) / R.RecipeEvaluations[0].RealFG))) / (((516 / R.RecipeEvaluations[0].RealFG) - 0.04731));
                // Each step feeds the next: alcohol comes from ETOH less the sugar term, and total
                // weight from alcohol, real extract and sugar.
                double dblAlschohol = 0.484 * (dblETOH - dblSugar);
                double dblTotallWeight = 1000.0 * (dblAlschohol + dblRealExtract + dblSugar) / R.RecipeEvaluations[0].RealFG;
                double dblVol = 100.0 * (dblAlschohol / 0.7894) / dblTotallWeight;
                double dblKCal = 4.0 * dblSugar + 7.11 * dblAlschohol;
                // Energy combines sugar and alcohol with their factors and is scaled per 100 of
                // total weight.
                double dblKcalPer100ml = dblKCal / dblTotallWeight * 100;

                return dblKcalPer100ml;
            }
            catch (Exception err)
            {
                Logger.LogError("BRO.dll caught error in BRO.Calculations.SaveRecipeXML Hops:" + err.ToString());
                return -1;
            }
        }

        /// <summary>
        /// Calculate start SG value based on EndSG and EndBrix (BROdeLuxe)
        /// </summary>
        /// <param name="EndSG"></param>
        /// <param name="EndBrix"></param>
        /// <returns></returns>
        public static double EstimateStartSG_EndSG_EndBrix(double EndSG, double EndBrix)
        {
            double dblReturn = 0;
            try
            {
                // The same quadratic in EndBrix appears four times, and EndSG enters linearly in
                // two places. The value is then rescaled by the following step.
                dblReturn = 100.0 * (194.5935 + 129.800 * EndSG + (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) * ((410.8815 * (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) - 790.8732)) + 2.0665 * (1017.5596 - 277.4 * EndSG + (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) * (937.8135 * (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) - 1805.1228))) / ((100 + 1.0665 * (1017.5596 - 277.4 * EndSG + (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) * ((937.8135 * (1.33302 + 0.001427193 * EndBrix + (5.791157 / 1000000) * (EndBrix * EndBrix)) - 1805.1228)))));
                dblReturn = 1000.0 * (dblReturn / (258.6 - dblReturn / 258.2 * 227.1));
                // Negative estimates are clamped to 0. The -1 from the catch marks only an
                // exception, which plain double arithmetic does not raise.
                if (dblReturn < 0)
                {
                    return 0;
                }
                return dblReturn;
            }
            catch (Exception err)
            {
                Logger.LogError("BRO.dll caught error in BRO.Calculations.EstimateStartSG_EndSG_EndBrix Hops:" + err.ToString());
                return -1;
            }
        }
    }
}
