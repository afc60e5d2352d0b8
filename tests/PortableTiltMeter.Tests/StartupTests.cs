/*
 * Tests a real start of the program: Program.Main runs in a fresh WorkDir. A 300 ms timer acts
 * once the main window's message loop is running: it records the tab captions, closes the window
 * while answering any dialog with Ok, and exits the loop. Afterwards the two setting databases
 * must exist with their default values.
 */
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class StartupTests
    {
        [Fact]
        public void ProgramOpensMainWindowWithBothTabsAndCreatesSettingDatabases()
        {
            using (WorkDir dir = new WorkDir())
            {
                string[] tabs = null;
                System.Collections.Generic.List<string> refusals = null;
                bool closed = false;
                Timer timer = new Timer { Interval = 300 };
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    // The main window is the first open form once Main is running.
                    Form main = Application.OpenForms[0];
                    tabs = Ui.All(main).OfType<TabPage>().Select(t => t.Text).ToArray();
                    // the first close ends the program: no field refuses the values the window starts with
                    refusals = Ui.Answering(f => DeviceTabTests.Ok, main.Close);
                    closed = main.IsDisposed;
                    Application.Exit();
                };
                timer.Start();
                // Main is static, so it is called through the type and not through an instance.
                Ui.Call(typeof(MainFrame).Assembly.GetType("PortableTiltMeter.Program"), "Main");

                Assert.Equal(new[] { "设备交互", "数据分析" }, tabs);
                Assert.Empty(refusals);
                Assert.True(closed);
                // Language index 0 is the Chinese default shown by the tab captions, and the
                // export coefficient starts at 50.
                Assert.Equal("0", Scalar("Setting.db", "SELECT value FROM option WHERE name='LanguageIndex'"));
                Assert.Equal("50", Scalar("SettingExcelExport.db", "SELECT value FROM ExcelExport WHERE name='Coefficient_Excel'"));
            }
        }

        static string Scalar(string db, string sql)
        {
            using (SQLiteConnection c = new SQLiteConnection("Data Source=" + db))
            {
                c.Open();
                // The cast to string needs the value column to hold text; a missing row would give
                // null.
                return (string)new SQLiteCommand(sql, c).ExecuteScalar();
            }
        }
    }
}
