/*
 * Exports PTMDataItem records or a ListView to spreadsheet files at a path picked in a save
 * dialog. SetParam or SetParamInTemplet must run before the parameter-based exports: each filters
 * the caller's item and file-name lists through a parallel visibility list into copied show lists,
 * and SetParam also recalculates each visible item first. The export methods then build a default
 * file name, ask for a path and pass it to ToExcel or ToExcelInTemplet. Cancelling a
 * parameter-based export clears the saved path and sets the error flag to 10, which callers read
 * back through GetErrorFlag and GetSavedExcel_FullPath.
 */
using System;
using PortableTiltMeter;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

public partial class LvwToExcel
{
    //定义存储文件目标路径的全局变量
    private string m_FileDirectory;
    private string m_FileName;
    //定义对Excel的操作
    private Excel._Application m_ExcelApp1 = null;
    private Excel.Workbooks m_ExcleBooks1 = null;    //工作簿
    private Excel._Workbook m_ExcleBook1 = null;	//工作簿
    private Excel._Worksheet m_ExcelSheet1 = null;		//工作表

    //2013-04-09PM进度条
    private int m_ErrorFlag;
    //2013-04-11AM
    private ToolStripProgressBar m_ProgressBar;
    //2013年8月21日，添加，为了能够多语言切换
    private LanguageType m_LanguageType;
    private SystemLanguage m_SystemLanguage;
    //2014年4月7日，添加参数设置
    private int m_StandardLineSelectedIndex;
    private SettingExcelExport m_SettingExcelExport;
    //2014年7月2日，添加
    private PTMDataItem m_StandardPTMDataItem;
    private List<PTMDataItem> m_ListPTMDataItem;
    private List<string> m_ListPTMDataItemFileName;
    //2014年9月21日，添加
    private List<bool> m_ListPTMDataItemVisible;
    //2014年10月9日，添加，为了最终实现按批量更改
    private List<PTMDataItem> m_ListPTMDataItem_ToShow;
    private List<string> m_ListPTMDataItemFileName_ToShow;
    //2016年10月20日，添加，为了最终确定保存的位置，从而实现终止保存功能
    private string m_SavedExcel_FullPath;
    //2018年9月16日，添加
    private System.Diagnostics.Process[] m_Array_ProcessAll; 

    public LvwToExcel(ToolStripProgressBar ProBar,LanguageType LanguageTypeParam)
    {
        m_ErrorFlag = 0;
        m_ProgressBar = ProBar;
        m_LanguageType = LanguageTypeParam;
        // The SystemLanguage instance is built once here from the same language type that is
        // stored above.
        m_SystemLanguage = new SystemLanguage(LanguageTypeParam);
    }

