/*
 * Writes measurement files to an Excel workbook in one of three layouts. The first is a depth
 * column followed by one column per file, kind, axis and sign. The second is five-column blocks
 * per file inside a template, and the third copies a list view's captions and rows. Each layout
 * fills its cells inside a callback passed to WriteExcel, which opens Excel, runs the callback,
 * saves, quits and sets m_ErrorFlag. The step count given to WriteExcel equals the progress
 * increments the callback makes, so the bar stays one step short until WriteExcel fills it after
 * saving.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using PortableTiltMeter;
using Excel = Microsoft.Office.Interop.Excel;

/// <summary>
/// The writers of LvwToExcel: the simple export, the export into a template and the list view export.
/// m_ErrorFlag is 0 on success and 1 on failure; 10 is left to a cancelled save dialog.
/// </summary>
public partial class LvwToExcel
{
    /// <summary>
    /// Keys of the twelve header rows of a template block, in the same order as the Values array
    /// built in ToExcelInTemplet; both arrays must keep that order and length.
    /// </summary>
    private static readonly string[] STR_HeaderKeys = { "FILE NAME", "PROJECT NO", "HOLE NO", "START DEPTH", "END DEPTH", "SPACING",
                                                        "UNIT", "SENSOR NO", "OPERATOR", "DATE", "TIME", "READINGS" };

    // Simple export: title, then a Depths column and the ticked kinds of each visible file, for X, Y or both
    private void ToExcel(string fileName)
    {
        ExcelThreadLanguage Language = m_SystemLanguage.m_ExcelThreadLanguage;
        int Coefficient = m_SettingExcelExport.GetCoefficient_Excel();
        int AxisCount = m_SettingExcelExport.GetAxisCount_Excel();
        List<int> Kinds = new List<int>();
        // Indexes 0 to 5 follow ShowDataType, so a kept index k is the kind number itself; each
        // getter counts as ticked only when it returns 1.
        int[] Checked = { m_SettingExcelExport.GetchkOriginalValue_Excel(), m_SettingExcelExport.GetchkCheckValue_Excel(),
                          m_SettingExcelExport.GetchkOffset_Excel(), m_SettingExcelExport.GetchkOffsetAll_Excel(),
                          m_SettingExcelExport.GetchkDisplacement_Excel(), m_SettingExcelExport.GetchkDisplacementAll_Excel() };
        // Example: with original, offset and displacement ticked and no baseline selected (index
        // 0), Kinds becomes {0, 2}.
        for (int k = 0; k < Checked.Length; k++)
        {
            // displacements only against a baseline
            if (Checked[k] == 1 && (k < (int)ShowDataType.DISPLACEMENT || m_StandardLineSelectedIndex > 0))
            {
                Kinds.Add(k);
            }
        }

        // Steps is files times kinds, which is exactly the number of m_ProgressBar.Value++ calls
        // the nested loops make.
        WriteExcel(null, fileName, m_ListPTMDataItem_ToShow.Count * Kinds.Count, () =>
        {
            m_ExcelSheet1.Cells[1, 1] = m_SettingExcelExport.GetTittle_Excel();
            // Depths run from row 4 down and come from the first visible file only; every other
            // column is written by list index beside them, so rows line up by position, not by
            // depth.
            m_ExcelSheet1.Cells[3, 1] = Language.m_CellName_Depth;
            if (m_ListPTMDataItem_ToShow.Count > 0)
            {
                List<PTMMeasureDataStruct> Depths = m_ListPTMDataItem_ToShow[0].m_List_PTMMeasureData;
                for (int r = 0; r < Depths.Count; r++)
                {
                    m_ExcelSheet1.Cells[r + 4, 1] = (double)Depths[r].m_Measured_HoleDepth;
                }
            }

            int Column = 2;
            // Export struct 0 groups columns by file, any other value by kind. With two files and
            // Kinds {0, 2}, the first order is file0/kind0, file0/kind2, file1/kind0, file1/kind2.
            // The second is file0/kind0, file1/kind0, file0/kind2, file1/kind2.
            bool ByMeasuringSequence = (m_SettingExcelExport.GetExportStruct_Excel() == 0);
            int OuterCount = ByMeasuringSequence ? m_ListPTMDataItem_ToShow.Count : Kinds.Count;
            int InnerCount = ByMeasuringSequence ? Kinds.Count : m_ListPTMDataItem_ToShow.Count;
            for (int i = 0; i < OuterCount; i++)
            {
                for (int j = 0; j < InnerCount; j++)
                {
                    int File = ByMeasuringSequence ? i : j;
                    int Kind = ByMeasuringSequence ? Kinds[j] : Kinds[i];
                    // The returned next free column is threaded through, so each block starts
                    // where the previous one ended.
                    Column = WriteKindColumns(Column, File, Kind, AxisCount, Coefficient, Language);
                    m_ProgressBar.Value++;
                }
            }
        });
    }

    // One kind of one file from column Column on: per axis a column (readings: positive and negative)
    private int WriteKindColumns(int Column, int File, int Kind, int AxisCount, int Coefficient, ExcelThreadLanguage Language)
    {
        PTMDataItem Item = m_ListPTMDataItem_ToShow[File];
        // Captions and Lists are both indexed by Kind; the read and offset captions are format
        // strings that take the coefficient.
        string[] Captions = { string.Format(Language.m_CellName_ReadValue, Coefficient), Language.m_CellName_CheckValue,
                              string.Format(Language.m_CellName_OffsetValue, Coefficient), Language.m_CellName_OffsetAllValue,
                              Language.m_CellName_DisplacementValue, Language.m_CellName_DisplacementAllValue };
        // Slot 0 stays null because original readings come from m_List_PTMMeasureData in the first
        // branch below, so Lists[0] is never read.
        List<PTMMeasureDataXY>[] Lists = { null, Item.m_List_CheckValue, Item.m_List_Offset, Item.m_List_OffsetAll,
                                           Item.m_List_Displacement, Item.m_List_DisplacementAll };
        // deviations are (positive - negative) / (2 * coefficient); the lists hold them for 50
        double Scale = (Kind >= (int)ShowDataType.OFFSET) ? 50.0 / Coefficient : 1.0;

        // Example for Scale: a coefficient of 25 gives 50 / 25 = 2, so a stored offset of 0.12345
        // is written as 0.2469 after rounding to four places; readings and check values keep a
        // scale of 1.
        for (int Axis = 0; Axis < 2; Axis++)
        {
            // AxisCount 0 writes X only, 1 writes Y only, and any other value writes both, X
            // first.
            if ((Axis == 0 && AxisCount == 1) || (Axis == 1 && AxisCount == 0))
            {
                continue;
            }
            string AxisName = (Axis == 0) ? " X" : " Y";
            // Readings take two columns per axis, positive then negative, so with both axes one
            // file adds four columns; every other kind adds one column per axis.
            if (Kind == (int)ShowDataType.ORIGINAL_VALUE)
            {
                for (int Sign = 0; Sign < 2; Sign++)
                {
                    // Row 2 holds the file name over each column and row 3 the caption, leaving
                    // row 4 onward for values level with the depth column.
                    m_ExcelSheet1.Cells[2, Column] = m_ListPTMDataItemFileName_ToShow[File];
                    m_ExcelSheet1.Cells[3, Column] = Captions[0] + " " + ((Sign == 0) ? Language.m_CellName_Measured_Positive : Language.m_CellName_Measured_Negative) + AxisName;
                    for (int r = 0; r < Item.m_List_PTMMeasureData.Count; r++)
                    {
                        PTMMeasureDataStruct Data = Item.m_List_PTMMeasureData[r];
                        // Index Axis * 2 + Sign picks the reading: 0 is X positive, 1 X negative,
                        // 2 Y positive and 3 Y negative.
                        int[] Readings = { Data.m_Measured_DataX_Positive, Data.m_Measured_DataX_Negative, Data.m_Measured_DataY_Positive, Data.m_Measured_DataY_Negative };
                        m_ExcelSheet1.Cells[r + 4, Column] = Readings[Axis * 2 + Sign];
                    }
                    Column++;
                }
            }
            else
            {
                m_ExcelSheet1.Cells[2, Column] = m_ListPTMDataItemFileName_ToShow[File];
                m_ExcelSheet1.Cells[3, Column] = Captions[Kind] + AxisName;
                for (int r = 0; r < Lists[Kind].Count; r++)
                {
                    double Value = (Axis == 0) ? Lists[Kind][r].m_Measured_Data_X : Lists[Kind][r].m_Measured_Data_Y;
                    m_ExcelSheet1.Cells[r + 4, Column] = Math.Round(Value * Scale, 4);
                }
                Column++;
            }
        }
        // Example: Kind 0 with both axes, entered at column 2, writes columns 2 to 5 and returns
        // 6.
        return Column;
    }

    // Export into a template: A1 takes the title; each file (the baseline first when asked for) fills a block
    // of five columns from row 2: its name, with file details its header lines, then Depth, X+, X-, Y+, Y-
    private void ToExcelInTemplet(string fileName, string templetFullPath)
    {
        // A missing template ends the export before Excel starts, with the flag set to failure.
        if (!File.Exists(templetFullPath))
        {
            using (MyMessageBox MsgBox = new MyMessageBox())
            {
                MsgBox.Show(m_SystemLanguage.m_ExcelThreadLanguage.m_Templet_NotExist, m_SystemLanguage.m_ExcelThreadLanguage.m_ErrorMsg, ButtonType.OK, m_LanguageType);
            }
            m_ErrorFlag = 1;
            return;
        }
        // The lists are copied so inserting the baseline does not alter the lists the caller
        // holds.
        List<PTMDataItem> Items = new List<PTMDataItem>(m_ListPTMDataItem_ToShow);
        List<string> Names = new List<string>(m_ListPTMDataItemFileName_ToShow);
        // The baseline joins only when the template option is ticked and a baseline is selected
        // (index above 0); every ".zc" in its file name is removed for the caption.
        if (m_SettingExcelExport.GetchkExportBaseLineEnabled_Templet() == 1 && m_StandardLineSelectedIndex > 0)
        {
            Items.Insert(0, m_StandardPTMDataItem);
            Names.Insert(0, m_StandardPTMDataItem.m_Data_File_Name.Replace(".zc", ""));
        }

        WriteExcel(templetFullPath, fileName, Items.Count, () =>
        {
            m_ExcelSheet1.Cells[1, 1] = m_SettingExcelExport.GetTittle_Templet();
            for (int i = 0; i < Items.Count; i++)
            {
                PTMDataItem Item = Items[i];
                // Blocks are five columns wide: file 0 starts at column 1, file 1 at column 6 and
                // file 2 at column 11.
                int Column = 1 + i * 5;
                int Row = 2;
                m_ExcelSheet1.Cells[Row++, Column] = Names[i];
                // Data type 1 adds twelve key/value rows (rows 3 to 14), which moves the Depth
                // caption row from row 3 to row 15; one row per depth follows the captions.
                if (m_SettingExcelExport.GetExportDataType_Templet() == 1)
                {
                    string[] Values = { Item.m_Data_File_Name, Item.m_ProjectNumber, Item.m_HoleNumber, Item.m_Start_Depth_String,
                                        Item.m_End_Depth_String, Item.m_Spacing_String, Item.m_Unit, Item.m_SensorNumber,
                                        Item.m_Operator, Item.m_Date, Item.m_Time, Item.m_Readings.ToString() };
                    for (int k = 0; k < Values.Length; k++, Row++)
                    {
                        m_ExcelSheet1.Cells[Row, Column] = STR_HeaderKeys[k];
                        m_ExcelSheet1.Cells[Row, Column + 1] = Values[k];
                    }
                }
                string[] Captions = { "Depth", "X+", "X-", "Y+", "Y-" };
                for (int k = 0; k < Captions.Length; k++)
                {
                    m_ExcelSheet1.Cells[Row, Column + k] = Captions[k];
                }
                foreach (PTMMeasureDataStruct Data in Item.m_List_PTMMeasureData)
                {
                    Row++;
                    m_ExcelSheet1.Cells[Row, Column] = (double)Data.m_Measured_HoleDepth;
                    m_ExcelSheet1.Cells[Row, Column + 1] = Data.m_Measured_DataX_Positive;
                    m_ExcelSheet1.Cells[Row, Column + 2] = Data.m_Measured_DataX_Negative;
                    m_ExcelSheet1.Cells[Row, Column + 3] = Data.m_Measured_DataY_Positive;
                    m_ExcelSheet1.Cells[Row, Column + 4] = Data.m_Measured_DataY_Negative;
                }
                // One step per file, matching the Items.Count handed to WriteExcel, the baseline
                // included.
                m_ProgressBar.Value++;
            }
        });
    }

    // The list view's column captions and rows to a sheet, as ToCSV writes them to text
    private void ToExcel(ListView lvwShow, string strExcelName)
    {
        // An empty list shows a plain message and fails without starting Excel.
        if (lvwShow.Items.Count == 0)
        {
            MessageBox.Show(m_SystemLanguage.m_ExcelThreadLanguage.m_NullDataMsg);
            m_ErrorFlag = 1;
            return;
        }
        WriteExcel(null, strExcelName, lvwShow.Items.Count, () =>
        {
            // Captions fill row 1 and item r goes to row r + 2, each cell taking the text as
            // displayed.
            for (int c = 0; c < lvwShow.Columns.Count; c++)
            {
                m_ExcelSheet1.Cells[1, c + 1] = lvwShow.Columns[c].Text;
            }
            for (int r = 0; r < lvwShow.Items.Count; r++)
            {
                for (int c = 0; c < lvwShow.Items[r].SubItems.Count; c++)
                {
                    m_ExcelSheet1.Cells[r + 2, c + 1] = lvwShow.Items[r].SubItems[c].Text;
                }
                m_ProgressBar.Value++;
            }
        });
    }

    // Opens a new workbook (or the template) with its first sheet, lets Fill write it with the progress bar
    // counting Steps, saves it as fileName and releases the Excel objects; m_ErrorFlag 0 on success, 1 on failure
    private void WriteExcel(string templetFullPath, string fileName, int Steps, Action Fill)
    {
        try
        {
            // Fill makes exactly Steps increments, so the extra step keeps the bar short of full
            // until SaveAs succeeds. Any extra increment would push Value past Maximum, throw, and
            // end in the catch as a failure.
            m_ProgressBar.Maximum = Steps + 1;
            m_ProgressBar.Value = 0;
            m_ExcelApp1 = new Excel.Application();
            m_ExcleBooks1 = m_ExcelApp1.Workbooks;
            // A null template path creates a blank workbook; otherwise the template is opened and
            // filled, then written under fileName by SaveAs.
            m_ExcleBook1 = (templetFullPath == null) ? m_ExcleBooks1.Add() : m_ExcleBooks1.Open(templetFullPath);
            m_ExcelSheet1 = m_ExcleBook1.Worksheets[0];
            Fill();
            // xlExcel7 selects an older binary Excel file format; exclusive access mode is
            // requested for the save.
            m_ExcleBook1.SaveAs(fileName, Excel.XlFileFormat.xlExcel7, null, null, null, null,
                Excel.XlSaveAsAccessMode.xlExclusive, null, null, null, null, null);
            m_ProgressBar.Value = m_ProgressBar.Maximum;
            m_ErrorFlag = 0;
        }
        catch (Exception)
        {
            // Any exception, whether from Excel, from Fill or from the progress bar, ends as flag
            // 1 with no message here.
            m_ErrorFlag = 1;
        }
        finally
        {
            // Runs after success and failure alike. It closes the workbook and quits Excel if they
            // were created, then clears every field so the next export begins with fresh objects.
            if (m_ExcleBook1 != null)
            {
                m_ExcleBook1.Close();
            }
            if (m_ExcelApp1 != null)
            {
                m_ExcelApp1.Quit();
            }
            m_ExcelSheet1 = null;
            m_ExcleBook1 = null;
            m_ExcleBooks1 = null;
            m_ExcelApp1 = null;
        }
    }
}
