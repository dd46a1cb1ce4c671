/*
 * Renders the active recipe, GlobalVars.Recipes[GlobalVars.RecipeIndex], as a formatted, read-only
 * brewing schedule on the tab page with the same index, and can also export that text to an .rtf
 * or .htm file next to the recipe file. ShowRecipeOnTab rebuilds the page from scratch on every
 * call: it sets the tab caption, replaces the page's controls with one new RichTextBox, and then
 * appends a series of sections in a fixed order. Each section is shown only when its
 * GlobalVars.Add…InRecipe switch is on and the matching category bit is set in the recipe's Status
 * flags; some sections also depend on the recipe type. Multi-brew ("PartyGyling") recipes repeat
 * most sections once per part, indexing the per-part lists by 0..Splits-1. The bottle-sugar
 * section reads bottle sizes from a database table through OleDb.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BRO;
using System.Media;
using System.Data.OleDb;

namespace BROdeLuxe
{
    public partial class fclsBROMain : Form
    {
        /// <summary>
        /// Works only on the recipe selected by GlobalVars.RecipeIndex and assumes tabControl1 has
        /// a page at that same index, because recipes and tab pages share one index. Per-part lists
        /// such as RecipeObjectives, E_OG, E_EBC, the R_ result arrays and RecipeEvaluations are
        /// read at every index from 0 to Splits-1, so they must hold at least Splits entries.
        /// Otherwise an ArgumentOutOfRangeException escapes the method, except in the two sections
        /// wrapped in try/catch.
        /// </summary>
        public void ShowRecipeOnTab()
        {
            Logger.LogEvent(GetType() + ".ShowRecipeOnTab fired.");

            // With no recipes loaded, GlobalVars.Recipes[RecipeIndex] cannot be read. The method
            // reports this in the status bar and the log, and returns before it touches the tab
            // control.
            if (GlobalVars.NumberOfLoadedRecipes == 0)
            {
                MessageToStatusBar(fclsBROMain.INFO_NORECIPEISLOADED);
                Logger.LogEvent("fclsBROMain.ShowRecipeOnTab: No Recipes Loaded!");
                return;
            }

            // The tab caption is built from two independent tests. A multi-brew recipe gets "
            // (M)", and a recipe that Recipe.RecipeIsReadOnly reports as read-only gets " (Read
            // Only)" after it. That gives four possible captions, for example "Pils (M) (Read
            // Only)".
            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
            {
                if (Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]) == false)
                {
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName;
                }
                else
                {
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (Read Only)";
                }
            }
            else
            {
                if (Recipe.RecipeIsReadOnly(GlobalVars.Recipes[GlobalVars.RecipeIndex]) == false)
                {
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M)";
                }
                else
                {
                    tabControl1.TabPages[GlobalVars.RecipeIndex].Text = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + " (M) (Read Only)";
                }
            }

            // Every earlier control on this page is removed, so repeated calls never stack
            // RichTextBoxes. The box built below is always the only child of the page.
            tabControl1.TabPages[GlobalVars.RecipeIndex].Controls.Clear();

            // The box is sized 10 px narrower and 30 px shorter than the tab control, and it is
            // anchored on all four sides so it follows later resizes. ReadOnly blocks typing, and
            // the shared cmsRecipe context menu is attached. The index in its Name lets each
            // page's box be told apart, for example "RTB_Recipe2" for index 2.
            RichTextBox aRichTextBox = new RichTextBox
            {
                Location = new System.Drawing.Point(0, 0),
                Width = tabControl1.Width - 10,
                Height = tabControl1.Height - 30,
                BackColor = GlobalVars.BackGroundColor,
                Name = "RTB_Recipe" + GlobalVars.RecipeIndex,
                Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right),
                ReadOnly = true,
                ContextMenuStrip = cmsRecipe,
            };

            // The box is added to the page before any text is written. The later SaveFile and
            // Lines calls work on this same instance.
            tabControl1.TabPages[GlobalVars.RecipeIndex].Controls.Add(aRichTextBox);

            //Zet lettertype op vet

            System.Drawing.Font oldFont = aRichTextBox.SelectionFont;

            // oldFont is the fresh box's default selection font and is used only for its
            // FontFamily. Every later section heading builds a new font of that family at 10
            // points, and this first one is 14-point bold for the title. No font in this method is
            // set back to oldFont itself.
            aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 14, System.Drawing.FontStyle.Bold);

            // The "Brouwschema" title appears whenever the RCP_GEN bit is set, whatever
            // AddGeneralInRecipe says. The switch only decides whether the general details follow.
            // If RCP_GEN is not set, neither branch writes anything, and the recipe gets no title.
            if (GlobalVars.AddGeneralInRecipe)
            {
                // Status is tested as a bit set. (Status & RCP_GEN) == RCP_GEN holds only when
                // every bit of RCP_GEN is present, regardless of other category bits. The same
                // test guards each section below with its own category.
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_GEN) == BROOnline.KnownRecipeDataInCategory.RCP_GEN)
                {
                    aRichTextBox.SelectionColor = System.Drawing.Color.Blue;
                    // The title is inserted through SelectedText into the still-empty box, so it
                    // is written with the blue colour and 14-point bold font selected just before.
                    // The font then drops to 10-point bold for the text that follows.
                    aRichTextBox.SelectedText = "Brouwschema " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine + Environment.NewLine;
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);

                    // The general block lists the application version, the engine assembly
                    // version, the application version stored in the recipe, the recipe's own
                    // version number, its GUID and its file path. Together these tie a printed
                    // schedule to the exact file and build it came from.
                    aRichTextBox.AppendText("Algemeen:" + Environment.NewLine);
                    aRichTextBox.AppendText("BROdeLuxe Rev.: " + BROdeLuxe.BROdeLuxeInformation.GetApplicationVersion() + Environment.NewLine);
                    aRichTextBox.AppendText("BROdeLuxe Engine Rev.: " + BRO.BrimeBexEngineInformation.GetAssemblyVersion() + Environment.NewLine);
                    aRichTextBox.AppendText("Recept opgemaakt in BROdeLuxe Versie: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BROdeLuxeVersion + Environment.NewLine);
                    aRichTextBox.AppendText("Recept Versie Nummer: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].VersionNumber + Environment.NewLine);
                    aRichTextBox.AppendText("Recept GUID: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGuid + Environment.NewLine);
                    aRichTextBox.AppendText("Bestandspad: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName + Environment.NewLine);
                    // The heading for the recipe name depends on the recipe type. A type value
                    // that matches none of the five cases appends nothing, and the name line is
                    // then missing.
                    switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                    {
                        case BROConstants.CONST_RECIPETYPE_BIER:
                            aRichTextBox.AppendText("Naam Bier recept: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine);
                            break;
                        case BROConstants.CONST_RECIPETYPE_STOOKWIJN:
                            aRichTextBox.AppendText("Naam Stookwijn op graan/mout basis recept: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine);
                            break;
                        case BROConstants.CONST_RECIPETYPE_MOONSHINE:
                            aRichTextBox.AppendText("Naam Moonshine recept: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine);
                            break;
                        case BROConstants.CONST_RECIPETYPE_BRANDEWIJN:
                            aRichTextBox.AppendText("Naam Brandewijn recept: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine);
                            break;
                        case BROConstants.CONST_RECIPETYPE_MEDE:
                            aRichTextBox.AppendText("Naam Mede recept: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine);
                            break;
                    }
                    // The brew-form line appears only for beer. A multi-brew shows its part count,
                    // so Splits = 3 gives "Multibrouw bestaande uit 3 delen.".
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                        {
                            aRichTextBox.AppendText("Brouwvorm: Enkelbrouw" + Environment.NewLine);
                        }
                        else
                        {
                            aRichTextBox.AppendText("Brouwvorm: Multibrouw bestaande uit " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits + " delen." + Environment.NewLine);
                        }
                    }
                    // Both dates are formatted with the shared GlobalVars.BRODateFormat, the same
                    // pattern used for observation dates later. Changing that pattern changes
                    // every date in the schedule.
                    aRichTextBox.AppendText("Brouwdatum: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BrewingDate.ToString(GlobalVars.BRODateFormat) + Environment.NewLine);
                    aRichTextBox.AppendText("Botteldatum: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BottlingDate.ToString(GlobalVars.BRODateFormat) + Environment.NewLine);
                    aRichTextBox.AppendText("Brouwers: ");
                    // Brewer names are joined with ", ", and the separator is left out after the
                    // last one. For example, three brewers A, B, C give "A, B, C". With no
                    // brewers, only the label and a newline appear.
                    for (int BD = 0; BD < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count; BD++)
                    {
                        aRichTextBox.AppendText(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers[BD].Name);
                        if (BD < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Brewers.Count - 1)
                        {
                            aRichTextBox.AppendText(", ");
                        }
                    }
                    aRichTextBox.AppendText(Environment.NewLine);
                    // Every "|^" sequence stored in the comments is printed as a single space. The
                    // same replacement is applied to the mash, evaluation, characteristics and
                    // system-parameter notes. The sparge note and the water comments are printed
                    // without it.
                    aRichTextBox.AppendText("Opmerkingen: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Comments.Replace("|^", " ") + Environment.NewLine);
                    aRichTextBox.AppendText(Environment.NewLine);
                }
            }
            else
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_GEN) == BROOnline.KnownRecipeDataInCategory.RCP_GEN)
                {
                    aRichTextBox.SelectionColor = System.Drawing.Color.Blue;
                    aRichTextBox.SelectedText = "Brouwschema " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + Environment.NewLine + Environment.NewLine;
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                }
            }

            // The objectives block needs the RCP_OBJ bit and at least one objective. Its loop
            // still runs Splits times and reads RecipeObjectives[i] each time, so a multi-brew
            // with fewer objectives than parts throws at the first missing index.
            if (GlobalVars.AddObjectivesInRecipe)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_OBJ) == BROOnline.KnownRecipeDataInCategory.RCP_OBJ)
                {
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives.Count > 0)
                    {
                        aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                        // A single brew gets a type-specific heading. A multi-brew always gets the
                        // plural beer heading, which the code does not vary by type.
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                        {
                            switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                            {
                                case BROConstants.CONST_RECIPETYPE_BIER:
                                    aRichTextBox.AppendText("Doelstelling bier:" + Environment.NewLine);
                                    break;
                                case BROConstants.CONST_RECIPETYPE_STOOKWIJN:
                                    aRichTextBox.AppendText("Doelstelling Stookwijn op graan/mout basis met maischen en spoelen:" + Environment.NewLine);
                                    break;
                                case BROConstants.CONST_RECIPETYPE_MOONSHINE:
                                    aRichTextBox.AppendText("Doelstelling Moonshine recept op graan/mout/suiker basis alleen met maischen (pulpvergisting):" + Environment.NewLine);
                                    break;
                                case BROConstants.CONST_RECIPETYPE_BRANDEWIJN:
                                    aRichTextBox.AppendText("Doelstelling Brandewijn op vruchten basis (pulpvergisting):" + Environment.NewLine);
                                    break;
                                case BROConstants.CONST_RECIPETYPE_MEDE:
                                    aRichTextBox.AppendText("Doelstelling mede:" + Environment.NewLine);
                                    break;
                            }
                        }
                        else
                        {
                            aRichTextBox.AppendText("Doelstelling bieren:" + Environment.NewLine);
                        }

                        // For each part, the beer style, bitterness and carbonation lines are
                        // written only for beer recipes. Volume, alcohol and final gravity are
                        // written for every type. Volume uses "0.#", so 20 prints as "20" and
                        // 20.25 prints as "20.3".
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Doelstelling bier, multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
                            {
                                aRichTextBox.AppendText("Biersoort: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].BeerType + Environment.NewLine);
                            }
                            aRichTextBox.AppendText("Volume (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume.ToString("0.#") + Environment.NewLine);
                            aRichTextBox.AppendText("Alcoholpercentage (vol%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].AlcoholPercentage.ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("Eind SG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].FG.ToString("0") + Environment.NewLine);
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
                            {
                                aRichTextBox.AppendText("Bitterheid (EBU): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].EBU.ToString("0") + Environment.NewLine);
                                // The bracketed remark scales the carbonation target's excess over
                                // BROConstants.CARBONATION_MOTHERLY by 0.125. For example, a
                                // difference of 4.0 gr/L prints as a 0.5 vol% contribution, and a
                                // target below that constant prints a negative value.
                                aRichTextBox.AppendText("Koolzuurgehalte (gr/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].CO2Percentage.ToString("0.0") + " (navergisting op fles draagt " + ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].CO2Percentage - BROConstants.CARBONATION_MOTHERLY) * 0.125).ToString("0.0") + " vol% bij aan doelstelling alcoholpercentage.)" + Environment.NewLine);
                            }
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                }
            }

            // The ingredients block prints the total grain bill and the mash part of it.
            // Fermentables are then split by KettleAddition into a mash group and a kettle group,
            // and each group is listed in its original list order.
            if (GlobalVars.AddThrowInRecipe)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_THROW) == BROOnline.KnownRecipeDataInCategory.RCP_THROW)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Ingredienten:" + Environment.NewLine);
                    aRichTextBox.AppendText("Totale Storting (gr): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallThrow.ToString("0") + Environment.NewLine);
                    aRichTextBox.AppendText("Totale Storting maisch (gr): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash.ToString("0") + Environment.NewLine);

                    //Fermentables

                    System.Collections.Generic.List<BRO.Fermentable> TempFermentables = new System.Collections.Generic.List<Fermentable>();

                    //Fermentables toegevoegd in maisch

                    TempFermentables = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Fermentables.FindAll(TF => TF.KettleAddition == false)).ToList();
                    // Each mash fermentable's share of the bill is 100 × Amount / E_TotallThrow.
                    // For example, 4500 gr of a 5000 gr total prints "90.00 % Storting". The
                    // format " 0.# %" multiplies by 100 because of the percent sign, so an
                    // ExtractionEfficiency of 0.75 prints " 75 %".
                    for (int j = 0; j < TempFermentables.Count; j++)
                    {
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }
                        // "0 gr" in the amount format is literal text after the number, so 4500
                        // prints as "4500 gr". When AddCheckMarksToRecipe is on, a ballot-box
                        // glyph comes first on each line so the printout can be ticked off.
                        aRichTextBox.AppendText(TempFermentables[j].Amount.ToString("0 gr") + " " + TempFermentables[j].FermentableName + " = " + (100 * TempFermentables[j].Amount/ GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallThrow).ToString("0.00") + " % Storting, Verwacht EE =" + TempFermentables[j].ExtractionEfficiency.ToString(" 0.# %") + ", EBC = " + TempFermentables[j].EBC + ", " + TempFermentables[j].Note + Environment.NewLine);
                    }

                    // The kettle group and its subtotal appear only when at least one fermentable
                    // has KettleAddition set. Its total is shown as E_TotallThrow minus
                    // E_TotallMash, for example 5200 − 5000 = 200 gr.
                    TempFermentables = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Fermentables.FindAll(TF => TF.KettleAddition == true)).ToList();
                    if (TempFermentables.Count > 0)
                    {
                        // Kettle fermentables use the same line format as the mash group. Their
                        // percentage is also taken against the whole E_TotallThrow, so the mash
                        // and kettle percentages together add up to 100.
                        aRichTextBox.AppendText("Totale Storting tijdens koken (gr): " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallThrow - GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash).ToString("0") + Environment.NewLine);
                        for (int j = 0; j < TempFermentables.Count; j++)
                        {
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            aRichTextBox.AppendText(TempFermentables[j].Amount.ToString("0 gr") + " " + TempFermentables[j].FermentableName + " = " + (100 * TempFermentables[j].Amount / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallThrow).ToString("0.00") + " % Storting, Verwacht EE =" + TempFermentables[j].ExtractionEfficiency.ToString(" 0.# %") + ", EBC = " + TempFermentables[j].EBC + ", " + TempFermentables[j].Note + Environment.NewLine);
                        }
                    }

                    aRichTextBox.AppendText(Environment.NewLine);
                }
            }

            // The mash scheme is shown only for recipe types whose constant is numerically below
            // CONST_RECIPETYPE_BRANDEWIJN. It therefore depends on the numeric order of the type
            // constants, and reordering them changes which types get a mash section.
            if (GlobalVars.AddMashSchemeInRecipe == true & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType < BROConstants.CONST_RECIPETYPE_BRANDEWIJN)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_MASH) == BROOnline.KnownRecipeDataInCategory.RCP_MASH)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Maisch schema:" + Environment.NewLine);
                    if (GlobalVars.AddCheckMarksToRecipe == true)
                    {
                        aRichTextBox.AppendText("☐  ");
                    }
                    // When part of the water is demineralised, the mash-in line also gives that
                    // share. It is computed as E_MashWaterVolume × PercentageDemi / 100, so 20 L
                    // at 25 % prints "5.0 L demi/RO water".
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi > 0)
                    {
                        aRichTextBox.AppendText("Inmaischen met (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_MashWaterVolume.ToString("0.0") + " (" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg storting) waarvan " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_MashWaterVolume * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi / 100).ToString("0.0") + " L demi/RO water." + Environment.NewLine);
                    }
                    else
                    {
                        aRichTextBox.AppendText("Inmaischen met (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_MashWaterVolume.ToString("0.0") + " (" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio.ToString("0.0") + " L/kg storting)" + Environment.NewLine);
                    }
                    // For a decoction mash, a second line gives the decoction volume, the step
                    // time and temperature, and the volume and temperature of the brew water added
                    // afterwards. All of these come from E_ results and RecipeMash.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashViaDecoction == true)
                    {
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }
                        aRichTextBox.AppendText("Via decoctiestap: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_DecoctionVolume.ToString("0.0") + " L  gedurende " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.TimeDecoctionStep.ToString() + " minuten bij " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.TemperatureDecoctionStep.ToString() + " °C. Hierna aanvullen met " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_DecoctionAdjustVolume.ToString("0.0") + " L brouwwater van " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.TemperatureBrewWater.ToString() + " °C." + Environment.NewLine);
                    }

                    // Only for the SPEIDELGF equipment type, the malt-basket volume is estimated
                    // as 0.0019 × E_TotallMash. For example, a 5000 gr mash gives 9.5 L, which
                    // turns red when it exceeds VolumeMashKettle.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == BROConstants.CONST_BRSTART_TYPE_SPEIDELGF)
                    {
                        var CalcMoutKorfVol = 0.0019 * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash;

                        if (CalcMoutKorfVol > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle)
                        {
                            aRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        }
                        aRichTextBox.AppendText("Geschat benodigd Volume in Moutkorf (L): " + CalcMoutKorfVol.ToString("0.0") + Environment.NewLine);
                    }

                    // The estimated mash volume is VolumeUnderFilterSheet + E_TotallMash × 0.0033
                    // + (WaterGrainRatio − 2.3) × E_TotallMash / 1000. For example, 2 L + 5000 ×
                    // 0.0033 + (3.0 − 2.3) × 5 = 2 + 16.5 + 3.5 = 22 L. The value is used only to
                    // pick the warning colour.
                    var CalculatedMashKettleVolume = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeUnderFilterSheet + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * 0.0033 + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio - 2.3) * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash / 1000;

                    // BROTWEE equipment turns the next line red when the estimate exceeds either
                    // the lauter tun or the mash kettle. SPEIDELGF equipment checks only the
                    // lauter tun, and other equipment types get no check.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == BROConstants.CONST_BRSTART_TYPE_BROTWEE)
                    {
                        if (CalculatedMashKettleVolume > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun || CalculatedMashKettleVolume > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle)
                        {
                            aRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        }
                    }

                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == BROConstants.CONST_BRSTART_TYPE_SPEIDELGF)
                    {
                        if (CalculatedMashKettleVolume > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun)
                        {
                            aRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        }
                    }
                    // The printed value repeats the expression behind CalculatedMashKettleVolume
                    // instead of reusing the variable. A change to one formula must be copied to
                    // the other, or the colour test and the shown number will disagree.
                    aRichTextBox.AppendText("Geschat Volume Maisch (L): " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeUnderFilterSheet + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * 0.0033 + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.WaterGrainRatio - 2.3) * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash / 1000).ToString("0") + Environment.NewLine);
                    if (GlobalVars.AddCheckMarksToRecipe == true)
                    {
                        aRichTextBox.AppendText("☐  ");
                    }
                    aRichTextBox.AppendText("pH Maisch: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.pHMash + Environment.NewLine);
                    // Mash steps are numbered from 1 in list order, and each shows its
                    // temperature, time, heating rate and note. An empty list prints no step
                    // lines, but the mash note below is always printed.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps.Count > 0)
                    {
                        for (int j = 0; j < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps.Count; j++)
                        {
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            aRichTextBox.AppendText("Stap " + (j + 1) + ": " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps[j].Temperature + " °C, " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps[j].Time + " min,  " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps[j].HeatingRate + " °C/min,  " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.MashSteps[j].Note + Environment.NewLine);
                        }
                    }
                    aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash.Note.Replace("|^", " ") + Environment.NewLine);

                    aRichTextBox.AppendText(Environment.NewLine);
                }
            }

            // The sparge block applies only to types numerically below CONST_RECIPETYPE_MOONSHINE.
            // This outer test also encloses the boiling-time section further down, so boiling time
            // is never shown when AddSpargeInRecipe is off, even if AddBoilingTimeInRecipe is on.
            if (GlobalVars.AddSpargeInRecipe & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType < BROConstants.CONST_RECIPETYPE_MOONSHINE)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_SPARGE) == BROOnline.KnownRecipeDataInCategory.RCP_SPARGE)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Spoelen:" + Environment.NewLine);

                    // The expected main-wort gravity, E_SGHoofdWort in kg/m3, is shown in three
                    // scales: kg/m3 directly, Plato through Convert_SG_Plato, and Brix derived
                    // from that Plato value.
                    var SHW = BRO.Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort);
                    var SHW_B = BRO.Conversions.Convert_Plato_Brix(SHW);

                    aRichTextBox.AppendText("Verwacht SG hoofdwort (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SGHoofdWort.ToString("0") + " = " + SHW_B.ToString("0.0") + " °Brix  = " + SHW.ToString("0.0") + " °Plato" + Environment.NewLine);

                    if (GlobalVars.AddCheckMarksToRecipe == true)
                    {
                        aRichTextBox.AppendText("☐  ");
                    }
                    // The measured main wort is stored in Plato (RealMainWortInPlato). It is
                    // converted the other way, to kg/m3 and Brix, so the expected and measured
                    // lines line up scale for scale.
                    aRichTextBox.AppendText("Werkelijk SG hoofdwort (kg/m3): " + BRO.Conversions.Convert_Plato_SG(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato).ToString("0") + " = " + BRO.Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato).ToString("0.0") + " °Brix  = " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.RealMainWortInPlato.ToString("0.0") + " °Plato" + Environment.NewLine);
                    aRichTextBox.AppendText("Verwacht volume hoofdwort (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VolHoofdWort.ToString("0.0") + Environment.NewLine);
                    // With NoSparging set, only "Niet gespoeld." replaces the free-wort,
                    // target-gravity, water, pH, temperature and post-sparge lines. The main-wort
                    // lines above and the note and transitions below are printed either way.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.NoSparging == false)
                    {
                        aRichTextBox.AppendText("Verwacht volume vrij hoofdwort (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort.ToString("0.0") + Environment.NewLine);
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }

                        // The sparge-until target is stored in Plato and shown in all three
                        // scales. Sparging stops when the runnings drop to this gravity.
                        aRichTextBox.AppendText("Spoelen tot SG (kg/m3): " + BRO.Conversions.Convert_Plato_SG(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato).ToString("0") + " = " + BRO.Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato).ToString("0.0") + " °Brix = " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.SpargeTillDegreePlato.ToString("0.0") + " °Plato" + Environment.NewLine);
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }
                        // The demi share of the sparge water uses the same percentage as the mash
                        // water. For example, 15 L at 20 % gives "3.0 L demi/RO water".
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi > 0)
                        {
                            aRichTextBox.AppendText("Benodigd liters spoelwater (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SpargeWater.ToString("0") + " waarvan " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SpargeWater * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi / 100).ToString("0.0") + " L demi/RO water." + Environment.NewLine);
                        }
                        else
                        {
                            aRichTextBox.AppendText("Benodigd liters spoelwater (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_SpargeWater.ToString("0") + Environment.NewLine);
                        }
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }
                        aRichTextBox.AppendText("pH spoelwater: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.pH.ToString("0.0") + Environment.NewLine);
                        if (GlobalVars.AddCheckMarksToRecipe == true)
                        {
                            aRichTextBox.AppendText("☐  ");
                        }
                        aRichTextBox.AppendText("Temperatuur spoelwater (°C): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Temperature.ToString("0") + Environment.NewLine);
                        // Collected wort is E_WortNaSpoelen + E_VrijHoofdWort. The next line turns
                        // red when that sum is larger than the boiling kettle's volume.
                        if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) > GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle)
                        {
                            aRichTextBox.SelectionColor = System.Drawing.Color.Red;
                        }
                        // The mass in kg is volume / 1000 × SG. SG comes from Convert_Conc_SG of a
                        // concentration taken as E_TotallMash × E_BZR / collected volume, so a
                        // bigger collected volume lowers the gravity but raises the volume factor.
                        aRichTextBox.AppendText("Verwacht Wort na spoelen (L): " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort).ToString("0") + " = " + (((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort) / 1000) * BRO.Conversions.Convert_Conc_SG(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_BZR / (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort))).ToString("0.0 kg") + Environment.NewLine);
                        // The three locals start at 0 and are filled only when the next condition
                        // holds. When it does not hold, the expected post-sparge gravity line is
                        // skipped entirely.
                        double CAloc = 0; double Ploc = 0; double Bloc = 0;
                        // The post-sparge gravity is printed only for single brews that have a
                        // positive E_WortNaSpoelen. Ploc comes from Convert_Conc_Plato of the same
                        // concentration used for CAloc, and Bloc is that Plato value turned into
                        // Brix.
                        if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false) & (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen > 0))
                        {
                            CAloc = BRO.Conversions.Convert_Conc_SG(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_BZR / (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort));
                            Ploc = BRO.Conversions.Convert_Conc_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_TotallMash * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_BZR / (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort));
                            Bloc = BRO.Conversions.Convert_Plato_Brix(Ploc);
                            aRichTextBox.AppendText("Verwacht SG na spoelen (kg/m3): " + CAloc.ToString("0") + " = " + Bloc.ToString("0.0") + " °Brix = " + Ploc.ToString("0.0") + " °Plato (Gebaseerd op de recept doelstellingen zonder toevoegen van extra water na spoelen!)" + Environment.NewLine);
                        }
                    }
                    else
                    {
                        aRichTextBox.AppendText("Niet gespoeld." + Environment.NewLine);
                    }
                    aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge.Note + Environment.NewLine);

                    // A multi-brew with Splits parts has Splits − 1 thick-to-thin change-over
                    // points. For example, 3 parts print two pairs of lines, reading
                    // E_PGTransitionInLiter and E_PGTransitionInPlato at indices 0 and 1.
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                    {
                        for (int i = 0; i < (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits - 1); i++)
                        {
                            aRichTextBox.AppendText("Omslag dik~dun multibrouw deel " + (i + 1) + " (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i].ToString("0") + Environment.NewLine);
                            aRichTextBox.AppendText("Omslag dik~dun multibrouw deel " + (i + 1) + " (°Plato): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInPlato[i].ToString("0.0") + Environment.NewLine);
                        }
                    }
                }
                // This blank line and the boiling-time block below sit outside the RCP_SPARGE test
                // but inside the sparge flag and type test. They are written even when the recipe
                // has no sparge data.
                aRichTextBox.AppendText(Environment.NewLine);

                // The boiling section compares the planned boil, meaning the longest hop
                // BoilingTime, with an estimate based on evaporation. The estimate line is
                // coloured by how far the two differ.
                if (GlobalVars.AddBoilingTimeInRecipe & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType < BROConstants.CONST_RECIPETYPE_MOONSHINE)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Kooktijd:" + Environment.NewLine);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                    {
                        // Without any hops, a single brew gets only the heading and no planned or
                        // estimated lines. Max would throw on an empty list, and this guard avoids
                        // that.
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Count > 0)
                        {
                            double Tlocal = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Max(HPS => HPS.BoilingTime);
                            aRichTextBox.AppendText("Geplande kooktijd (min): " + Tlocal.ToString("0") + Environment.NewLine);
                            // The estimated boil is 60 × (collected wort − target volume) /
                            // Evaporation. For example, 30 L collected, a 24 L target and 4 L/hour
                            // evaporation give 60 × 6 / 4 = 90 minutes. The target is always
                            // RecipeObjectives[0].Volume here.
                            double Tlocal5 = 60 * (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort - GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume) / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation;
                            double Tloc3 = -1.0;

                            // The deviation is |100 × (planned − estimated) / planned| percent.
                            // For example, 60 planned against 90 estimated gives 50, so the line
                            // is red. Above 15 and up to 30 makes it orange. A planned time of 0
                            // is given a deviation of 100 instead of being divided by.
                            if (Tlocal != 0)
                            {
                                Tloc3 = Math.Abs(100 * (Tlocal - (Tlocal5)) / Tlocal);
                            }
                            else
                            {
                                Tloc3 = 100;
                            }
                            if (Tloc3 > 15 && Tloc3 <= 30)
                                aRichTextBox.SelectionColor = System.Drawing.Color.Orange;
                            if (Tloc3 > 30)
                                aRichTextBox.SelectionColor = System.Drawing.Color.Red;

                            aRichTextBox.AppendText("Geschatte kooktijd (min): " + Tlocal5.ToString("0") + " . Geschatte kooktijd is gebaseerd op inkoken van " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort).ToString("0") + " L verzameld wort naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[0].Volume.ToString("0") + $@" L als doel volume, met een evaporatie van {GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation:0} L/uur." + Environment.NewLine);
                        }
                    }
                    else
                    {
                        // Tlocalx keeps a running total of transition litres. Each part's
                        // transition volume is added before that part is handled.
                        double Tlocalx = 0;

                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            // Because the current index is added first, on the last part Tlocalx
                            // holds E_PGTransitionInLiter[0] through [Splits − 1]. That whole sum
                            // is taken off the collected wort, so the array needs Splits entries
                            // here, while the sparge section reads only Splits − 1 of them.
                            Tlocalx += GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i];

                            // The last part boils whatever wort remains after every transition.
                            // Earlier parts boil exactly their own transition volume. For example,
                            // with 40 L collected and transitions [15, 10], part 2 boils 40 − 25 =
                            // 15 L.
                            if (i == GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits - 1)
                            {
                                var TempHops = new System.Collections.Generic.List<Hop>();
                                // Only hops whose Order equals the part index count toward that
                                // part's planned boil. A part with no such hops prints neither its
                                // planned nor its estimated line.
                                TempHops = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.FindAll(HPS => HPS.Order == i)).ToList();
                                if (TempHops.Count > 0)
                                {
                                    double Tlocal = TempHops.Max(HPS => HPS.BoilingTime);
                                    aRichTextBox.AppendText("Geplande kooktijd multibrouw deel " + (i + 1) + " (min): " + Tlocal.ToString("0") + Environment.NewLine);

                                    // For the last part: 60 × (collected − Tlocalx − target) /
                                    // Evaporation. For example, (40 − 25 − 12) L at 4 L/hour gives
                                    // 45 minutes. It is coloured with the same 15 % and 30 %
                                    // deviation thresholds as a single brew.
                                    double Tlocal5 = 60 * (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort - Tlocalx - GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume) / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation;

                                    double Tloc3 = -1.0;

                                    if (Tlocal != 0)
                                    {
                                        Tloc3 = Math.Abs(100 * (Tlocal - (Tlocal5)) / Tlocal);
                                    }
                                    else
                                    {
                                        Tloc3 = 100;
                                    }
                                    if (Tloc3 > 15 && Tloc3 <= 30)
                                        aRichTextBox.SelectionColor = System.Drawing.Color.Orange;
                                    if (Tloc3 > 30)
                                        aRichTextBox.SelectionColor = System.Drawing.Color.Red;

                                    aRichTextBox.AppendText("Geschatte kooktijd multibrouw deel " + (i + 1) + " (min): " + Tlocal5.ToString("0") + " . Geschatte kooktijd gebaseerd op inkoken van " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_WortNaSpoelen + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_VrijHoofdWort - Tlocalx).ToString("0") + " L verzameld wort naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume.ToString("0") + $@" L als doel volume, met een evaporatie van {GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation:0} L/uur." + Environment.NewLine);
                                }
                            }
                            else
                            {
                                var TempHops = new System.Collections.Generic.List<Hop>();
                                TempHops = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.FindAll(HPS => HPS.Order == i)).ToList();
                                if (TempHops.Count > 0)
                                {
                                    double Tlocal = TempHops.Max(HPS => HPS.BoilingTime);
                                    aRichTextBox.AppendText("Geplande kooktijd multibrouw deel " + (i + 1) + " (min): " + Tlocal.ToString("0") + Environment.NewLine);

                                    // For the other parts, the estimate uses only that part's own
                                    // transition volume. For example, 15 L down to a 10 L target
                                    // at 4 L/hour gives 75 minutes.
                                    double Tlocal5 = 60 * (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i] - GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume) / GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation;

                                    double Tloc3 = -1.0;

                                    if (Tlocal != 0)
                                    {
                                        Tloc3 = Math.Abs(100 * (Tlocal - (Tlocal5)) / Tlocal);
                                    }
                                    else
                                    {
                                        Tloc3 = 100;
                                    }
                                    if (Tloc3 > 15 && Tloc3 <= 30)
                                        aRichTextBox.SelectionColor = System.Drawing.Color.Orange;
                                    if (Tloc3 > 30)
                                        aRichTextBox.SelectionColor = System.Drawing.Color.Red;

                                    aRichTextBox.AppendText("Geschatte kooktijd multibrouw deel " + (i + 1) + " (min): " + Tlocal5.ToString("0") + " . Geschatte kooktijd gebaseerd op inkoken van " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_PGTransitionInLiter[i].ToString("0") + " L verzameld wort naar " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume.ToString("0") + $@" L als doel volume, met een evaporatie van {GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation:0} L/uur." + Environment.NewLine);
                                }
                            }
                        }
                    }
                    // The closing advice is in 10-point italic. It is the one place the font style
                    // changes from bold, and the next section heading sets bold again.
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Italic);
                    aRichTextBox.AppendText("NB. Indien de geschatte kooktijd afwijkt van de geplande kooktijd, verander dan of de hoeveelheid inmaischwater, of verkort/verleng het spoelen of voeg extra water toe." + Environment.NewLine);
                    aRichTextBox.AppendText(Environment.NewLine);
                }
            }

            // Hop additions are listed only for beer. For each part, the hops whose Order equals
            // the part index are split into a bittering list and an aroma list.
            if (GlobalVars.AddHopsInRecipe & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_HOP) == BROOnline.KnownRecipeDataInCategory.RCP_HOP)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Hopgift(en):" + Environment.NewLine);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.Count > 0)
                    {
                        System.Collections.Generic.List<BRO.Hop> TempHops = new System.Collections.Generic.List<BRO.Hop>();
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Hopgift(en) multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            // TempHops is replaced on each pass, so each part sees only its own
                            // hops. A single brew has Splits treated as its one part, and reads
                            // Order 0.
                            TempHops = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops.FindAll(HPS => HPS.Order == i)).ToList();
                            aRichTextBox.AppendText("Bitterhopgift(en):" + Environment.NewLine);
                            for (int j = 0; j < TempHops.Count; j++)
                            {
                                // The bittering list takes Usage values exactly equal to "BITTER"
                                // or "FIRST WORT". The comparison is case-sensitive, and a hop
                                // with any other Usage value appears in neither list.
                                if (TempHops[j].Usage == "BITTER" | TempHops[j].Usage == "FIRST WORT")
                                {
                                    if (GlobalVars.AddCheckMarksToRecipe == true)
                                    {
                                        aRichTextBox.AppendText("☐  ");
                                    }
                                    // The effective alpha acid is AlphaPercentage ×
                                    // HopStorageFactor. For example, 5.0 % × 0.90 prints "4.5 %
                                    // alfazuur". The amount format "0 gr " and the time format "0
                                    // min kooktijd" add their words as literal text.
                                    aRichTextBox.AppendText(TempHops[j].Amount.ToString("0 gr ") + TempHops[j].HopName + ", " + TempHops[j].HopForm + ", " + TempHops[j].AlphaPercentage.ToString("0.0") + " % alfazuur (HSF=" + TempHops[j].HopStorageFactor.ToString("0.00") + "; " + (TempHops[j].AlphaPercentage * TempHops[j].HopStorageFactor).ToString("0.0") + " % alfazuur), " + TempHops[j].BoilingTime.ToString("0 min kooktijd") + ", " + TempHops[j].Usage + ", " + TempHops[j].Note + Environment.NewLine);
                                }
                            }
                            aRichTextBox.AppendText(Environment.NewLine);

                            aRichTextBox.AppendText("Aromahopgift(en):" + Environment.NewLine);
                            for (int j = 0; j < TempHops.Count; j++)
                            {
                                // The aroma list takes Usage values exactly equal to "AROMA", "DRY
                                // HOP" or "HOPBED", with the same line format as the bittering
                                // list.
                                if (TempHops[j].Usage == "AROMA" | TempHops[j].Usage == "DRY HOP" | TempHops[j].Usage == "HOPBED")
                                {
                                    if (GlobalVars.AddCheckMarksToRecipe == true)
                                    {
                                        aRichTextBox.AppendText("☐  ");
                                    }
                                    aRichTextBox.AppendText(TempHops[j].Amount.ToString("0 gr ") + TempHops[j].HopName + ", " + TempHops[j].HopForm + ", " + TempHops[j].AlphaPercentage.ToString("0.0") + " % alfazuur (HSF=" + TempHops[j].HopStorageFactor.ToString("0.00") + "; " + (TempHops[j].AlphaPercentage * TempHops[j].HopStorageFactor).ToString("0.0") + " % alfazuur), " + TempHops[j].BoilingTime.ToString("0 min kooktijd") + ", " + TempHops[j].Usage + ", " + TempHops[j].Note + Environment.NewLine);
                                }
                            }
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                    else
                    {
                        // With no hops at all, a single "-" stands in for the lists. Then no
                        // per-part subheadings or empty bitter and aroma groups are printed.
                        aRichTextBox.AppendText("-" + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }
            // The post-boil figures need both the RCP_OBJ and RCP_THROW bits, because they combine
            // target volumes with results computed from the grain bill. They are limited to types
            // below CONST_RECIPETYPE_BRANDEWIJN.
            if (GlobalVars.AddAfterBoilingInRecipe & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType < BROConstants.CONST_RECIPETYPE_BRANDEWIJN)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_OBJ) == BROOnline.KnownRecipeDataInCategory.RCP_OBJ & (GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_THROW) == BROOnline.KnownRecipeDataInCategory.RCP_THROW)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Na koken:" + Environment.NewLine);

                    for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                        {
                            aRichTextBox.AppendText("Na koken multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                        }
                        // The post-boil mass is Volume × E_OG[i] / 1000, since E_OG is in kg/m3.
                        // For example, 20 L at 1050 kg/m3 prints "21.0 kg".
                        aRichTextBox.AppendText("Verwacht Volume (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume.ToString("0.0") + " = " + (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].Volume * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[i] / 1000).ToString("0.0 kg") + Environment.NewLine);

                        // The expected original gravity per part is turned into Plato and then
                        // into Brix, so all three scales appear on one line, as in the sparge
                        // section.
                        var WortPlato = BRO.Conversions.Convert_SG_Plato(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[i]);
                        var WortBrix = BRO.Conversions.Convert_Plato_Brix(WortPlato);

                        aRichTextBox.AppendText("Verwacht Begin SG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_OG[i].ToString("0") + " = " + WortBrix.ToString("0.0 °Brix") + " = " + WortPlato.ToString("0.0 °Plato") + Environment.NewLine);
                        aRichTextBox.AppendText("Verwachte kleur (EBC): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.E_EBC[i].ToString("0") + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            // Yeasts, additives and fermentation periods follow one pattern. The items are
            // filtered per part by Order == part index and numbered from 1 again in each part. A
            // list that is empty for every part prints a single "- " instead.
            if (GlobalVars.AddYeastsInRecipe)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_YST) == BROOnline.KnownRecipeDataInCategory.RCP_YST)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Gistkeuzes:" + Environment.NewLine);

                    //litteral description of yeasts
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].Yeasts.Count > 0)
                    {
                        System.Collections.Generic.List<BRO.Yeast> TempYeasts = new System.Collections.Generic.List<BRO.Yeast>();
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Gistkeuzes multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            TempYeasts = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Yeasts.FindAll(YPS => YPS.Order == i)).ToList();
                            for (int j = 0; j < TempYeasts.Count; j++)
                            {
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                // Amount is printed as stored, with no format, followed by the
                                // word "eenheden". Vendor, type, form and note come from the Yeast
                                // record.
                                aRichTextBox.AppendText("Gist " + (j + 1) + ": " + TempYeasts[j].YeastName + " (" + TempYeasts[j].VendorName + "), " + TempYeasts[j].Amount + " eenheden, Type: " + TempYeasts[j].Type + ", Vorm: " + TempYeasts[j].YeastForm + ", " + TempYeasts[j].Note + Environment.NewLine);
                            }
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                    else
                    {
                        aRichTextBox.AppendText("- " + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            if (GlobalVars.AddAdditivesInRecipe)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_ADD) == BROOnline.KnownRecipeDataInCategory.RCP_ADD)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Toevoegingen:" + Environment.NewLine);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.Count > 0)
                    {
                        System.Collections.Generic.List<BRO.Additive> TempAdditives = new System.Collections.Generic.List<Additive>();
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Toevoegingen multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            TempAdditives = (GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives.FindAll(APS => APS.Order == i)).ToList();
                            for (int j = 0; j < TempAdditives.Count; j++)
                            {
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                // The additive amount uses "0.###", so 2.5 prints as "2.5" and
                                // 0.1234 as "0.123". The unit is printed next to it from the
                                // additive's own Unit field, and Time is shown to one decimal in
                                // minutes.
                                aRichTextBox.AppendText("Toevoeging " + (j + 1) + ": " + TempAdditives[j].AdditiveName + ", type: " + TempAdditives[j].Type + ", gebruik: " + TempAdditives[j].Use + ", Hoeveelheid: " + TempAdditives[j].Amount.ToString("0.###") + " " + TempAdditives[j].Unit + ", " + TempAdditives[j].Time.ToString("0.0") + " min, " + TempAdditives[j].Note + Environment.NewLine);
                            }
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                    else
                    {
                        aRichTextBox.AppendText("- " + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            if (GlobalVars.AddFAConditionsInRecipe)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_FAC) == BROOnline.KnownRecipeDataInCategory.RCP_FAC)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Fermentatie en Lageren:" + Environment.NewLine);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].FAConditions.Count > 0)
                    {
                        System.Collections.Generic.List<BRO.FACondition> TempFAConditions = new System.Collections.Generic.List<FACondition>();
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Fermentatie en Lageren multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            TempFAConditions = (GlobalVars.Recipes[GlobalVars.RecipeIndex].FAConditions.FindAll(FAPS => FAPS.Order == i)).ToList();
                            for (int j = 0; j < TempFAConditions.Count; j++)
                            {
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                // Each fermentation or lagering period is numbered from 1 within
                                // its part and shows its temperature, its duration in days and its
                                // note.
                                aRichTextBox.AppendText("Periode " + (j + 1) + ": Temperatuur: " + TempFAConditions[j].Temperature + " °C, gedurende " + TempFAConditions[j].Time + " dagen, " + TempFAConditions[j].Note + Environment.NewLine);
                            }
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                    else
                    {
                        aRichTextBox.AppendText("- " + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            // The evaluation section needs the RCP_EVA bit and at least one evaluation. It then
            // reads RecipeEvaluations[i] and the R_ result arrays for every part.
            if (GlobalVars.AddEvaluationInRecipe == true)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_EVA) == BROOnline.KnownRecipeDataInCategory.RCP_EVA)
                {
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations.Count > 0)
                    {
                        aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                        {
                            switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                            {
                                case BROConstants.CONST_RECIPETYPE_BIER:
                                    aRichTextBox.AppendText("Evaluatie bier:" + Environment.NewLine);
                                    break;

                                case BROConstants.CONST_RECIPETYPE_STOOKWIJN:
                                    aRichTextBox.AppendText("Evaluatie Stookwijn op graan/mout basis met maischen en spoelen:" + Environment.NewLine);
                                    break;

                                case BROConstants.CONST_RECIPETYPE_MOONSHINE:
                                    aRichTextBox.AppendText("Evaluatie Moonshine recept op graan/mout/suiker basis alleen met maischen (pulpvergisting):" + Environment.NewLine);
                                    break;

                                case BROConstants.CONST_RECIPETYPE_BRANDEWIJN:
                                    aRichTextBox.AppendText("Evaluatie Brandewijn op vruchten basis (pulpvergisting):" + Environment.NewLine);
                                    break;

                                case BROConstants.CONST_RECIPETYPE_MEDE:
                                    aRichTextBox.AppendText("Evaluatie mede:" + Environment.NewLine);
                                    break;
                            }
                        }
                        else
                        {
                            aRichTextBox.AppendText("Evaluatie bieren:" + Environment.NewLine);
                        }
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                            {
                                aRichTextBox.AppendText("Evaluatie bier, multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                            }
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            aRichTextBox.AppendText("Volume (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealVolume.ToString("0") + Environment.NewLine);
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            aRichTextBox.AppendText("Begin SG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealOG.ToString("0") + Environment.NewLine);
                            // The Brix and Plato lines for measured start and end gravity appear
                            // only when the stored Plato value is above 0. A value of 0 is treated
                            // as not measured.
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealStartPlato > 0)
                            {
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Begin SG (°Brix): " + BRO.Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealStartPlato).ToString("0.0") + " = " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealStartPlato.ToString("0.0") + " °Plato" + Environment.NewLine);
                            }
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            aRichTextBox.AppendText("Eind SG (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealFG.ToString("0") + Environment.NewLine);
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealEndPlato > 0)
                            {
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Eind SG (°Brix): " + BRO.Conversions.Convert_Plato_Brix(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealEndPlato).ToString("0.0") + " = " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].RealEndPlato.ToString("0.0") + " °Plato" + Environment.NewLine);
                            }
                            // The checkmark is written before the pH test. A tick box therefore
                            // precedes either the measured value or the "Geen meetwaarde
                            // beschikbaar" text.
                            if (GlobalVars.AddCheckMarksToRecipe == true)
                            {
                                aRichTextBox.AppendText("☐  ");
                            }
                            // A young-beer pH of 0 or less counts as not measured. The label
                            // depends on the type, and the two grain-based types share the beer
                            // wording.
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer > 0)
                            {
                                switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                                {
                                    case BROConstants.CONST_RECIPETYPE_BIER:
                                        aRichTextBox.AppendText("pH jong bier: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer.ToString("0.0") + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_STOOKWIJN:
                                        aRichTextBox.AppendText("pH jong bier: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer.ToString("0.0") + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_MOONSHINE:
                                        aRichTextBox.AppendText("pH moonshine: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer.ToString("0.0") + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_BRANDEWIJN:
                                        aRichTextBox.AppendText("pH brandewijn: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer.ToString("0.0") + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_MEDE:
                                        aRichTextBox.AppendText("pH mede: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].pH_YoungBeer.ToString("0.0") + Environment.NewLine);
                                        break;
                                }
                            }
                            else
                            {
                                switch (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType)
                                {
                                    case BROConstants.CONST_RECIPETYPE_BIER:
                                        aRichTextBox.AppendText("pH jong bier: Geen meetwaarde beschikbaar" + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_STOOKWIJN:
                                        aRichTextBox.AppendText("pH jong bier: Geen meetwaarde beschikbaar" + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_MOONSHINE:
                                        aRichTextBox.AppendText("pH moonshine: Geen meetwaarde beschikbaar" + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_BRANDEWIJN:
                                        aRichTextBox.AppendText("pH brandewijn: Geen meetwaarde beschikbaar" + Environment.NewLine);
                                        break;

                                    case BROConstants.CONST_RECIPETYPE_MEDE:
                                        aRichTextBox.AppendText("pH mede: Geen meetwaarde beschikbaar" + Environment.NewLine);
                                        break;
                                }
                            }
                            // Alcohol, brewhouse efficiency and apparent attenuation are read per
                            // part from the R_ arrays. Bitterness, colour and calories are added
                            // for beer only.
                            aRichTextBox.AppendText("Alcohol (vol%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.R_AlcVolPerc[i].ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("Brouwzaalrendement (%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.R_BZR[i].ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("Schijnbare vergistingsgraad (%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.R_SchijnVG[i].ToString("0.0") + Environment.NewLine);
                            if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
                            {
                                aRichTextBox.AppendText("Bitterheid (EBU): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.R_EBU[i].ToString("0.0") + Environment.NewLine);
                                aRichTextBox.AppendText("Kleur (EBC): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeResults.R_EBC[i].ToString("0.0") + Environment.NewLine);
                                // CalorieCalculation is given the whole recipe, not the part
                                // index. In a multi-brew every part shows the same energy value.
                                aRichTextBox.AppendText("Energie (kCal/100 ml): " + BRO.Calculations.CalorieCalculation(GlobalVars.Recipes[GlobalVars.RecipeIndex]).ToString("0.0") + Environment.NewLine);
                            }
                            aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations[i].Note.Replace("|^", " ") + Environment.NewLine);
                            aRichTextBox.AppendText(Environment.NewLine);
                        }
                    }
                }
            }

            if (GlobalVars.AddCharacteristicsInRecipe)
            {
                // Characteristics require the RCP_CHA bit, a beer recipe and at least one entry.
                // Each part's lines are then read from RecipeCharacteristics[i].
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_CHA) == BROOnline.KnownRecipeDataInCategory.RCP_CHA & GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
                {
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics.Count > 0)
                    {
                        aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                        {
                            aRichTextBox.AppendText("Karakteristieken bier:" + Environment.NewLine);
                        }
                        else
                        {
                            aRichTextBox.AppendText("Karakteristieken bieren:" + Environment.NewLine);
                        }
                        for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                        {
                            // Each part is wrapped in its own try. If part i fails, for example
                            // because RecipeCharacteristics has fewer entries than Splits, the
                            // error is logged and shown in the status bar and the loop goes on.
                            // Any lines already appended for that part stay in the box.
                            try
                            {
                                if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                                {
                                    aRichTextBox.AppendText("Karakteristieken bier, multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                                }
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Datum observatie: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].ObservationDate.ToString(GlobalVars.BRODateFormat) + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Kleur: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Colour + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Helderheid: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Clearity + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Schuim: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Foam + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Schuimstabiliteit: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].FoamStability + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Body: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Body + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Mondgevoel: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].MouthFeel + Environment.NewLine);
                                if (GlobalVars.AddCheckMarksToRecipe == true)
                                {
                                    aRichTextBox.AppendText("☐  ");
                                }
                                aRichTextBox.AppendText("Koolzuur: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Carbonation + Environment.NewLine);
                                aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics[i].Note.Replace("|^", " ") + Environment.NewLine);
                                aRichTextBox.AppendText(Environment.NewLine);
                            }
                            catch (Exception err)
                            {
                                // The full exception text goes to the error log. Only the generic
                                // ERROR_EXCEPTION message reaches the status bar, and the event
                                // log points to the error log.
                                string LogString = "fclsBROMain.ShowRecipeOnTab: " + err.ToString();
                                Logger.LogError(LogString);
                                MessageToStatusBar(ERROR_EXCEPTION);
                                Logger.LogEvent("Error in fclsBROMain.ShowRecipeOnTab! See also Error Log.");
                            }
                        }
                    }
                }
            }

            // For SPEIDELGF equipment, VolumeMashKettle is labelled as the malt basket and
            // VolumeLauterTun as the kettle, and the boiling kettle line is left out. Other
            // equipment shows all three vessels under their usual names.
            if (GlobalVars.AddSystemParametersInRecipe == true)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_SYS) == BROOnline.KnownRecipeDataInCategory.RCP_SYS)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Gebruikte Systeem Parameters:" + Environment.NewLine);
                    aRichTextBox.AppendText("Naam: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Name + Environment.NewLine);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.EquipmentType == BROConstants.CONST_BRSTART_TYPE_SPEIDELGF)
                    {
                        aRichTextBox.AppendText("Brouwinstallatie: Type Speidel/GrainFather/BIAB" + Environment.NewLine);
                        aRichTextBox.AppendText("Volume Moutkorf (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle + Environment.NewLine);
                        aRichTextBox.AppendText("Volume Ketel (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun + Environment.NewLine);
                    }
                    else
                    {
                        aRichTextBox.AppendText("Volume Maischketel (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeMashKettle + Environment.NewLine);
                        aRichTextBox.AppendText("Volume Filterkuip (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeLauterTun + Environment.NewLine);
                        aRichTextBox.AppendText("Volume Kookketel (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeBoilingKettle + Environment.NewLine);
                    }
                    // The remaining system values are printed without format strings. Their
                    // decimals follow the default ToString of each field's type.
                    aRichTextBox.AppendText("Volume onder Filterplaat (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.VolumeUnderFilterSheet + Environment.NewLine);
                    aRichTextBox.AppendText("Volume Water toegevoegd onder filterplaat (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.WaterAddedUnderFilterSheet + Environment.NewLine);
                    aRichTextBox.AppendText("Evaporatie tijdens koken (L/uur): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Evaporation + Environment.NewLine);
                    aRichTextBox.AppendText("Brouwverlies (L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.BrewLoss + Environment.NewLine);
                    aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters.Note.Replace("|^", " ") + Environment.NewLine);
                    aRichTextBox.AppendText(Environment.NewLine);
                }

                // The water block is nested inside the AddSystemParametersInRecipe test, though
                // outside its RCP_SYS check. It appears only when both switches are on and the
                // RCP_WAT bit is set.
                if (GlobalVars.AddWaterInformationInRecipe == true)
                {
                    if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_WAT) == BROOnline.KnownRecipeDataInCategory.RCP_WAT)
                    {
                        aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                        aRichTextBox.AppendText("Water:" + Environment.NewLine);
                        aRichTextBox.AppendText("Naam van basis water profiel: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Name + Environment.NewLine);
                        aRichTextBox.AppendText("pH: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.pH + Environment.NewLine);
                        aRichTextBox.AppendText("Calcium (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Calcium + Environment.NewLine);
                        aRichTextBox.AppendText("Magnesium (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Magnesium + Environment.NewLine);
                        aRichTextBox.AppendText("Sulfaat (mg/L) : " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Sulphate + Environment.NewLine);
                        aRichTextBox.AppendText("Natrium (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Sodium + Environment.NewLine);
                        aRichTextBox.AppendText("Chloride (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Chloride + Environment.NewLine);
                        // Total hardness is 2.5 × Calcium + 100 × Magnesium / 24, rounded half
                        // away from zero to a whole number and printed with one decimal. For
                        // example, Ca 40 and Mg 12 give 100 + 50 = 150, printed "150.0".
                        aRichTextBox.AppendText("Totale Harheid (mg CaCO3 per liter): " + Math.Round(2.5 * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Calcium + 100 * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Magnesium / 24, 0, MidpointRounding.AwayFromZero).ToString("0.0") + Environment.NewLine);
                        aRichTextBox.AppendText("Carbonaat (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.CO3 + Environment.NewLine);
                        aRichTextBox.AppendText("Bicarbonaat (mg/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.HCO3 + Environment.NewLine);
                        // Alkalinity is 0.82 × HCO3 + 1.67 × CO3, rounded the same way. For
                        // example, HCO3 100 and CO3 0 give 82, printed "82.0". A value of 82.5
                        // would round to 83.
                        aRichTextBox.AppendText("Alkaliteit: " + Math.Round(0.82 * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.HCO3 + 1.67 * GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.CO3, 0, MidpointRounding.AwayFromZero).ToString("0.0") + Environment.NewLine);
                        aRichTextBox.AppendText("Brouw water verdund met demi water (%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.PercentageDemi.ToString("0") + Environment.NewLine);

                        aRichTextBox.AppendText("Opmerking: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater.Comments + Environment.NewLine);
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            // The bottling-sugar table is made only for beer with the RCP_OBJ bit. For each part
            // it uses that part's carbonation target and writes one line for every row of the
            // bro_volumes table.
            if (GlobalVars.AddBottlingSugarInRecipe && GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_OBJ) == BROOnline.KnownRecipeDataInCategory.RCP_OBJ)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    aRichTextBox.AppendText("Suiker ter afvulling:" + Environment.NewLine);

                    // Retrieve the bottle volumes from database

                    OleDbConnection AdaConn = new OleDbConnection
                    {
                        ConnectionString = GlobalVars.BROdeLuxeConnectionString
                    };

                    // The connection is opened once for all parts and closed after the loop. The
                    // same command object is reused for each part's query.
                    AdaConn.Open();
                    string query = @"SELECT * FROM bro_volumes";
                    OleDbCommand AdaCmd = new OleDbCommand(query, AdaConn);
                    OleDbDataReader AdaRdr;

                    // A new reader is executed on each pass, so every part lists the full set of
                    // bottle sizes in the order the query returns them.
                    for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                        {
                            aRichTextBox.AppendText("Suiker ter afvulling, multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                        }
                        AdaRdr = AdaCmd.ExecuteReader();

                        while (AdaRdr.Read())
                        {
                            // Column 1 of each row is taken as the bottle size in ml and divided
                            // by 1000 for AmountSugarForBottling. For example, 330 ml becomes 0.33
                            // L. The grams are divided by 0.7 to give millilitres of syrup, so 2.1
                            // gr prints as 3.0 ml.
                            aRichTextBox.AppendText(AdaRdr[1].ToString() + " ml: " + BRO.Calculations.AmountSugarForBottling(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].CO2Percentage, Convert.ToDouble(AdaRdr[1]) / 1000.0).ToString("0.0") + " gr suiker (=" + (BRO.Calculations.AmountSugarForBottling(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives[i].CO2Percentage, Convert.ToDouble(AdaRdr[1]) / 1000.0) / 0.7).ToString("0.0") + " ml suikersiroop *)" + Environment.NewLine);
                        }
                        aRichTextBox.AppendText(Environment.NewLine);
                        // The reader is closed at the end of each pass, before the same command
                        // runs again for the next part.
                        AdaRdr.Close();
                    }
                    // The footnote gives the syrup density that matches the 0.7 divisor used on
                    // every syrup line above.
                    aRichTextBox.AppendText("* Suikersiroop = 0.7 gr/mL; SG=1256 kg/m3" + Environment.NewLine);
                    aRichTextBox.AppendText(Environment.NewLine);

                    AdaConn.Close();
                }
            }

            // Beer-style limits are listed per part from BeerStyles[i] for beer recipes with the
            // RCP_OBJ bit. Most values are printed as stored, and carbonation and alcohol are
            // printed with one decimal.
            if (GlobalVars.AddBeerStyleInRecipe && GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeType == BROConstants.CONST_RECIPETYPE_BIER)
            {
                if ((GlobalVars.Recipes[GlobalVars.RecipeIndex].Status & BROOnline.KnownRecipeDataInCategory.RCP_OBJ) == BROOnline.KnownRecipeDataInCategory.RCP_OBJ)
                {
                    aRichTextBox.SelectionFont = new System.Drawing.Font(oldFont.FontFamily, 10, System.Drawing.FontStyle.Bold);
                    if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == false)
                    {
                        aRichTextBox.AppendText("Bier Stijl:" + Environment.NewLine);
                    }
                    else
                    {
                        aRichTextBox.AppendText("Bier Stijlen:" + Environment.NewLine);
                    }
                    for (int i = 0; i < GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.Splits; i++)
                    {
                        if (GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.PartyGyling == true)
                        {
                            aRichTextBox.AppendText("Bier Stijl, multibrouw deel " + (i + 1) + ":" + Environment.NewLine);
                        }
                        // As with characteristics, a failure for one part is logged and reported
                        // and does not stop the loop. The blank line after the try is still
                        // appended for every part.
                        try
                        {
                            aRichTextBox.AppendText("Naam: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].Category + Environment.NewLine);
                            aRichTextBox.AppendText("ID: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].Category_Number.ToString("0") + Environment.NewLine);
                            aRichTextBox.AppendText("Klasse: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].Style_Letter + Environment.NewLine);
                            aRichTextBox.AppendText("Klassificatie: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].Style_Guide + Environment.NewLine);
                            aRichTextBox.AppendText("Type: " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].Type + Environment.NewLine);
                            aRichTextBox.AppendText("OG_MIN (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].OG_MIN + Environment.NewLine);
                            aRichTextBox.AppendText("OG_MAX (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].OG_MAX + Environment.NewLine);
                            aRichTextBox.AppendText("FG_MIN (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].FG_MIN + Environment.NewLine);
                            aRichTextBox.AppendText("FG_MAX (kg/m3): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].FG_MAX + Environment.NewLine);
                            aRichTextBox.AppendText("EBU_MIN (EBU): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].IBU_MIN + Environment.NewLine);
                            aRichTextBox.AppendText("EBU_MAX (EBU): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].IBU_MAX + Environment.NewLine);
                            aRichTextBox.AppendText("KLEUR_MIN (EBC): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].COLOR_MIN + Environment.NewLine);
                            aRichTextBox.AppendText("KLEUR_MAX (EBC): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].COLOR_MAX + Environment.NewLine);
                            aRichTextBox.AppendText("KOOLZUUR_MIN (gr/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].CARB_MIN.ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("KOOLZUUR_MAX (gr/L): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].CARB_MAX.ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("ALCOHOL_MIN (vol%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].ABV_MIN.ToString("0.0") + Environment.NewLine);
                            aRichTextBox.AppendText("ALCOHOL_MAX (vol%): " + GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles[i].ABV_MAX.ToString("0.0") + Environment.NewLine);
                        }
                        catch (Exception err)
                        {
                            string LogString = "fclsBROMain.ShowRecipeOnTab: " + err.ToString();
                            Logger.LogError(LogString);
                            MessageToStatusBar(ERROR_EXCEPTION);
                            Logger.LogEvent("Error in fclsBROMain.ShowRecipeOnTab! See also Error Log.");
                        }
                        aRichTextBox.AppendText(Environment.NewLine);
                    }
                }
            }

            // The RTF export is a one-shot request. The file name is RecipeFileName with its last
            // four characters removed and ".rtf" added, so "recept.abc" becomes "recept.rtf". The
            // name must be at least four characters long, or Substring throws.
            if (GlobalVars.ExportRecipeAsRTF == true)
            {
                // SaveFile with only a path writes the box's full rich text, colours and fonts
                // included, as an RTF file. An existing file with that name is overwritten.
                aRichTextBox.SaveFile(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".rtf");
                // The request flag is cleared right after saving, so a later redraw of this tab
                // does not export again unless the flag is set anew.
                GlobalVars.ExportRecipeAsRTF = false;
                Logger.LogEvent("Recipe exported as " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".rtf .");
                MessageToStatusBar("Recept geexporteerd als " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".rtf .");
            }

            // The HTML export writes the same base file name with ".htm". It keeps only the plain
            // text: each line of the box goes out between PRE tags on a fixed pale-yellow
            // background, and colours and fonts are dropped.
            if (GlobalVars.ExportRecipeAsHTM == true)
            {
                using (StreamWriter sw = new StreamWriter(GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".htm"))
                {
                    sw.WriteLine("<HTML>");
                    sw.WriteLine("<HEAD>");
                    sw.WriteLine("<Title>" + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.BeerName + "</TITLE>");
                    sw.WriteLine("</HEAD>");
                    sw.WriteLine("<BODY BGCOLOR=#FFFFAA>");
                    sw.WriteLine("<PRE>  "); //zorgt ervoor dat de text als Pre-Formatted wordt geinterpreteerd
                    // aRichTextBox.Lines splits the text at line breaks, and each piece is written
                    // with WriteLine. The blank separator lines between sections therefore carry
                    // over into the HTML.
                    for (int i = 0; i < aRichTextBox.Lines.Length; i++)
                    {
                        sw.WriteLine(aRichTextBox.Lines[i]);
                    }
                    sw.WriteLine("</PRE>");
                    sw.WriteLine("</BODY>");
                    sw.WriteLine("</HTML>");
                }
                // The flag is cleared only after the using block has closed the writer. If
                // creating or writing the file throws, the flag stays set and the exception leaves
                // the method.
                GlobalVars.ExportRecipeAsHTM = false;
                Logger.LogEvent("Recipe exported as " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".htm .");
                MessageToStatusBar("Recept geexporteerd als " + GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Substring(0, GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral.RecipeFileName.Length - 4) + ".htm .");
            }
        }
    }
}
