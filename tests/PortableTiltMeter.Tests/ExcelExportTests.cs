/*
 * Tests the export of measurement data to a spreadsheet. Each test sets up a main window with
 * imported measurement files and sets export options through the window's SettingExcelExport
 * object. It then drives the export button through Export, which answers the export dialog, the
 * file dialog and any message boxes in turn. Read loads the saved SpreadsheetML file, and Cell and
 * Number look up cells by their one-based row and column. The titles, captions and values found
 * there are checked against the stub files and against AnalysisTests.Expected.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class ExcelExportTests
    {
        /// <summary>
        /// The template's file name; the template test copies it from src/Template into a Template
        /// folder under the working directory before exporting.
        /// </summary>
        const string Template = "CYBEREL-MonitoringReportTemplate-V1-EN.xls";
        /// <summary>
        /// Files[0] serves as the baseline and Files[1] and Files[2] are imported as measurements
        /// in every test that uses Imported.
        /// </summary>
        static readonly string[] Files = AnalysisTests.Files;

        /// The cells of a saved SpreadsheetML workbook's first sheet, by row and column.
        static Dictionary<Tuple<int, int>, string> Read(string path)
        {
            XNamespace ss = "urn:schemas-microsoft-com:office:spreadsheet";
            var cells = new Dictionary<Tuple<int, int>, string>();
            // Descendants gathers Row elements from anywhere in the document. Each Row and Cell
            // must carry an ss:Index attribute, because casting a missing XAttribute to int
            // throws. A cell met twice at the same position keeps its last value.
            foreach (XElement row in XDocument.Load(path).Descendants(ss + "Row"))
                foreach (XElement cell in row.Elements(ss + "Cell"))
                    cells[Tuple.Create((int)row.Attribute(ss + "Index"), (int)cell.Attribute(ss + "Index"))] = cell.Value;
            return cells;
        }

        /// <summary>
        /// Gives null for a position the workbook never wrote, which lets tests assert that a
        /// column is absent.
        /// </summary>
        static string Cell(Dictionary<Tuple<int, int>, string> cells, int row, int column)
        {
            string value;
            return cells.TryGetValue(Tuple.Create(row, column), out value) ? value : null;
        }

        static double Number(Dictionary<Tuple<int, int>, string> cells, int row, int column)
        {
            // Parsing uses the invariant culture, so a decimal point is expected whatever the
            // host's culture; an absent cell makes double.Parse throw.
            return double.Parse(Cell(cells, row, column), CultureInfo.InvariantCulture);
        }

        /// Presses the export button, confirms the dialog once the panel it shows has room for all its fields,
        /// names the file (or cancels) and declines opening it.
        static List<string> Export(App app, string file)
        {
            // inFull is set when the export dialog appears, and is checked only after the button's
            // handler has returned.
            bool inFull = false;
            // The export dialog gets OK only if its panel fits, and otherwise Cancel. The file
            // dialog (class name DialogForm) is cancelled when file is null; otherwise the name is
            // typed and Save is pressed. A message box gets No unless its title is the export
            // error text. Any other form gets OK.
            var shown = Ui.Answering(f => f is ExportExcelDlg ? (inFull = ShownInFull(f)) ? DeviceTabTests.Ok : DeviceTabTests.Cancel
                                   : f.GetType().Name == "DialogForm" ? (file == null ? "Cancel" : Ui.FileName(f, file))
                                   : f is MyMessageBox && f.Text != app.Get<SystemLanguage>("m_SystemLanguage").m_ExcelThreadLanguage.m_ErrorMsg ? DeviceTabTests.No
                                   : DeviceTabTests.Ok,
                                () => app.Call("OnbtnSaveAsExcelClick", null, EventArgs.Empty));
            Assert.True(inFull, "the export dialog's panel is cut off");
            return shown;
        }

        /// Whether the panel shown, simple or template export, holds each of its visible fields inside its height.
        static bool ShownInFull(Form dialog)
        {
            // Exactly one of the two panels must be visible, or Single throws.
            TableLayoutPanel shown = new[] { "tableLayoutPanel4", "tableLayoutPanel7" }.Select(n => Ui.Get<TableLayoutPanel>(dialog, n)).Single(p => p.Visible);
            // A field counts as cut off when its Bottom lies below the panel's client height;
            // hidden fields are ignored.
            return shown.Controls.Cast<Control>().Where(c => c.Visible).All(c => c.Bottom <= shown.ClientSize.Height);
        }

        static App Imported()
        {
            App app = new App();
            // The baseline is added before the import so that displacement columns have something
            // to be measured against.
            AnalysisTests.AddBaseLine(app, AnalysisTests.Stub(Files[0]));
            // The import's own dialog is answered with Ok.
            AnalysisTests.Import(app, DeviceTabTests.Ok, AnalysisTests.Stub(Files[1]), AnalysisTests.Stub(Files[2]));
            return app;
        }

        static string Status(App app) { return app.Get<ToolStripStatusLabel>("toolStripStatusLabel1").Text; }

        [Fact]
        public void SimpleExportHoldsTitleCaptionsAndTheValuesTheGridShows()
        {
            using (App app = Imported())
            {
                SettingExcelExport s = app.Get<SettingExcelExport>("m_SettingExcelExport");
                // Turns on the cumulative displacement columns, which the captions at row 3 column
                // 6 check.
                s.SetchkDisplacementAll_Excel(1);
                string file = Path.Combine(app.Dir.Path, "sequence.xls");
                Export(app, file);

                var cells = Read(file);
                // Row 1 holds the title, row 2 the measurement time of each file, row 3 the
                // captions, and the readings start at row 4 with depth 0.5.
                Assert.Equal("Data Export Title Example", Cell(cells, 1, 1));
                Assert.Equal("深度", Cell(cells, 3, 1));
                Assert.Equal(0.5, Number(cells, 4, 1));
                // The first file's block starts at column 2 and the second at column 8, so each
                // file takes six columns.
                Assert.Equal("2018Y02M28D10H15m", Cell(cells, 2, 2));
                Assert.Equal("读数值（系数=50) 正测 X", Cell(cells, 3, 2));
                Assert.Equal("读数值（系数=50) 反测 Y", Cell(cells, 3, 5));
                Assert.Equal("累积位移 X", Cell(cells, 3, 6));
                Assert.Equal("2018Y03M30D09H30m", Cell(cells, 2, 8));
                // The stub file's last line supplies the readings expected at row 4, the 0.5 m
                // depth.
                string[] first = File.ReadAllLines(AnalysisTests.Stub(Files[1])).Last().Split(',');
                Assert.Equal(double.Parse(first[1]), Number(cells, 4, 2));
                Assert.Equal(double.Parse(first[4]), Number(cells, 4, 3));
                // Checks all 20 depths of the displacement columns of both files, to two decimal
                // places.
                for (int row = 0; row < 20; row++)
                {
                    Assert.Equal(double.Parse(AnalysisTests.Expected(Files[1], 5, 0, Files[0], row)), Number(cells, row + 4, 6), 2);
                    Assert.Equal(double.Parse(AnalysisTests.Expected(Files[2], 5, 0, Files[0], row, y: true)), Number(cells, row + 4, 13), 2);
                }
                Assert.Equal(app.Get<SystemLanguage>("m_SystemLanguage").m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveSuccess, Status(app));

                // Switching the structure to 1 groups the columns by data kind, so the file dates
                // alternate in pairs along row 2. AxisCount 0 and a coefficient of 100 are set for
                // the same run.
                s.SetExportStruct_Excel(1);
                s.SetAxisCount_Excel(0);
                s.SetCoefficient_Excel(100);
                string byItems = Path.Combine(app.Dir.Path, "items.xls");
                Export(app, byItems);
                cells = Read(byItems);
                Assert.Equal(new[] { "2018Y02M28D10H15m", "2018Y02M28D10H15m", "2018Y03M30D09H30m", "2018Y03M30D09H30m", "2018Y02M28D10H15m", "2018Y03M30D09H30m" },
                    Enumerable.Range(2, 6).Select(c => Cell(cells, 2, c)));
                Assert.Equal("读数值（系数=100) 正测 X", Cell(cells, 3, 2));
                // With the new options the sheet stops at column 7, so column 8 has no caption.
                Assert.Null(Cell(cells, 3, 8));
                // The coefficient goes from 50 to 100, so the value at column 6 is half of the
                // value expected at the default of 50.
                Assert.Equal(double.Parse(AnalysisTests.Expected(Files[1], 5, 0, Files[0], 0)) / 2, Number(cells, 4, 6), 2);
            }
        }

        [Fact]
        public void CancelledSaveWritesNothing()
        {
            using (App app = Imported())
            {
                // A null file makes Export cancel the file dialog.
                Export(app, null);
                Assert.Equal(app.Get<SystemLanguage>("m_SystemLanguage").m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveCancel, Status(app));
                // No .xls file may appear in the working directory after a cancelled save.
                Assert.Empty(Directory.GetFiles(app.Dir.Path, "*.xls"));
            }
        }

        [Fact]
        public void OptionsPickAxisAndKindsAndTheCoefficientIsChecked()
        {
            using (App app = new App())
            {
                // Imports only Files[1], answering the import's dialog with Cancel, and adds no
                // baseline.
                AnalysisTests.Import(app, DeviceTabTests.Cancel, AnalysisTests.Stub(Files[1]));
                SettingExcelExport s = app.Get<SettingExcelExport>("m_SettingExcelExport");
                // With AxisCount 1 only Y columns appear. The original values are turned off, and
                // the check, offset, cumulative offset and displacement options are turned on.
                s.SetAxisCount_Excel(1);
                s.SetchkOriginalValue_Excel(0);
                s.SetchkCheckValue_Excel(1);
                s.SetchkOffset_Excel(1);
                s.SetchkOffsetAll_Excel(1);
                s.SetchkDisplacement_Excel(1);
                s.SetCalculationOrder_Excel(1);
                string file = Path.Combine(app.Dir.Path, "options.xls");
                Export(app, file);

                var cells = Read(file);
                // Only three captions follow the depth column; column 5 is empty.
                Assert.Equal(new[] { "校验 Y", "偏移量（系数=50) Y", "累积偏移量 Y", null }, Enumerable.Range(2, 4).Select(c => Cell(cells, 3, c)));
                Assert.Equal(double.Parse(AnalysisTests.Expected(Files[1], 1, 0, null, 3, y: true)), Number(cells, 7, 2), 2);
                Assert.Equal(double.Parse(AnalysisTests.Expected(Files[1], 3, 1, null, 0, y: true)), Number(cells, 4, 4), 2);

                using (ExportExcelDlg dlg = new ExportExcelDlg())
                {
                    // A separate dialog is bound to the same settings, so the coefficient box can
                    // be validated directly.
                    dlg.SetSetting(app.Frame, 0, app.Get<Setting>("m_Setting"), s, LanguageType.English);
                    ExportExcelDlgLanguage text = new ExportExcelDlgLanguage(LanguageType.English);
                    // 2000 gives the out-of-range message, "abc" gives the format message, and
                    // 1000 is accepted with no message (null).
                    foreach (var c in new[] { Tuple.Create("2000", text.m_TxtCoefficient_Validating_OutRang), Tuple.Create("abc", text.m_TxtCoefficient_Validating_FormatError), Tuple.Create("1000", (string)null) })
                    {
                        Ui.Get<TextBox>(dlg, "txtCoefficient_Excel").Text = c.Item1;
                        CancelEventArgs e = new CancelEventArgs();
                        // Every box the validation shows is answered with OK. e.Cancel reports
                        // whether the value was refused.
                        var shown = Ui.Answering(f => "OK", () => Ui.Call(dlg, "OntxtCoefficient_Excel_Validating", null, e));
                        Assert.Equal(c.Item2 != null, e.Cancel);
                        // A refused value must show exactly one box, and that box must contain the
                        // expected message.
                        if (c.Item2 != null) Assert.Contains(c.Item2, shown.Single());
                    }
                }
            }
        }

        [Fact]
        public void TemplateExportFillsACopyWithBaseLineFirstAndFileDetails()
        {
            using (App app = Imported())
            {
                string templates = Path.Combine(app.Dir.Path, "Template");
                Directory.CreateDirectory(templates);
                string template = Path.Combine(templates, Template);
                // The template is taken from src/Template, found two folders above the device stub
                // directory.
                File.Copy(Path.Combine(Device.Stub(""), "..", "..", "src", "Template", Template), template);
                // The template's bytes are kept so that the final check can prove the export wrote
                // to a copy.
                byte[] before = File.ReadAllBytes(template);
                SettingExcelExport s = app.Get<SettingExcelExport>("m_SettingExcelExport");
                // ExcelExportType 1 selects the template export, and chkExportBaseLineEnabled adds
                // the baseline ahead of the measurements.
                s.SetExcelExportType(1);
                s.SetExportDataType_Templet(1);
                s.SetchkExportBaseLineEnabled_Templet(1);
                string file = Path.Combine(app.Dir.Path, "filled.xls");
                Export(app, file);

                var cells = Read(file);
                Assert.Equal("Data Export Title Example", Cell(cells, 1, 1));
                // The baseline date comes first, at column 1, and each following file starts five
                // columns later.
                Assert.Equal(new[] { "2018Y01M31D16H44m", "2018Y02M28D10H15m", "2018Y03M30D09H30m" }, new[] { 1, 6, 11 }.Select(c => Cell(cells, 2, c)));
                Assert.Equal("FILE NAME", Cell(cells, 3, 6));
                Assert.Equal("2018Y02M28D10H15m.zc", Cell(cells, 3, 7));
                // Row 14 column 7 holds the number of readings in the file.
                Assert.Equal("20", Cell(cells, 14, 7));
                Assert.Equal("Depth", Cell(cells, 15, 6));
                Assert.Equal(0.5, Number(cells, 16, 6));
                Assert.Equal(before, File.ReadAllBytes(template));

                // A template name that does not exist makes the export show the not-exist message
                // and write no output file.
                s.SetTempletName_Templet("missing.xls");
                string none = Path.Combine(app.Dir.Path, "none.xls");
                var shown = Export(app, none);
                Assert.Contains(shown, m => m.Contains(app.Get<SystemLanguage>("m_SystemLanguage").m_ExcelThreadLanguage.m_Templet_NotExist));
                Assert.False(File.Exists(none));
            }
        }

        [Fact]
        public void DialogChoicesSurviveRestart()
        {
            // One WorkDir is shared by both Apps, so the second start finds the settings the first
            // one saved.
            using (WorkDir dir = new WorkDir())
            {
                using (App app = new App(dir))
                {
                    AnalysisTests.Import(app, DeviceTabTests.Cancel, AnalysisTests.Stub(Files[1]));
                    SettingExcelExport s = app.Get<SettingExcelExport>("m_SettingExcelExport");
                    s.SetAxisCount_Excel(1);
                    s.SetTittle_Excel("Kept");
                    Export(app, Path.Combine(dir.Path, "kept.xls"));
                }
                using (App app = new App(dir))
                {
                    SettingExcelExport s = app.Get<SettingExcelExport>("m_SettingExcelExport");
                    // Both values are read back from the settings of the new window.
                    Assert.Equal(1, s.GetAxisCount_Excel());
                    Assert.Equal("Kept", s.GetTittle_Excel());
                }
            }
        }
    }
}
