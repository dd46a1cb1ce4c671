/*
 * Static helpers for a recipe window, grouped in three classes that share state through
 * GlobalVars. GlobalFunctions keeps the count of loaded recipes and the current RecipeIndex,
 * copies the sections of the recipe at that index into separate GlobalVars fields, picks a
 * beer-type source, unpacks zip files into a fresh folder and tests numeric text. BROdeLuxeHelp
 * opens PDF documents, and jumps to a page when Acrobat is flagged as installed.
 * BROdeLuxeInformation reads the name, location and versions of assemblies and files. Errors are
 * mostly logged through Logger and swallowed, so callers see no exception.
 */
using System;

namespace BROdeLuxe
{
    /// <summary>
    /// To help out in BROdeLuxeUI.
    /// </summary>
    public class GlobalFunctions
    {
        public static void DecreaseNumberOfLoadedRecipesByOne()
        {
            // The count is lowered only while it is zero or more. With at least one recipe left,
            // RecipeIndex moves to the last one (count minus one): for example, 3 loaded becomes 2
            // and the index becomes 1. Otherwise the main form's tab control is hidden.
            if (GlobalVars.NumberOfLoadedRecipes >= 0)
            {
                GlobalVars.NumberOfLoadedRecipes -= 1;
                Logger.LogEvent("   Number Of Loaded Recipes Decreased By One. Currently loaded: " + GlobalVars.NumberOfLoadedRecipes.ToString() + ".");

                if (GlobalVars.NumberOfLoadedRecipes >= 1)
                {
                    GlobalVars.RecipeIndex = GlobalVars.NumberOfLoadedRecipes - 1;
                }
                else
                {
                    fclsBROMain.frmBROMain.tabControl1.Visible = false;
                }
            }
        }

        /// <summary>
        /// Assigns each section of the recipe at RecipeIndex to its matching GlobalVars field.
        /// RecipeIndex must therefore point at a valid entry of Recipes before this runs, for
        /// example after DecreaseNumberOfLoadedRecipesByOne has moved it.
        /// </summary>
        public static void PrepareRecipeHelpVars()
        {
            try
            {
                GlobalVars.BeerStyles = GlobalVars.Recipes[GlobalVars.RecipeIndex].BeerStyles;
                GlobalVars.BROGeneral = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeGeneral;
                GlobalVars.BROObjectives = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeObjectives;
                GlobalVars.Fermentables = GlobalVars.Recipes[GlobalVars.RecipeIndex].Fermentables;
                GlobalVars.Mash = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeMash;
                GlobalVars.Sparge = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSparge;
                GlobalVars.Hops = GlobalVars.Recipes[GlobalVars.RecipeIndex].Hops;
                GlobalVars.Additives = GlobalVars.Recipes[GlobalVars.RecipeIndex].Additives;
                GlobalVars.Yeasts = GlobalVars.Recipes[GlobalVars.RecipeIndex].Yeasts;
                GlobalVars.FAConditions = GlobalVars.Recipes[GlobalVars.RecipeIndex].FAConditions;
                GlobalVars.Water = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeWater;
                GlobalVars.Evaluations = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeEvaluations;
                GlobalVars.ListCharacteristics = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeCharacteristics;
                GlobalVars.BROSystemParameters = GlobalVars.Recipes[GlobalVars.RecipeIndex].RecipeSystemParameters;
            }
            catch (Exception e)
            {
                string errorMessage = "BROdeLuxe.GlobalFunctions.PrepareRecipeHelpVars: " + e.ToString();
                Logger.LogError(errorMessage);
                Logger.LogEvent("Error in BROdeLuxe.GlobalFunctions.PrepareRecipeHelpVars! See also Error Log.");
            }
        }

        /// <summary>
        /// The two checks are independent; for any other DefaultBeerstyle value, SourceBeerTypes
        /// keeps whatever it held before.
        /// </summary>
        public static void SetSourceForBeerTypes()
        {
            if (GlobalVars.DefaultBeerstyle == ViewRecipe.BeerNames.Bjcp)
            {
                GlobalVars.SourceBeerTypes = "bro_beertypes";
            }

            if (GlobalVars.DefaultBeerstyle == ViewRecipe.BeerNames.BjcpBros)
            {
                GlobalVars.SourceBeerTypes = "bro_beertypes_bkg";
            }
        }

