/*
 * Drives the hop maintenance form fclsDBHops as a user would. The tests fill its text boxes found
 * by name, call its handlers by name through TestForms, then check the database through
 * DataBaseFunctions and the form's grid. The Database collection keeps these tests from running at
 * the same time as the other tests that change the same database files.
 */
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The database maintenance forms (fclsDBTable and the forms of the database menu made from it),
    /// driven through their own handlers on the database the build puts next to the runner.
    /// </summary>
    [Collection("Database")]
    public class DBFormsTests
    {
        /// <summary>
        /// The form names its field boxes "txtDB_" plus the column. Find with true searches nested
        /// containers, and index 0 throws if no such box exists.
        /// </summary>
        private static TextBox Field(Form Form, string Column)
        {
            return (TextBox)Form.Controls.Find("txtDB_" + Column, true)[0];
        }

        /// <summary>
        /// True when the query returns rows in the program's main database.
        /// </summary>
        private static bool Exists(string Sql)
        {
            return DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, Sql);
        }

        [Fact]
        public void AHopIsAddedChangedAndDeletedWithAuditTrailAndChangedFlag()
        {
            // Resets the hops changed flag straight in SQLite, so the flag asserted after the add
            // can only have been set by this test.
            string Folder = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location);
            using (SqliteConnection Connection = new SqliteConnection("Data Source=" + Path.Combine(Folder, "DataBases", "BROdeLuxe.mdb")))
            using (SqliteCommand Command = new SqliteCommand("UPDATE bro_sysinfo SET bro_hops_changed = 0 WHERE ID = 1", Connection))
            {
                Connection.Open();
                Command.ExecuteNonQuery();
            }
            // The GUID keeps the name unique over runs, so the add is never refused as a
            // duplicate.
            string Name = "Hop " + Guid.NewGuid().ToString("N");
            fclsDBHops Form = new fclsDBHops();
            // Reading Handle creates the window and its controls; only that side effect matters.
            IntPtr Handle = Form.Handle;
            DataGridView Grid = (DataGridView)Form.Controls.Find("dataGridView1", true)[0];
            // The row count before the add, compared after the add (one more) and after the delete
            // (back to this).
            int Rows = Grid.Rows.Count;

            Field(Form, "HOPNAAM").Text = Name;
            Field(Form, "ALPHA_VAN").Text = "4.5";
            TestForms.Click(Form, "btnDB_Add_Click");

            // The new row is in the table and in the grid, selected, its ID on screen.
            Assert.True(Exists("SELECT * FROM bro_hops WHERE HOPNAAM = '" + Name + "' AND ALPHA_VAN = 4.5"));
            Assert.Equal(Rows + 1, Grid.Rows.Count);
            // The ID the form shows after the add is the key for the later queries and audit
            // events.
            string ID = Field(Form, "ID").Text;
            Assert.Equal(Name, Field(Form, "HOPNAAM").Text);
            Assert.True(Exists("SELECT * FROM bro_hops WHERE ID = " + ID + " AND HOPNAAM = '" + Name + "'"));
            Assert.True(DataBaseFunctions.IsBROTableChanged("bro_hops"));

            Field(Form, "ALPHA_VAN").Text = "5.25";
            TestForms.Click(Form, "btnDB_Update_Click");

            Assert.True(Exists("SELECT * FROM bro_hops WHERE ID = " + ID + " AND ALPHA_VAN = 5.25"));
            // The edited row is expected to be the last row of the grid.
            Assert.Equal("5.25", Grid.Rows[Grid.Rows.Count - 1].Cells["ALPHA_VAN"].FormattedValue.ToString());
            Assert.True(Exists("SELECT * FROM bro_audittraildb WHERE [Table] = 'bro_hops' AND [Event] = 'Record ID# " + ID + " updated.'"));

            // The delete button asks first and then runs DeleteRecord.
            TestForms.Call(Form, "DeleteRecord");

            Assert.False(Exists("SELECT * FROM bro_hops WHERE ID = " + ID));
            Assert.Equal(Rows, Grid.Rows.Count);
            Assert.True(Exists("SELECT * FROM bro_audittraildb WHERE [Table] = 'bro_hops' AND [Event] = 'Record ID# " + ID + " deleted.'"));
            Form.Dispose();
        }

        [Fact]
        public void ANameAlreadyInTheTableIsRefusedAsIsANumberWithAComma()
        {
            fclsDBHops Form = new fclsDBHops();
            IntPtr Handle = Form.Handle;
            // The count before, to show at the end that neither refused add stored a row.
            long Hops = DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, "bro_hops");
            // The refusal shows a message box; this closes it.
            Timer Closer = new Timer { Interval = 300 };
            // The tick closes the first open form that is not the hop form and stops looking after
            // one.
            Closer.Tick += (sender, e) =>
            {
                foreach (Form Open in Application.OpenForms)
                    if (Open != Form)
                    {
                        Open.Close();
                        break;
                    }
            };

            // Text compares without regard to case, as in Jet.
            Field(Form, "HOPNAAM").Text = "SAAZER";
            Closer.Start();
            TestForms.Click(Form, "btnDB_Add_Click");
            // Stopped once the handler returns, so it cannot close any later window.
            Closer.Stop();

            Assert.Equal("Record bestaat al!", ((StatusStrip)Form.Controls.Find("statusStrip1", true)[0]).Items[0].Text);

            Field(Form, "HOPNAAM").Text = "Nieuwe hop";
            // A comma as the decimal mark is refused, and the field is coloured red.
            Field(Form, "ALPHA_VAN").Text = "4,5";
            TestForms.Click(Form, "btnDB_Add_Click");

            Assert.Equal("Controleer invoer!", ((StatusStrip)Form.Controls.Find("statusStrip1", true)[0]).Items[0].Text);
            Assert.Equal(System.Drawing.Color.Red, Field(Form, "ALPHA_VAN").BackColor);
            Assert.Equal(Hops, DataBaseFunctions.RecordCount(GlobalVars.BROdeLuxeConnectionString, "bro_hops"));
            Form.Dispose();
        }
    }
}
