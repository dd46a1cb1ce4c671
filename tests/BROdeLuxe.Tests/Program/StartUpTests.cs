using Utility.ModifyRegistry;
using Xunit;

namespace BROdeLuxe.Tests
{
    /// <summary>
    /// The start-up's registry and database steps and their counterparts at closing, run through
    /// the main form's own methods on a form whose constructor (the whole start) did not run.
    /// </summary>
    [Collection("Database")]
    public class StartUpTests
    {
        [Fact]
        public void ASessionIsCountedAndLeavesOneCompleteSessionRow()
        {
            fclsBROMain Form = TestForms.MainWindow();
            ModifyRegistry Registry = new ModifyRegistry();
            Registry.SubKey = "SOFTWARE\\BROdeLuxe\\BROAnalytics";
            Registry.Write("NofSessions", "41");
            GlobalVars.BROdeLuxeStarted = "14-Dec-2026 10:00:00";

            Form.UpdateRegistryBROAnalyticsGeneral();
            TestForms.Call(Form, "InsertStartToSessionTable");
            TestForms.Call(Form, "UpdateSessionTable", "14-Dec-2026 10:05:00", 300);

            Assert.Equal(42, GlobalVars.SessionNumber);
            Assert.Equal("42", Registry.Read("NOFSESSIONS"));
            string Row = "SELECT * FROM bro_sessiontable WHERE SessionNumber = 42 AND SessionStart = '14-Dec-2026 10:00:00' AND SessionEnd = '14-Dec-2026 10:05:00' AND Duration = 300";
            Assert.True(DataBaseFunctions.DoesRecordExist(GlobalVars.BROdeLuxeConnectionString, Row));
            Registry.DeleteSubKeyTree();
        }
    }
}