        public static void ExtractZipFile(string zipPath, string extractPath)
        {
            try
            {
                // An existing target folder is deleted with all its contents and then recreated,
                // so extraction starts from an empty folder. ExtractToDirectory throws when a file
                // it would write already exists.
                if (System.IO.Directory.Exists(extractPath))
                {
                    System.IO.Directory.Delete(extractPath, true);
                    Logger.LogEvent("   " + extractPath + " deleted.");
                    System.IO.Directory.CreateDirectory(extractPath);
                    Logger.LogEvent("   " + extractPath + " created.");
                }
                else
                {
                    System.IO.Directory.CreateDirectory(extractPath);
                    Logger.LogEvent("   " + extractPath + " created.");
                }
            }
            catch (Exception e)
            {
                string errorMessage = "BROdeLuxe.GlobalFunctions.ExtractZipFile: " + e.ToString();
                Logger.LogError(errorMessage);
                Logger.LogEvent("Error in BROdeLuxe.GlobalFunctions.ExtractZipFile! See also Error Log.");
            }

            // Kept in its own try block, so extraction is still attempted when preparing the
            // folder failed. Both failures are only logged.
            try
            {
                System.IO.Compression.ZipFile.ExtractToDirectory(zipPath, extractPath);
                Logger.LogEvent("   " + zipPath + " extracted.");
            }
            catch (Exception e)
            {
                string errorMessage = "BROdeLuxe.GlobalFunctions.ExtractZipFile: " + e.ToString();
                Logger.LogError(errorMessage);
                Logger.LogEvent("Error in BROdeLuxe.GlobalFunctions.ExtractZipFile! See also Error Log.");
            }
        }

        /// <summary>
        /// Uses double.TryParse with the current culture, so whether "1,5" counts as numeric
        /// depends on the machine settings. Null or empty text gives false.
        /// </summary>
        public static bool IsNumeric(string s) {
           double result;
           return double.TryParse(s, out result);
        }
    }

    /// <summary>
    /// To open documentation.
    /// </summary>
    public class BROdeLuxeHelp
    {
        /// <summary>
        /// Pages in the help file BROdeLuxe2_Help.pdf, named after the window they describe.
        /// </summary>
        public enum HelpTopics
        {
            /// <summary>
            /// The value is the page number in the help PDF for that window.
            /// </summary>
            fclsRecipeSystemParameters = 33
        }

        /// <summary>
        /// Start the pdf viewer to open a pdf-document.
        /// </summary>
        public static bool OpenPDFFile(string FullFilePathDocumentToOpen)
        {
            Logger.LogEvent("   BROdeLuxe.BROdeLuxeHelp.OpenPDFFile fired with " + FullFilePathDocumentToOpen + " to open.");

            try
            {
                // Returns true only when the file exists and starting it did not throw.
                // Process.Start with a document path opens it with the application associated with
                // its extension.
                if (System.IO.File.Exists(FullFilePathDocumentToOpen))
                {
                    System.Diagnostics.Process.Start(FullFilePathDocumentToOpen);
                    Logger.LogEvent("   " + FullFilePathDocumentToOpen + " opened.");

                    return true;
                }
                else
                {
                    Logger.LogEvent("   " + FullFilePathDocumentToOpen + " not found!");
                    return false;
                }
            }
            catch (Exception e)
            {
                string errorMessage = "BROdeLuxe.BROdeLuxeHelp.OpenPDFFile: " + e.ToString();
                Logger.LogError(errorMessage);
                Logger.LogEvent("Error in BROdeLuxe.BROdeLuxeHelp.OpenPDFFile! See also Error Log.");

                return false;
            }
        }