    public void SetParam(int StandardLineSelectedIndex, SettingExcelExport defSettingExcelExport, PTMDataItem StandardPTMDataItem, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam, List<bool> ListPTMDataItemVisibleParam)
    {
        m_StandardLineSelectedIndex = StandardLineSelectedIndex;
        m_SettingExcelExport = defSettingExcelExport;
        m_StandardPTMDataItem = StandardPTMDataItem;
        m_ListPTMDataItem = ListPTMDataItemParam;
        m_ListPTMDataItemFileName = ListPTMDataItemFileNameParam;
        m_ListPTMDataItemVisible = ListPTMDataItemVisibleParam;

        //过滤掉最终数据进行重新计算
        m_ListPTMDataItem_ToShow = new List<PTMDataItem>();
        m_ListPTMDataItemFileName_ToShow = new List<string>();
        // The index i is used for the visibility, item and file-name lists alike, so the item and
        // file-name lists must be at least as long as the visibility list.
        for (int i = 0; i < m_ListPTMDataItemVisible.Count; i++)
        {
            if (m_ListPTMDataItemVisible[i] == true)
            {
                //从参考PTM开始，重新进行计算
                if (m_StandardLineSelectedIndex == 0)
                {
                    // The recalculation is called on the caller's own list element, before any
                    // copy is made.
                    m_ListPTMDataItem[i].ReCaculateOffsetAll(m_SettingExcelExport.GetCalculationOrder_Excel());
                }
                else
                {
                    m_ListPTMDataItem[i].ReCaculateDisplacementAll(
                        m_SettingExcelExport.GetCalculationOrder_Excel(),
                        m_StandardPTMDataItem);
                }
                

                // A new PTMDataItem receives CopyValue of the item, and that copy, not the
                // caller's object, goes into the show list.
                PTMDataItem ptmDataItemCopy = new PTMDataItem();
                ptmDataItemCopy.CopyValue(m_ListPTMDataItem[i]);
                m_ListPTMDataItem_ToShow.Add(ptmDataItemCopy);
                m_ListPTMDataItemFileName_ToShow.Add(m_ListPTMDataItemFileName[i]);
            }
        }
        //de-zc
        for (int i = 0; i < m_ListPTMDataItemFileName_ToShow.Count; i++)
        {
            // Replace removes every ".zc" in the name, so "site.zc" becomes "site".
            m_ListPTMDataItemFileName_ToShow[i] = m_ListPTMDataItemFileName_ToShow[i].Replace(".zc", "");
        }
    }
    //2018年9月11日，添加，不重新计算！！！！！！！！！！！！
    public void SetParamInTemplet(int StandardLineSelectedIndex, SettingExcelExport defSettingExcelExport, PTMDataItem StandardPTMDataItem, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam, List<bool> ListPTMDataItemVisibleParam)
    {
        m_StandardLineSelectedIndex = StandardLineSelectedIndex;
        m_SettingExcelExport = defSettingExcelExport;
        m_StandardPTMDataItem = StandardPTMDataItem;
        m_ListPTMDataItem = ListPTMDataItemParam;
        m_ListPTMDataItemFileName = ListPTMDataItemFileNameParam;
        m_ListPTMDataItemVisible = ListPTMDataItemVisibleParam;

        //过滤掉最终数据
        m_ListPTMDataItem_ToShow = new List<PTMDataItem>();
        m_ListPTMDataItemFileName_ToShow = new List<string>();
        // Same filtering as SetParam, but the visible items are copied without any recalculation.
        for (int i = 0; i < m_ListPTMDataItemVisible.Count; i++)
        {
            if (m_ListPTMDataItemVisible[i] == true)
            {
                PTMDataItem ptmDataItemCopy = new PTMDataItem();
                ptmDataItemCopy.CopyValue(m_ListPTMDataItem[i]);
                m_ListPTMDataItem_ToShow.Add(ptmDataItemCopy);
                m_ListPTMDataItemFileName_ToShow.Add(m_ListPTMDataItemFileName[i]);
            }
        }
        //de-zc
        for (int i = 0; i < m_ListPTMDataItemFileName_ToShow.Count; i++)
        {
            m_ListPTMDataItemFileName_ToShow[i] = m_ListPTMDataItemFileName_ToShow[i].Replace(".zc", "");
        }
    }

    public void ExportExcel(ListView lvwShow)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.DefaultExt = "xls";
        dlg.Filter = "Excel(*.xls)|*.xls";//2012-02-21修改，利用WPS打开。
        // Colons are not allowed in Windows file names, so the time is written with underscores,
        // giving a pattern such as yyyy-MM-dd HH_mm_ss.xls.
        dlg.FileName = DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss") + ".xls";

