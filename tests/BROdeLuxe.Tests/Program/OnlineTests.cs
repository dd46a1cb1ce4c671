/*
 * Runs the program's mail and FTP paths end to end against local servers, then inspects the files
 * they leave: uploaded recipes under the FTP folder and .eml messages in the mail folder. The
 * servers' addresses and folders come from environment variables. The constructor points every FTP
 * setting and the SMTP host and port at those servers. Each test gets a fresh temp folder that
 * Dispose removes. Recipes are built, saved there and loaded as the only recipe before a form
 * method is invoked by name through TestForms.Call. A sent mail is found by counting the .eml
 * files before and after.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BRO;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The e-mail and FTP jobs through the program's own sending and transfer code, against the
    /// local stand-ins test.sh starts (stubs/FTPServer, stubs/SMTPServer): their FTP url, SMTP port,
    /// FTP folder and mail folder come in BRO_TEST_FTP, BRO_TEST_SMTP_PORT, BRO_TEST_FTP_ROOT and
    /// BRO_TEST_MAIL_DIR; BRO_TEST_FTP_OTHER_PASSWORD is the url of one that refuses the program's login.
    /// </summary>
    [Collection("Database")]
    public class OnlineTests : IDisposable
    {
        /// <summary>
        /// These are read once per class; an unset variable leaves them null, and Path.Combine or
        /// Directory.GetFiles then throw on first use.
        /// </summary>
        private static readonly string FtpRoot = Environment.GetEnvironmentVariable("BRO_TEST_FTP_ROOT");
        private static readonly string MailDir = Environment.GetEnvironmentVariable("BRO_TEST_MAIL_DIR");
        /// <summary>
        /// The name is unique per instance, and xUnit builds a new instance for each test, so tests
        /// never share this folder.
        /// </summary>
        private readonly string m_Folder = Path.Combine(Path.GetTempPath(), "BROOnline_" + Guid.NewGuid().ToString("N"));

        public OnlineTests()
        {
            Directory.CreateDirectory(m_Folder);
            Directory.CreateDirectory(GlobalVars.TempPath);
            TestRecipe.UseProgramCulture();
            string Ftp = Environment.GetEnvironmentVariable("BRO_TEST_FTP");
            // All three FTP settings take the same server, so the connection check, the public
            // recipe download and the upload all reach it.
            Properties.Settings.Default.FTPServerConnectionCheck = Ftp;
            Properties.Settings.Default.FTPServerUpdates = Ftp;
            Properties.Settings.Default.FTPServerPublicRecipes = Ftp;
            Properties.Settings.Default.SMTPServer = "localhost";
            // Convert.ToInt32 turns a missing variable (null) into port 0.
            GlobalVars.PortNumberGMail = Convert.ToInt32(Environment.GetEnvironmentVariable("BRO_TEST_SMTP_PORT"));
        }

        public void Dispose()
        {
            // The recursive delete removes the recipe files each test saved.
            Directory.Delete(m_Folder, true);
        }

        private static fclsBROMain MainForm()
        {
            fclsBROMain Form = TestForms.MainWindow();
            // Reflection puts a fresh label into the private field, so the FTP methods have a
            // label to colour and the test can read its BackColor back.
            typeof(fclsBROMain).GetField("toolStripStatusLabelFTP", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(Form, new ToolStripStatusLabel());
            return Form;
        }

        /// <summary>Loads a recipe saved as the given file as the program's only recipe.</summary>
        private string LoadRecipe(string FileName)
        {
            Recipe R = TestRecipe.Build();
            R.RecipeGeneral.RecipeFileName = Path.Combine(m_Folder, FileName);
            // The extension picks the save format, so the file on disk matches the name in
            // RecipeFileName that the mail and upload code read.
            if (FileName.EndsWith(".kbg"))
            {
                RecipeDataExchange.SaveRecipeKBG(R, R.RecipeGeneral.RecipeFileName);
            }
            else
            {
                RecipeDataExchange.SaveRecipeBRO(R, R.RecipeGeneral.RecipeFileName);
            }
            TestForms.LoadRecipe(R);
            // GlobalVars.BROGeneral is pointed at the recipe's own general part, and TextRecipe
            // gets a text for the sending code.
            GlobalVars.BROGeneral = R.RecipeGeneral;
            GlobalVars.TextRecipe = "Brouwschema Tripel";
            return R.RecipeGeneral.RecipeFileName;
        }

        private static string[] Mails()
        {
            // Only names and counts are used. Files are expected to be numbered in order of
            // arrival, so a new mail is the one ending in the next number.
            return Directory.GetFiles(MailDir, "*.eml");
        }

        [Fact]
        public void ARecipeIsMailedWithItsFileOnlyWhenThereAreAddresses()
        {
            LoadRecipe("Tripel.bro");
            int Before = Mails().Length;
            using (fclsEmailRecipe Form = new fclsEmailRecipe())
            {
                TextBox To = TestForms.Get<TextBox>(Form, "txtSE_To");
                ToolStripStatusLabel Status = TestForms.Get<ToolStripStatusLabel>(Form, "toolStripStatusLabel1");
                DataGridView Brewers = TestForms.Get<DataGridView>(Form, "dataGridView1");
                // Unchecking every brewer row leaves the To box as the only source of addresses,
                // so emptying it means no address at all.
                foreach (DataGridViewRow Row in Brewers.Rows)
                {
                    Row.Cells[0].Value = false;
                }

                To.Text = "";
                TestForms.Call(Form, "SendEmail");
                // With no address there is a status message and no new file in the mail folder.
                Assert.Equal("Geen e-mail adressen geselekteerd!", Status.Text);
                Assert.Equal(Before, Mails().Length);

                // The box separates addresses with ';'. The envelope checked below lists them
                // comma-separated, followed by the sender's own address.
                To.Text = "jan@example.org;piet@example.org";
                TestForms.Call(Form, "SendEmail");
                Assert.StartsWith("Email verstuurd op ", Status.Text);
            }

            // Worked: with 4 mails before the send, the new message is the file ending in 5.eml,
            // and Single requires exactly one such file.
            string Mail = File.ReadAllText(Mails().Single(M => M.EndsWith((Before + 1) + ".eml")));
            Assert.Contains("X-Envelope-To: jan@example.org, piet@example.org, sender@mail.example", Mail);
            Assert.Contains("Subject: Recept: Tripel v.1", Mail);
            Assert.Contains("filename=Tripel.bro", Mail);
        }

        [Fact]
        public void AnUploadToThePublicLibraryGoesWithoutPersonalDataOnceAndIsReported()
        {
            LoadRecipe("Blond.kbg");
            // With this flag the uploaded copy has its brewers replaced, while the loaded recipe
            // keeps its own.
            GlobalVars.RemovePersonalDataFromRecipeInUploadToPubLib = true;
            // The .kbg recipe is expected on the server under its name with a .bro extension. Its
            // folder is created so the server can store the file.
            string Uploaded = Path.Combine(FtpRoot, "www/downloads/PublicLibrary/Blond.bro");
            Directory.CreateDirectory(Path.GetDirectoryName(Uploaded));
            fclsBROMain Form = MainForm();
            int Before = Mails().Length;

            TestForms.Call(Form, "UploadRecipeFTP");

            // The recipe is saved as .bro without its brewers, and put under the name that was
            // looked for.
            Assert.Contains("Brouwer1=Anonieme Brouwer", File.ReadAllText(Uploaded));
            Assert.DoesNotContain("jan@example.org", File.ReadAllText(Uploaded));
            // The in-memory recipe still has its first brewer, so the anonymising worked on a
            // copy.
            Assert.Equal("Jan", GlobalVars.Recipes[0].RecipeGeneral.Brewers[0].Name);
            string Mail = File.ReadAllText(Mails().Single(M => M.EndsWith((Before + 1) + ".eml")));
            // The upload is reported by mail, and the subject names the server path.
            Assert.Contains("Subject: /www/downloads/PublicLibrary/Blond.bro uploaded to Public Library!", Mail);

            // A second upload finds the file there and is refused.
            File.WriteAllText(Uploaded, "bestaand recept");
            // A file already under that name must stop the upload: the status text reports it, the
            // file keeps its contents and no second report mail is sent.
            TestForms.Call(Form, "UploadRecipeFTP");
            Assert.Equal("/www/downloads/PublicLibrary/Blond.bro bestaat al! Gebruik unieke bestandsnaam.", Form.toolStripStatusLabelMessages.Text);
            Assert.Equal("bestaand recept", File.ReadAllText(Uploaded));
            Assert.Equal(Before + 1, Mails().Length);
        }

        [Fact]
        public void ThePublicRecipesZipIsDownloadedAndUnzippedIntoTemp()
        {
            Directory.CreateDirectory(Path.Combine(FtpRoot, "public_html/brodeluxe"));
            Directory.CreateDirectory(Path.Combine(m_Folder, "zip"));
            File.WriteAllText(Path.Combine(m_Folder, "zip", "Stout.bro"), "[Algemeen]\r\nBiernaam=Stout\r\n");
            string Zip = Path.Combine(FtpRoot, "public_html/brodeluxe/BRO_public_recipes.zip");
            // ZipFile.CreateFromDirectory throws if the archive exists, so one left by a previous
            // run is removed first.
            File.Delete(Zip);
            ZipFile.CreateFromDirectory(Path.Combine(m_Folder, "zip"), Zip);

            TestForms.Call(MainForm(), "DownLoadPublicRecipesBROdeLuxeOnline");

            // The download is unpacked under GlobalVars.TempPath, in a folder named after the zip,
            // with the entry's contents unchanged.
            Assert.Equal("[Algemeen]\r\nBiernaam=Stout\r\n", File.ReadAllText(GlobalVars.TempPath + "BRO_public_recipes\\Stout.bro"));
        }

        [Fact]
        public void TheFTPLightIsGreenOnlyWhenTheServerTakesTheLogin()
        {
            fclsBROMain Form = MainForm();
            ToolStripStatusLabel Light = TestForms.Get<ToolStripStatusLabel>(Form, "toolStripStatusLabelFTP");
            // The server accepts the program's login here, so the label must turn green.
            TestForms.Call(Form, "CheckFTPConnection");
            Assert.Equal(Color.Green, Light.BackColor);

            // The second stand-in knows the program's user with another password.
            Properties.Settings.Default.FTPServerConnectionCheck = Environment.GetEnvironmentVariable("BRO_TEST_FTP_OTHER_PASSWORD");
            // The same form is reused, so red here shows a later failed check overrides the
            // earlier green.
            TestForms.Call(Form, "CheckFTPConnection");
            Assert.Equal(Color.Red, Light.BackColor);
        }
    }
}