        /// <summary>
        /// This will open the pdf viewer and open the pdf-document at page 
        /// PageNumber (if possible).
        /// </summary>
        public static void OpenHelpFile(int PageNumber)
        {
            Logger.LogEvent("   PictureBox Help clicked! BROdeLuxe.BROdeLuxeHelp.OpenHelpFile fired to open Help file at page " + PageNumber.ToString());

            // Without Acrobat, the user may be shown a message in Dutch, and the file then opens
            // in the default PDF application at its first page. This branch always returns, so the
            // "not found" log at the end is reached only on the Acrobat path.
            if (!GlobalVars.IsAdobeAcrobatInstalled)
            {
                if (GlobalVars.ShowAdobeMissingMessages)
                {
                    System.Windows.Forms.MessageBox.Show("Het Help bestand wordt idealiter met Adobe Acrobat geopend op pagina " + PageNumber.ToString() + " maar Adobe Acrobat is niet gevonden!" + System.Environment.NewLine + "Het Help bestand wordt geopend met de applicatie geassocieerd aan de .pdf extensie." + System.Environment.NewLine + "Check de optie in Opties - tab Algemeen om dit bericht niet meer te tonen.");
                }

                // DocumentationPath is joined directly to the file name, so it has to end with a
                // path separator.
                if (System.IO.File.Exists(GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf"))
                {
                    try
                    {
                        System.Diagnostics.Process.Start(GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf");
                        Logger.LogEvent("   " + GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf opened with PDF reader other then Adobe Reader.");
                    }
                    catch (Exception e)
                    {
                        string errorMessage = "BROdeLuxe.BROdeLuxeHelp.OpenHelpFile: " + e.ToString();
                        Logger.LogError(errorMessage);
                        Logger.LogEvent("Error in BROdeLuxe.BROdeLuxeHelp.OpenHelpFile! See also Error Log.");
                    }
                }
                return;
            }
            else
            {
                if (System.IO.File.Exists(GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf"))
                {
                    System.Diagnostics.Process pr = new System.Diagnostics.Process();
                    pr.StartInfo.FileName = "AcroRd32.exe";
                    // Acrobat's /A switch takes open parameters. For page 33 the arguments become
                    // /A "page=33=OpenActions" followed by the quoted full path of the help file.
                    pr.StartInfo.Arguments = "/A \"page=" + PageNumber.ToString() + "=OpenActions\" \"" + GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf\"";

                    try
                    {
                        pr.Start();
                    }
                    catch (Exception e)
                    {
                        string errorMessage = "BROdeLuxe.BROdeLuxeHelp.OpenHelpFile: " + e.ToString();
                        Logger.LogError(errorMessage);
                        Logger.LogEvent("Error in BROdeLuxe.BROdeLuxeHelp.OpenHelpFile! See also Error Log.");
                    }

                    Logger.LogEvent("   " + GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf opened at page " + PageNumber.ToString() + ".");
                    return;
                }
            }
            Logger.LogEvent("   " + GlobalVars.DocumentationPath + "BROdeLuxe2_Help.pdf not found!");
        }
    }

    /// <summary>
    /// Useful for help-functions related to running BROdeluxe.
    /// </summary>
    public class BROdeLuxeInformation
    {
        /// <summary>
        /// Get the name of the assembly.
        /// </summary>
        public static string GetAssemblyName()
        {
            // Reads the assembly holding this code, which can differ from the entry assembly used
            // by GetApplicationVersion when this class lives in a library.
            return System.Reflection.Assembly.GetExecutingAssembly().GetName().Name.ToString();
        }

        /// <summary>
        /// Get the path of the running assembly.
        /// </summary>
        public static string GetApplicationPath()
        {
            // Full path including the file name, not only its directory.
            return System.Reflection.Assembly.GetExecutingAssembly().Location;
        }

        /// <summary>
        /// Get the version of the entry assembly.
        /// </summary>
        public static string GetApplicationVersion()
        {
            return System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
        }

        /// <summary>
        /// Get the FileVersion number of an assembly in its path.
        /// </summary>
        public static string GetFileVersion(string MyFile)
        {
            // Returns an empty string when the file does not exist. For an existing file without a
            // version resource, FileVersion can be null.
            if (System.IO.File.Exists(MyFile))
            {
                System.Diagnostics.FileVersionInfo myFileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(MyFile);
                return myFileVersionInfo.FileVersion;
            }
            else
            {
                return "";
            }
        }
    }
}
