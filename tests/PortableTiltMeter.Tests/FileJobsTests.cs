/*
 * Tests the file jobs of the device tab: exporting a hole's measurement files, exporting by a date
 * window, deleting chosen files and formatting the device. Each test mounts a copy of the stub
 * device with Device, opens a folder of it in the main window, and triggers the button handlers by
 * name. Ui.Answering answers the dialogs they raise. Results are checked on disk: file names, the
 * 12 header lines, and the reading depths, which the export writes in the chosen sort order.
 */
using System;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PortableTiltMeter.FormLanguage;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class FileJobsTests
    {
        /// <summary>
        /// The four measurement files of A001/P001; that folder also holds Config.zc, which makes
        /// five files in all.
        /// </summary>
        static readonly string[] Names = { "2018Y01M31D16H44m.zc", "2018Y02M28D10H15m.zc", "2018Y03M30D09H30m.zc", "2018Y04M27D14H05m.zc" };

        static float[] Depths(string file)
        {
            // Skips the 12 header lines and takes the first field of each reading, the depth, with
            // invariant parsing.
            return File.ReadAllLines(file).Skip(12).Select(l => float.Parse(l.Split(',')[0], System.Globalization.CultureInfo.InvariantCulture)).ToArray();
        }

        /// A point on the file name of a row of the file list.
        static System.Drawing.Point At(ListView list, string name)
        {
            // The row is found by the text of its second column, the file name; Single throws if
            // the name is absent or repeated.
            System.Drawing.Rectangle row = list.Items.Cast<ListViewItem>().Single(i => i.SubItems[1].Text == name).Bounds;
            // x = 60 is a fixed offset into the row, and y is the row's vertical middle.
            return new System.Drawing.Point(60, row.Top + row.Height / 2);
        }

        static MainFrameLanguage Text(App app) { return app.Get<SystemLanguage>("m_SystemLanguage").m_MainFrameLanguage; }

        /// Holds a file open with no sharing, as another program writing it would.
        static FileStream Locked(string file) { return new FileStream(file, FileMode.Open, FileAccess.ReadWrite, FileShare.None); }

        [Fact]
        public void ExportSelectedHoleWritesEachMeasurementInAscendingOrder()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                string output = Path.Combine(app.Dir.Path, "out");
                // The export writes below this folder in a project/hole tree, as the checks on
                // out/A001/P001 show.
                app.Get<TextBox>("txtSaveDataDir").Text = output;
                app.Get<RadioButton>("rtnAscendingSort").Checked = true;
                DeviceTabTests.Open(app, dev, "A001", "P001");
                // a file another program holds fails alone, with a message; the others are still exported
                using (Locked(dev["A001/P001/" + Names[1]]))
                {
                    // Exactly one box must appear, the error for the locked file.
                    var shown = Ui.Answering(f => "OK", () => app.Call("OnbtnExportFileClick", null, EventArgs.Empty));
                    Assert.StartsWith("Error:", shown.Single());
                }
                // The names are sorted here because Directory.GetFiles gives no set order.
                Assert.Equal(Names.Where(n => n != Names[1]), Directory.GetFiles(Path.Combine(output, "A001", "P001")).Select(Path.GetFileName).OrderBy(n => n));
                // Once the lock is released, a second export adds the file that failed.
                app.Call("OnbtnExportFileClick", null, EventArgs.Empty);

                Assert.Equal(Names, Directory.GetFiles(Path.Combine(output, "A001", "P001")).Select(Path.GetFileName).OrderBy(n => n));
                foreach (string name in Names)
                {
                    string exported = Path.Combine(output, "A001", "P001", name);
                    // The header is copied unchanged, and the readings are rewritten sorted by
                    // ascending depth.
                    Assert.Equal(File.ReadAllLines(dev["A001/P001/" + name]).Take(12), File.ReadAllLines(exported).Take(12));
                    Assert.Equal(Depths(dev["A001/P001/" + name]).OrderBy(d => d), Depths(exported));
                }
                Assert.Equal(Text(app).m_FileExport_Completed, app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
                // Calls the status timer's handler directly to show that it sets the label back to
                // Ready.
                app.Call("OnTimer_RestStatusStrip", null, EventArgs.Empty);
                Assert.Equal(Text(app).m_FileOperate_Ready, app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void ExportByDateTakesOnlyFilesInsideTheWindowInDescendingOrder()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                for (int i = 0; i < Names.Length; i++)
                {
                    // Names[i] gets noon on the 15th of month i + 1: January 15 through April 15,
                    // 2018.
                    File.SetLastWriteTime(dev["A001/P001/" + Names[i]], new DateTime(2018, i + 1, 15, 12, 0, 0));
                }
                string output = Path.Combine(app.Dir.Path, "out");
                app.Get<TextBox>("txtSaveDataDir").Text = output;
                app.Get<RadioButton>("rtnDescendingSort").Checked = true;
                // The begin and end of the window each come from a date picker and a time picker.
                // The window here runs from January 15 at 12:00 to March 20 at 00:00.
                app.Get<DateTimePicker>("dateTimePicker_BeginDate").Value = new DateTime(2018, 1, 15);
                app.Get<DateTimePicker>("dateTimePicker_BeginTime").Value = new DateTime(2018, 1, 15, 12, 0, 0);
                app.Get<DateTimePicker>("dateTimePicker_EndDate").Value = new DateTime(2018, 3, 20);
                app.Get<DateTimePicker>("dateTimePicker_EndTime").Value = new DateTime(2018, 3, 20, 0, 0, 0);
                DeviceTabTests.Open(app, dev, "A001", "P001");
                using (Locked(dev["A001/P001/" + Names[1]]))
                {
                    var shown = Ui.Answering(f => "OK", () => app.Call("OnbtnExportFileConditionClick", null, EventArgs.Empty));
                    Assert.StartsWith("Error:", shown.Single());
                }
                // With Names[1] locked, only Names[2] gets through: Names[0] lies on the boundary
                // and Names[3] falls in April.
                Assert.Equal(new[] { Names[2] }, Directory.GetFiles(Path.Combine(output, "A001", "P001")).Select(Path.GetFileName));
                app.Call("OnbtnExportFileConditionClick", null, EventArgs.Empty);

                // the window is open at both ends: the file made exactly at its beginning stays out
                Assert.Equal(new[] { Names[1], Names[2] }, Directory.GetFiles(Path.Combine(output, "A001", "P001")).Select(Path.GetFileName).OrderBy(n => n));
                foreach (string name in new[] { Names[1], Names[2] })
                {
                    // The descending sort reverses the depth order of each exported file.
                    Assert.Equal(Depths(dev["A001/P001/" + name]).OrderByDescending(d => d), Depths(Path.Combine(output, "A001", "P001", name)));
                }
            }
        }

        [Fact]
        public void DeleteTakesOnlyTheSelectedFilesAfterOk()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                DeviceTabTests.Open(app, dev, "A001", "P001");
                DeviceTabTests.SelectFiles(app, Names[0], Names[1]);
                // Cancelling the confirmation leaves all five files in place.
                Ui.Answering(f => DeviceTabTests.Cancel, () => app.Call("OnbtnDeleteFileClick", null, EventArgs.Empty));
                Assert.Equal(5, Directory.GetFiles(dev["A001/P001"]).Length);

                // after a click in the tree, the operator box's check shows its message as the mouse leaves it for
                // the list; clicks in the list after that still make the list the focus
                app.Get<TabControl>("tabControl1").SelectedIndex = 0;
                TreeNode hole = app.Get<TreeView>("directoryTree").SelectedNode;
                // Clicks a point 5 pixels inside the selected hole's node, so the tree takes the
                // focus.
                Ui.Click(hole.TreeView, new System.Drawing.Point(hole.Bounds.Left + 5, hole.Bounds.Top + 5));
                TextBox op = app.Get<TextBox>("txtMeasureOperator");
                op.Focus();
                // Two letters are typed, which the operator box's length check refuses with the
                // three-character message.
                op.Text = "AB";
                ListView list = app.Get<ListView>("filesList");
                var shown = Ui.Answering(f => DeviceTabTests.Ok, () => Ui.Click(list, At(list, Names[0])));
                Assert.Contains(string.Format(Text(app).m_Input_WrongLength_Msg, 3), shown.Single());
                // Holding Ctrl adds Names[1] to the selection, so the first two files are selected
                // for deletion.
                Ui.Click(list, At(list, Names[1]), ctrl: true);
                Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnDeleteFileClick", null, EventArgs.Empty));
                Assert.Equal(new[] { Names[2], Names[3], "Config.zc" }.OrderBy(n => n),
                    Directory.GetFiles(dev["A001/P001"]).Select(Path.GetFileName).OrderBy(n => n));

                // a hole folder chosen in the list loses its measurements and keeps its Config.zc
                DeviceTabTests.Open(app, dev, "A001");
                DeviceTabTests.SelectFiles(app, "P001");
                Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnDeleteFileClick", null, EventArgs.Empty));
                Assert.Equal(new[] { "Config.zc" }, Directory.GetFiles(dev["A001/P001"]).Select(Path.GetFileName));
                // Deleting inside a hole leaves the device's Licence.zc at the root.
                Assert.True(File.Exists(dev["Licence.zc"]));
            }
        }

        [Fact]
        public void FormatEmptiesTheDeviceAndRefusesAnyOtherDrive()
        {
            using (Device other = new Device(licence: false))
            using (Device dev = new Device())
            using (App app = new App())
            {
                // A drive without Licence.zc is refused with a message, and its folders stay
                // untouched.
                DeviceTabTests.Open(app, other);
                var shown = Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnDeleteAllFileClick", null, EventArgs.Empty));
                Assert.Contains(Text(app).m_NotTiltMeterDevice_Msg, shown.Single());
                Assert.True(Directory.Exists(other["A001/P001"]));

                DeviceTabTests.Open(app, dev);
                // Cancel leaves the device as it was.
                Ui.Answering(f => DeviceTabTests.Cancel, () => app.Call("OnbtnDeleteAllFileClick", null, EventArgs.Empty));
                Assert.True(File.Exists(dev["Licence.zc"]));
                Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnDeleteAllFileClick", null, EventArgs.Empty));
                // Confirming removes every entry under the mount, Licence.zc included.
                Assert.Empty(Directory.GetFileSystemEntries(dev.Root));
                Assert.Equal(Text(app).m_DiskFormat_Completed, app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text);
            }
        }

        [Fact]
        public void SaveFolderAndOrderSurviveRestart()
        {
            using (Device dev = new Device())
            using (WorkDir dir = new WorkDir())
            {
                string output = Path.Combine(dir.Path, "chosen");
                using (App app = new App(dir))
                {
                    app.Get<TextBox>("txtSaveDataDir").Text = output;
                    app.Get<RadioButton>("rtnDescendingSort").Checked = true;
                    DeviceTabTests.Open(app, dev, "A001", "P001");
                    app.Call("OnbtnExportFileClick", null, EventArgs.Empty);
                    // the save leaves no query open that keeps another program from writing the settings
                    using (SQLiteConnection c = new SQLiteConnection("Data Source=Setting.db"))
                    {
                        c.Open();
                        // BEGIN EXCLUSIVE can only succeed when no other connection holds the
                        // database open in a query.
                        new SQLiteCommand("BEGIN EXCLUSIVE; COMMIT;", c) { CommandTimeout = 0 }.ExecuteNonQuery();
                    }
                }
                using (App app = new App(dir))
                {
                    Assert.Equal(output, app.Get<TextBox>("txtSaveDataDir").Text);
                    Assert.True(app.Get<RadioButton>("rtnDescendingSort").Checked);
                    // Checking both radio buttons shows that the restored order is not merely
                    // added to the default one.
                    Assert.False(app.Get<RadioButton>("rtnAscendingSort").Checked);
                }
            }
        }
    }
}