        // On cancel nothing happens here: the error flag and saved path keep their old values.
        if (dlg.ShowDialog() == DialogResult.OK)
        {
            //2013-04-11AM
            ToExcel(lvwShow, dlg.FileName);
        }
    }
    public void ExportExcel()
    {
        //定义文件名的前面Prefix
        string strPrefix = "";
        // Axis count 0, 1 and 2 give the prefixes "X Only_", "Y Only_" and "X And Y_"; any other
        // value leaves the prefix empty, so the name starts with the time.
        if (m_SettingExcelExport.GetAxisCount_Excel() == 0)//X
        {
            strPrefix = "X Only_";
        }
        else if (m_SettingExcelExport.GetAxisCount_Excel() == 1)//Y
        {
            strPrefix = "Y Only_";
        }
        else if (m_SettingExcelExport.GetAxisCount_Excel() == 2)//XY
        {
            strPrefix = "X And Y_";
        }

        SaveFileDialog dlg = new SaveFileDialog();
        dlg.DefaultExt = "xls";
        dlg.Filter = "Excel(*.xls)|*.xls";//2012-02-21修改，利用WPS打开。
        dlg.FileName = strPrefix +DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss") + ".xls";

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            // The path is recorded before ToExcel runs so callers can find the target file later
            // through GetSavedExcel_FullPath.
            m_SavedExcel_FullPath = dlg.FileName;
            ToExcel(dlg.FileName);
        }
        else
        {
            m_SavedExcel_FullPath = "";
            m_ErrorFlag = 10;
        }
    }
    //2018年9月12日，在导出时，就同时要保存！
    public void ExportExcelInTemplet(string TempletFullPath)
    {
        //定义文件名的前面Prefix
        string strPrefix = "";
        // Uses the template axis setting rather than the Excel one, with the same prefix mapping
        // as ExportExcel.
        if (m_SettingExcelExport.GetAxisCount_Templet() == 0)//X
        {
            strPrefix = "X Only_";
        }
        else if (m_SettingExcelExport.GetAxisCount_Templet() == 1)//Y
        {
            strPrefix = "Y Only_";
        }
        else if (m_SettingExcelExport.GetAxisCount_Templet() == 2)//XY
        {
            strPrefix = "X And Y_";
        }

        SaveFileDialog dlg = new SaveFileDialog();
        dlg.DefaultExt = "xls";
        dlg.Filter = "Excel(*.xls)|*.xls";//2012-02-21修改，利用WPS打开。
        dlg.FileName = strPrefix + DateTime.Now.ToString("yyyy-MM-dd HH_mm_ss") + ".xls";

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            m_SavedExcel_FullPath = dlg.FileName;
            // The chosen output path and the template path are both handed to ToExcelInTemplet.
            ToExcelInTemplet(dlg.FileName, TempletFullPath);
        }
        else
        {
            m_SavedExcel_FullPath = "";
            m_ErrorFlag = 10;
        }
    }
    public void ExportCSV(ListView lvwShow)
    {
        SaveFileDialog dlg = new SaveFileDialog();
        dlg.DefaultExt = "xls";
        dlg.Filter = "逗号分割值文件(*.csv)|*.csv";//2012-02-21修改，利用WPS打开。

        if (dlg.ShowDialog() == DialogResult.OK)
        {
            ToCSV(lvwShow, dlg.FileName);
        }
    }
    public void CreatExcel(string FileDirectory, string FileName)
    {
        //传递参数
        m_FileDirectory = FileDirectory;
        m_FileName = FileName;

        // The directory and name are joined with a backslash, so "Logs" and "a.xls" give
        // "Logs\a.xls".
        string strExcelPath = FileDirectory + "\\" + FileName;

        // Relies on the sheet and workbook fields already referring to an open workbook; only the
        // two header cells of row 1 are written.
        m_ExcelSheet1.Cells[1, 1] = "时间";
        m_ExcelSheet1.Cells[1, 2] = "剂量率(μSv/h)";

        // Saves in the Excel 7 format with exclusive access, passing null for every other optional
        // SaveAs argument.
        m_ExcleBook1.SaveAs(strExcelPath,
            Excel.XlFileFormat.xlExcel7, null, null, null, null,
            Excel.XlSaveAsAccessMode.xlExclusive,
            null, null, null, null, null);
    }

    public void SaveData()
    {
        // Saves the workbook to the path it already has, so it depends on CreatExcel or another
        // earlier save having given it one.
        m_ExcleBook1.Save();
    }

    public int GetErrorFlag()
    {
        return m_ErrorFlag;
    }
    //2016年10月20日，添加
    public string GetSavedExcel_FullPath()
    {
        return m_SavedExcel_FullPath;
    }
    //2018年9月16日，添加
    public System.Diagnostics.Process[] GetProcessAll()
    {
        return m_Array_ProcessAll;
    }
    private void ToCSV(ListView lvwShow, string strExcelName)
    {
        int ItemsCount = lvwShow.Items.Count;
        // An empty ListView only shows a message box and no file is created.
        if (ItemsCount == 0)
        {
            MessageBox.Show("您所查询日期的数据为空，无法进行保存！");
        }
        else
        {
            // The column count is taken from the first row's sub-items and used for both the
            // header and every row.
            int SubItemsCount = lvwShow.Items[0].SubItems.Count;
            if ((!String.IsNullOrEmpty(strExcelName)) && (ItemsCount > 0))
            {
                // The file is overwritten rather than appended, in the system's default encoding.
                using (StreamWriter sw = new StreamWriter(strExcelName, false, Encoding.Default))
                {
                    //表头
                    string[] strArray = new string[SubItemsCount];
                    for (int i = 0; i < SubItemsCount; i++)
                    {
                        strArray[i] = lvwShow.Columns[i].Text;
                    }
                    // Cell texts are joined with commas and written as they are, so a ListView
                    // with columns A, B and C yields the header line "A,B,C".
                    sw.WriteLine(string.Join(",", strArray));

                    //内容
                    for (int r = 0; r < ItemsCount; r++)
                    {
                        // The header array is reused for each row: column 0 takes the item's own
                        // Text and the rest take the sub-item texts.
                        strArray[0] = lvwShow.Items[r].Text;
                        for (int i = 1; i < SubItemsCount; i++)
                        {
                            strArray[i] = lvwShow.Items[r].SubItems[i].Text;
                        }
                        sw.WriteLine(string.Join(",", strArray));
                    }
                    sw.Flush();  //缓存中数据写入基础流
                    sw.Close();                                        
                }
            }
        }
    }

    private void SetRangeColumnWidth(Excel.Range RangeParam, int ColumnWidth)
    {
    }
}
