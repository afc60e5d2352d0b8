/*
 * Exercises the analysis tab of the main frame: setting and removing base lines, importing .zc
 * readings, switching data kind and calculation order, ticking files, zooming and clearing. Each
 * test builds an App, drives its handlers through App.Call and answers every form through
 * Ui.Answering, where WithFiles gives file paths to forms of type DialogForm and a fixed answer to
 * all others. Expected and Values work out each grid cell from the raw readings in the Stub files,
 * so the grid checks do not rest on the program's own arithmetic. The tests read grid columns by
 * index: after the first column, each file has an X column and then a Y column.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using AxiPlotLibrary;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class AnalysisTests
    {
        /// <summary>
        /// Four readings whose names carry their date and time; index 0 serves as the base line in
        /// most tests, and this order is also the date order the import list is expected to show.
        /// </summary>
        public static readonly string[] Files = { "2018Y01M31D16H44m.zc", "2018Y02M28D10H15m.zc", "2018Y03M30D09H30m.zc", "2018Y04M27D14H05m.zc" };

        /// <summary>
        /// Paths lie under the A001/P001 folders, and the base-line test expects the stored copy to
        /// be named A001_P001.zc from them.
        /// </summary>
        public static string Stub(string name) { return Device.Stub("A001/P001/" + name); }

        /// Runs a handler that opens a file dialog, answering it with paths and any question with answer.
        public static List<string> WithFiles(string answer, Action action, params string[] paths)
        {
            // Forms are told apart only by their runtime type name; the returned list is what the
            // tests search for shown messages.
            return Ui.Answering(f => f.GetType().Name == "DialogForm" ? Ui.FileName(f, paths) : answer, action);
        }

        internal static void AddBaseLine(App app, string path)
        {
            // State 0 picks adding; the tests use 1 to delete the selected base line and 2 to
            // clear all of them through the same button handler.
            app.Call("CMenuItemBaseLineBtn_SetCheckedState", 0);
            WithFiles(DeviceTabTests.Ok, () => app.Call("OnbtnSetStandardLineClick", null, EventArgs.Empty), path);
        }

        public static List<string> Import(App app, string answer, params string[] paths)
        {
            return WithFiles(answer, () => app.Call("OnbtnImportDataClick_New", null, EventArgs.Empty), paths);
        }

        static string[] Row(App app, int row)
        {
            DataGridView grid = app.Get<DataGridView>("dataGridView1");
            // The cast expects each cell value to be a string or null; the array keeps column
            // order, so index 1 is the first file's X and index 4 the second file's Y.
            return grid.Rows[row].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
        }

        [Fact]
        public void BaseLinesAreAddedDeletedAndClearedAndDamagedOnesRefused()
        {
            using (App app = new App())
            {
                ComboBox list = app.Get<ComboBox>("cbBStandardList");
                AddBaseLine(app, Stub(Files[0]));
                Assert.True(File.Exists(Path.Combine(app.Dir.Path, "StandardData", "A001_P001.zc")));
                Assert.Equal("A001_P001.zc", list.SelectedItem);
                // The label takes the date from the file name, 2018Y01M31D16H44m giving 2018-01-31
                // 16:44.
                Assert.Equal("2018-01-31 16:44", app.Get<Label>("label_FileName_Standard").Text);

                // A file built by ReaderTests.Zc from a single row must be refused, so the list
                // keeps its two entries.
                string damaged = ReaderTests.Zc(app.Dir.Path, "2018Y05M01D00H00m.zc", new[] { "000.5, 1, 1" });
                WithFiles("OK", () => app.Call("AddBaseLine"), damaged);
                Assert.Equal(2, list.Items.Count);

                app.Call("CMenuItemBaseLineBtn_SetCheckedState", 1);
                // Any question is confirmed; with state 1 the selected base line file is deleted
                // and the list falls back to its Null entry.
                Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnSetStandardLineClick", null, EventArgs.Empty));
                Assert.False(File.Exists(Path.Combine(app.Dir.Path, "StandardData", "A001_P001.zc")));
                Assert.Equal("Null", list.SelectedItem);

                AddBaseLine(app, Stub(Files[0]));
                app.Call("CMenuItemBaseLineBtn_SetCheckedState", 2);
                Ui.Answering(f => DeviceTabTests.Ok, () => app.Call("OnbtnSetStandardLineClick", null, EventArgs.Empty));
                Assert.Empty(Directory.GetFiles(Path.Combine(app.Dir.Path, "StandardData")));
            }
        }

        [Fact]
        public void ImportShowsFilesByDateAgainstTheMatchingBaseLine()
        {
            using (App app = new App())
            {
                AddBaseLine(app, Stub(Files[0]));
                // Files are passed out of date order; the list must show Files[1] to Files[3]
                // sorted by date, all ticked.
                Import(app, DeviceTabTests.Ok, Stub(Files[3]), Stub(Files[1]), Stub(Files[2]));

                ListView list = app.Get<ListView>("FileLvw_ImportData");
                Assert.Equal(Files.Skip(1), list.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Assert.All(list.Items.Cast<ListViewItem>(), i => Assert.True(i.Checked));
                // With a base line present, the kind switches to DISPLACEMENT_ALL, and each
                // imported file adds one channel to both plots.
                Assert.Equal((int)ShowDataType.DISPLACEMENT_ALL, app.Get<ComboBox>("cbBShowDataType").SelectedIndex);
                Assert.Equal(3, app.Get<AxiPlotX>("axiPlotX_X").ChannelCount);
                Assert.Equal(3, app.Get<AxiPlotX>("axiPlotX_Y").ChannelCount);
                DataGridView grid = app.Get<DataGridView>("dataGridView1");
                // One leading column plus an X and a Y column for each of the three files: 1 + 3 ×
                // 2 = 7.
                Assert.Equal(7, grid.Columns.Count);
                // each data column's heading shows its three lines: X or Y, the file's date and its time
                Assert.InRange(TextRenderer.MeasureText(grid.Columns[1].HeaderText, grid.ColumnHeadersDefaultCellStyle.Font).Height, 1, grid.ColumnHeadersHeight);
                // Kind 5 with order 0: the first file's summed offsets at row 0, less the base
                // line's.
                Assert.Equal(Expected(Files[1], 5, 0, Files[0], 0), Row(app, 0)[1]);

                // Importing a file that is already listed shows a message starting with Error and
                // adds nothing.
                var shown = Import(app, "OK", Stub(Files[1]));
                Assert.Contains(shown, s => s.StartsWith("Error"));
                Assert.Equal(3, list.Items.Count);
            }
        }

        [Fact]
        public void ImportWithoutBaseLineAsksForOneAndShowsReadings()
        {
            using (App app = new App())
            {
                // Only the file dialog gets paths; every other question, the base line request
                // included, gets Cancel, and the import goes ahead with plain readings.
                var shown = Ui.Answering(f => f.GetType().Name == "DialogForm" ? Ui.FileName(f, Stub(Files[0]), Stub(Files[1])) : DeviceTabTests.Cancel,
                                         () => app.Call("OnbtnImportDataClick_New", null, EventArgs.Empty));
                Assert.Contains(shown, s => s.Contains(app.Get<SystemLanguage>("m_SystemLanguage").m_MainFrameLanguage.m_BaseLineToSet_Msg));
                // Without a base line, the kind stays at 0, the raw reading, so Expected is given
                // no base line.
                Assert.Equal(0, app.Get<ComboBox>("cbBShowDataType").SelectedIndex);
                Assert.Equal(Expected(Files[0], 0, 0, null, 0), Row(app, 0)[1]);
                Assert.Equal(Expected(Files[1], 0, 0, null, 19, y: true), Row(app, 19)[4]);
            }
        }

        [Fact]
        public void DataTypeAndCalculationOrderChangeGridAndExplanation()
        {
            using (App app = new App())
            {
                AddBaseLine(app, Stub(Files[0]));
                Import(app, DeviceTabTests.Ok, Stub(Files[1]), Stub(Files[2]));
                ComboBox type = app.Get<ComboBox>("cbBShowDataType");
                ComboBox order = app.Get<ComboBox>("cbBCalculationOrder");
                MainFrameLanguageTexts(app, out string[] explain);

                // Kinds 0 to 5 follow the order of the explain texts; only the summed kinds 3 and
                // 5 have a calculation order, so only they show the order box and try both orders.
                for (int t = 0; t < 6; t++)
                {
                    for (int o = 0; o < (t == 3 || t == 5 ? 2 : 1); o++)
                    {
                        type.SelectedIndex = t;
                        order.SelectedIndex = o;
                        Assert.Equal(t == 3 || t == 5, order.Visible);
                        Assert.Equal(explain[t], app.Get<ToolStripStatusLabel>("tls_DataTypeExplain").Text);
                        foreach (int row in new[] { 0, 9, 19 })
                        {
                            Assert.Equal(Expected(Files[1], t, o, Files[0], row), Row(app, row)[1]);
                            Assert.Equal(Expected(Files[2], t, o, Files[0], row, y: true), Row(app, row)[4]);
                        }
                    }
                }
            }
        }

        [Fact]
        public void UntickingHidesAFileAndTickingShowsItAgain()
        {
            using (App app = new App())
            {
                // Cancel declines the base line question, so the three files show as raw readings
                // with one channel each.
                Import(app, DeviceTabTests.Cancel, Stub(Files[0]), Stub(Files[1]), Stub(Files[2]));
                ListView list = app.Get<ListView>("FileLvw_ImportData");
                AxiPlotX plot = app.Get<AxiPlotX>("axiPlotX_X");

                // Unticking the second file drops its channel and hides column 3, its X column.
                list.Items[1].Checked = false;
                Assert.Equal(2, plot.ChannelCount);
                Assert.False(app.Get<DataGridView>("dataGridView1").Columns[3].Visible);
                list.Items[1].Checked = true;
                Assert.Equal(3, plot.ChannelCount);
                Assert.True(app.Get<DataGridView>("dataGridView1").Columns[3].Visible);

                // Setting Checked in code raises no Click event, so each click handler is called
                // after the box is ticked.
                app.Get<CheckBox>("chkSelectNone").Checked = true;
                app.Call("OnchkSelectNoneClick", null, EventArgs.Empty);
                Assert.Equal(0, plot.ChannelCount);
                app.Get<CheckBox>("chkSelectAll").Checked = true;
                app.Call("OnchkSelectAllClick", null, EventArgs.Empty);
                Assert.Equal(3, plot.ChannelCount);
            }
        }

        [Fact]
        public void ZoomTakesTheUserRangeAndAutoReturnsToTheData()
        {
            using (App app = new App())
            {
                Import(app, DeviceTabTests.Cancel, Stub(Files[0]));
                AxiPlotX plot = app.Get<AxiPlotX>("axiPlotX_X");
                app.Get<NumericUpDown>("NumUDMinX_X").Value = -50;
                app.Get<NumericUpDown>("NumUDSpanX_X").Value = 100;
                app.Call("OnbtnSetUserRangeToIplox_XClick", null, EventArgs.Empty);
                Assert.Equal(-50, plot.get_XAxis(0).Min);
                Assert.Equal(100, plot.get_XAxis(0).Span);

                app.Call("OnbtnSetIplox_X_AutoZoomClick", null, EventArgs.Empty);
                // The test needs these two fields to straddle zero; it then expects an X minimum
                // of -(max − min + 50), e.g. max 3 and min -2 give -55, and a Y minimum of -1.
                float max = app.Get<float>("m_AutoZoom_MaxX_X"), min = app.Get<float>("m_AutoZoom_MinX_X");
                Assert.True(max > 0 && min < 0);
                Assert.Equal(-(max - min + 50), plot.get_XAxis(0).Min, 3);
                Assert.Equal(-1, plot.get_YAxis(0).Min, 3);
            }
        }

        [Fact]
        public void ClearDataEmptiesListPlotsAndGrid()
        {
            using (App app = new App())
            {
                Import(app, DeviceTabTests.Cancel, Stub(Files[0]));
                app.Call("OnbtnClearDataClick", null, EventArgs.Empty);
                Assert.Empty(app.Get<ListView>("FileLvw_ImportData").Items);
                Assert.Equal(0, app.Get<AxiPlotX>("axiPlotX_Y").ChannelCount);
                Assert.Empty(app.Get<DataGridView>("dataGridView1").Columns);
            }
        }

        static void MainFrameLanguageTexts(App app, out string[] explain)
        {
            // Texts in data-kind order, so explain[t] is the status text expected for kind t.
            var text = app.Get<SystemLanguage>("m_SystemLanguage").m_MainFrameLanguage;
            explain = new[] { text.m_ReadValue_Explain, text.m_CheckValue_Explain, text.m_OffsetValue_Explain,
                              text.m_OffsetAllValue_Explain, text.m_DisplacementValue_Explain, text.m_DisplacementAllValue_Explain };
        }

        /// The grid text for one file, kind and order at a row, worked out from the raw two-pass readings.
        public static string Expected(string file, int type, int order, string baseline, int row, bool y = false)
        {
            double[] values = Values(file, type, order, y);
            double value = values[row];
            // Kinds 4 and 5 subtract the base line's kind 2 or kind 3 value at the same row and
            // order, e.g. offset 0.04 less 0.01 gives 0.03; kinds 0 to 3 use the file alone.
            if (type >= 4)
            {
                value -= Values(baseline, type == 4 ? 2 : 3, order, y)[row];
            }
            return string.Format("{0:0.00}", value);
        }

        static double[] Values(string file, int type, int order, bool y)
        {
            // The first 12 lines are skipped; each remaining line is split on commas, parsed with
            // the invariant culture, and the rows are sorted by their first field to match the
            // grid rows.
            var readings = File.ReadAllLines(Stub(file)).Skip(12).Select(l => l.Split(',').Select(v => double.Parse(v, CultureInfo.InvariantCulture)).ToArray())
                               .OrderBy(r => r[0]).ToArray();
            // Fields 1 and 4 hold the two passes for X; fields 2 and 5 hold them for Y.
            int p = y ? 2 : 1, n = y ? 5 : 4;
            // Passes 12 and 8 give an offset of (12 − 8) / 100 = 0.04.
            double[] offsets = readings.Select(r => (r[p] - r[n]) / 100).ToArray();
            switch (type)
            {
                // Kind 0 halves the difference (12 and 8 give 2); kind 1 adds the passes (20).
                case 0: return readings.Select(r => (r[p] - r[n]) / 2).ToArray();
                case 1: return readings.Select(r => r[p] + r[n]).ToArray();
                case 2: case 4: return offsets;
                default:
                    // Order 0 sums from the first row down to i, order 1 from i to the last row:
                    // offsets 1, 2, 3 give 1, 3, 6 or 6, 5, 3.
                    return offsets.Select((v, i) => order == 0 ? offsets.Take(i + 1).Sum() : offsets.Skip(i).Sum()).ToArray();
            }
        }
    }
}
