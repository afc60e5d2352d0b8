/*
 * Imports clinometer .zc files into the form's selection, manages baseline files in
 * m_CurrentStandardDir, and redraws the X and Y displacement plots. Import loads each chosen file
 * and skips damaged ones and names already listed. Accepted files go into three index-aligned
 * member lists (items, file names, visibility flags), which are then sorted by timestamp. The list
 * view is rebuilt, and a baseline is picked in cbBStandardList by a name built from project and
 * hole numbers, prompting the user to add one if none exists. Baseline add, delete and clear
 * refresh the combo through UpdateTheCBBStandardList, and delete and clear also wipe the loaded
 * data through OnbtnClearDataClick.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using AxiPlotLibrary;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SQLite;
using iPlotLibrary;

namespace PortableTiltMeter
{
    public partial class MainFrame : Form
    {
        //导入数据文件
        void OnbtnImportDataClick_New(object sender, EventArgs e)
        {
            // Multiselect lets several .zc files be imported in one pass; the dialog is disposed
            // when the using block ends.
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Clinometer Data" + "|*.zc";
                openFileDialog.Multiselect = true;
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    List<PTMDataItem> ListTempPTMDataItem = new List<PTMDataItem>();
                    List<string> ListTempPTMDataItemFileName = new List<string>();
                    if (openFileDialog.FileNames.Length >= 1)
                    {
                        bool SameParam = true;
                        PTMDataItem TempItem;
                        // With an empty list view, the first chosen file is loaded as the
                        // reference item m_TempPTMDataItem_Base that later files and the baseline
                        // are compared to; with data already listed, the old reference is kept and
                        // SameParam starts false.
                        if (this.FileLvw_ImportData.Items.Count < 1)
                        {
                            m_TempPTMDataItem_Base = LoadFileToPTMDataItem(openFileDialog.FileNames[0]);
                        }
                        else
                        {
                            SameParam = false;
                        }
                        for (int i = 0; i < openFileDialog.FileNames.Length; i++)
                        {
                            TempItem = LoadFileToPTMDataItem(openFileDialog.FileNames[i]);
                            // Damaged files are reported and skipped with continue, so none of the
                            // three lists receives an entry for them.
                            if (TempItem.m_IsDataDamaged == true)
                            {
                                MessageBox.Show(openFileDialog.SafeFileNames[i] + " Is Damaged~!\r\n\r\nThe System Will Skip Loading This File!", "Error");
                                continue;
                            }
                            //如果文件已经存在了 就跳过该文件不读取
                            if (m_ListPTMDataItemFileName_Selected.Contains(openFileDialog.SafeFileNames[i]))
                            {
                                MessageBox.Show(openFileDialog.SafeFileNames[i] + " Is Already Exist~!\r\n\r\nThe System Will Skip Loading This File!", "Error");
                                continue;
                            }
                            // FileLvw_ImportData is only rebuilt after the loop, so its count is
                            // fixed here. Empty view: any mismatch clears SameParam, e.g.
                            // reference A, B matching, C differing ends false. Listed data:
                            // SameParam starts false and any matching file sets it true.
                            if (m_TempPTMDataItem_Base.CompareParam(TempItem) == false && this.FileLvw_ImportData.Items.Count < 1)
                            {
                                SameParam = false;
                            }
                            else if (m_TempPTMDataItem_Base.CompareParam(TempItem) == true && this.FileLvw_ImportData.Items.Count > 0)
                            {
                                SameParam = true;
                            }

                            ListTempPTMDataItem.Add(TempItem);
                            ListTempPTMDataItemFileName.Add(openFileDialog.SafeFileNames[i]);
                            // Each accepted file is appended at the same index in all three member
                            // lists, and new files start visible.
                            m_ListPTMDataItem_Selected.Add(TempItem);
                            m_ListPTMDataItemFileName_Selected.Add(openFileDialog.SafeFileNames[i]);
                            m_ListPTMDataItemVisibled_Selected.Add(true);

                        }
                        // Sorting before the rebuild keeps list view row i aligned with index i of
                        // the three lists.
                        ResortListPTMDataItem_Selected();
                        // The whole view is rebuilt from every selected item, not just the new
                        // ones; the first column is blank, the second holds the file name and the
                        // check box mirrors the visibility flag.
                        this.FileLvw_ImportData.Items.Clear();
                        for (int i = 0; i < m_ListPTMDataItem_Selected.Count; i++)
                        {
                            ListViewItem lvi = new ListViewItem("", -1);
                            lvi.SubItems.Add(m_ListPTMDataItemFileName_Selected[i]);
                            lvi.Checked = m_ListPTMDataItemVisibled_Selected[i];
                            this.FileLvw_ImportData.Items.Add(lvi);
                        }
                        // Set to true before cbBStandardList.SelectedIndex is changed in code
                        // below.
                        m_IsAutoSelectedIndexChanged = true;
                        // Index 0 is the no-baseline entry, since UpdateTheIplot draws without a
                        // standard for index 0; mixed parameters fall back to it.
                        if (SameParam == false)
                        {
                            this.cbBStandardList.SelectedIndex = 0;
                        }
                        else
                        {
                            TempItem = m_TempPTMDataItem_Base;
                            // The baseline name is "<ProjectNumber>_<HoleNumber>.zc" inside
                            // m_CurrentStandardDir, e.g. project P1 and hole H3 give "P1_H3.zc".
                            if (File.Exists(m_CurrentStandardDir + "\\" + string.Format("{0}_{1}.zc", TempItem.m_ProjectNumber, TempItem.m_HoleNumber)))
                            {
                                bool found = false;
                                // The combo is matched by item text; if the file exists but no
                                // item matches, UpdateTheCBBStandardList is called with that name
                                // instead.
                                for (int i = 0; i < this.cbBStandardList.Items.Count; i++)
                                {
                                    TempItem = m_TempPTMDataItem_Base;
                                    if (this.cbBStandardList.Items[i].ToString() == string.Format("{0}_{1}.zc", TempItem.m_ProjectNumber, TempItem.m_HoleNumber))
                                    {
                                        this.cbBStandardList.SelectedIndex = i;
                                        found = true;
                                        break;
                                    }
                                }
                                if (!found)
                                {
                                    TempItem = m_TempPTMDataItem_Base;
                                    UpdateTheCBBStandardList(string.Format("{0}_{1}.zc", TempItem.m_ProjectNumber, TempItem.m_HoleNumber));
                                }
                                // The reference is checked against m_StandardPTMDataItem as it
                                // stands after the selection step, and a mismatch falls back to
                                // index 0.
                                if (m_TempPTMDataItem_Base.CompareParam(m_StandardPTMDataItem) == false)
                                {
                                    this.cbBStandardList.SelectedIndex = 0;
                                }
                            }
                            else
                            {
                                // No baseline file exists for this project and hole, so the user
                                // is asked to add one; the OK button is compared as
                                // DialogResult.Yes.
                                using (MyMessageBox mMsgBox = new MyMessageBox())
                                {
                                    if (mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLineToSet_Msg, m_SystemLanguage.m_MainFrameLanguage.m_Warning_Msg, ButtonType.OKCancel, this.m_LanguageType) == DialogResult.Yes)
                                    {
                                        AddBaseLine();
                                        if (m_TempPTMDataItem_Base.CompareParam(m_StandardPTMDataItem) == false)
                                        {
                                            // The user is asked again each time the added baseline
                                            // still does not match the reference. A cancelled
                                            // AddBaseLine also leads to another prompt; the loop
                                            // ends on a match or when the user cancels, which
                                            // selects index 0.
                                            while (true)
                                            {
                                                if (mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLineNewSet_StillNotMatch_Msg, m_SystemLanguage.m_MainFrameLanguage.m_Warning_Msg, ButtonType.OKCancel, this.m_LanguageType) == DialogResult.Yes)
                                                {
                                                    AddBaseLine();
                                                    if (m_TempPTMDataItem_Base.CompareParam(m_StandardPTMDataItem) == true)
                                                        break;
                                                }
                                                else
                                                {
                                                    this.cbBStandardList.SelectedIndex = 0;
                                                    break;
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        this.cbBStandardList.SelectedIndex = 0;
                                    }
                                }
                            }
                        }
                        // Redraws with the current combo choices; it runs only when the dialog was
                        // accepted and returned at least one file.
                        UpdateTheIplot(this.cbBStandardList.SelectedIndex, this.cbBShowDataType.SelectedIndex, this.cbBCalculationOrder.SelectedIndex, m_ListPTMDataItem_Selected, m_ListPTMDataItemFileName_Selected);
                    }
                }
            }
            // Runs even if the dialog was cancelled, so the zoom panels and grid reflect whatever
            // is already selected.
            if (m_ListPTMDataItem_Selected.Count > 0)
            {
                tlp_ZoomIplox_X.Enabled = true;
                tlp_ZoomIplox_Y.Enabled = true;
                SetDataGridView(cbBStandardList.SelectedIndex, cbBShowDataType.SelectedIndex, this.cbBCalculationOrder.SelectedIndex, m_ListPTMDataItem_Selected, m_ListPTMDataItemFileName_Selected);
            }
            else
            {
                tlp_ZoomIplox_X.Enabled = false;
                tlp_ZoomIplox_Y.Enabled = false;
            }


            // Deselects every row except the last, selects the last one, and focuses the list
            // view.
            if (FileLvw_ImportData.Items.Count > 0)
            {
                for (int i = 0; i < (FileLvw_ImportData.Items.Count - 1); i++)
                {
                    FileLvw_ImportData.Items[i].Selected = false;
                }
                FileLvw_ImportData.Items[(FileLvw_ImportData.Items.Count - 1)].Selected = true;
                this.FileLvw_ImportData.Focus();
                CheckFileLvw_ImportDataCheckedStatus();
            }
        }

        //清空数据列表
        void OnbtnClearDataClick(object sender, EventArgs e)
        {
            // Resets the three parallel lists together so they stay the same length;
            // DeleteBaseLine and ClearBaseLine call this with null arguments.
            m_ListPTMDataItem_Selected.Clear();
            m_ListPTMDataItemFileName_Selected.Clear();
            m_ListPTMDataItemVisibled_Selected.Clear();
            this.FileLvw_ImportData.Items.Clear();

            // -1 marks that no list view row is selected.
            m_FileLvw_ImportDataSelectIndex = -1;

            dataGridView1.Columns.Clear();
            txtProjectNumber_Selected.Text = "";
            txtHoleNumber_Selected.Text = "";
            txtStartDepth_Selected.Text = "";
            txtEndDepth_Selected.Text = "";
            txtMeasureSpacing_Selected.Text = "";
            axiPlotX_X.ClearAllData();
            axiPlotX_Y.ClearAllData();
            // Channels are removed as well as their data, so the next redraw adds channels again
            // from scratch.
            axiPlotX_X.RemoveAllChannels();
            axiPlotX_Y.RemoveAllChannels();
            // Zeroing the bounds matters because the min/max scans start from these values.
            m_AutoZoom_MaxX_X = 0;
            m_AutoZoom_MinX_X = 0;
            m_AutoZoom_MaxX_Y = 0;
            m_AutoZoom_MinX_Y = 0;
            m_AutoZoom_MaxY_X = 0;
            m_AutoZoom_MinY_X = 0;
            m_AutoZoom_MaxY_Y = 0;
            m_AutoZoom_MinY_Y = 0;
            tlp_ZoomIplox_X.Enabled = false;
            tlp_ZoomIplox_Y.Enabled = false;
            this.chkSelectAll.Checked = false;
            this.chkSelectNone.Checked = false;
        }

        #region 添加删除标准【基线】
        /// <summary>
        /// Copies a chosen file into m_CurrentStandardDir under its project_hole name and then
        /// refreshes the combo. A damaged file only shows a message, and declining to overwrite
        /// returns before any copy or refresh.
        /// </summary>
        private void AddBaseLine()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "Clinometer Data" + "|*.zc";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    PTMDataItem sourceItem = LoadFileToPTMDataItem(openFileDialog.FileName);
                    if (sourceItem.m_IsDataDamaged == true)
                    {
                        MessageBox.Show("Cannot Read The File Which Is Damaged~!", "Error");
                    }
                    else
                    {
                        string DestFile = m_CurrentStandardDir + "\\" + string.Format("{0}_{1}.zc", sourceItem.m_ProjectNumber, sourceItem.m_HoleNumber);
                        if (File.Exists(DestFile))
                        {
                            using (MyMessageBox mMsgBox = new MyMessageBox())
                            {
                                if (mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLineExist_Msg, m_SystemLanguage.m_MainFrameLanguage.m_Warning_Msg, ButtonType.OKCancel, this.m_LanguageType) == DialogResult.Yes)
                                {
                                    // The overwrite flag replaces the existing baseline after the
                                    // user confirms.
                                    File.Copy(openFileDialog.FileName, DestFile, true);
                                }
                                else
                                {
                                    return;
                                }
                            }
                        }
                        else
                        {
                            File.Copy(openFileDialog.FileName, DestFile, true);
                        }
                        using (MyMessageBox mMsgBox = new MyMessageBox())
                        {
                            mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLineSet_Msg, m_SystemLanguage.m_MainFrameLanguage.m_Inform_Msg, ButtonType.OK, this.m_LanguageType);
                            // The combo is refreshed with the new file name after the user
                            // dismisses the confirmation.
                            UpdateTheCBBStandardList(string.Format("{0}_{1}.zc", sourceItem.m_ProjectNumber, sourceItem.m_HoleNumber));
                        }
                    }
                }
            }
        }

        private void DeleteBaseLine()
        {
            // "Null" is the no-baseline entry, so there is nothing to delete for it.
            if (cbBStandardList.SelectedItem.ToString() != "Null")
            {
                using (MyMessageBox mMsgBox = new MyMessageBox())
                {
                    if (mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLine_Delete_Msg + "\r\n\r\n" + cbBStandardList.SelectedItem.ToString(), m_SystemLanguage.m_MainFrameLanguage.m_Inform_Msg, ButtonType.OKCancel, this.m_LanguageType) == DialogResult.Yes)
                    {
                        FileInfo fInfo = new FileInfo(m_CurrentStandardDir + "\\" + cbBStandardList.SelectedItem.ToString());
                        if (fInfo.Exists)
                        {
                            // Only a file whose extension is exactly ".zc" is deleted; the string
                            // comparison is case-sensitive, so ".ZC" is left in place.
                            if (fInfo.Extension == ".zc")
                            {
                                fInfo.Delete();
                            }
                        }
                        // After a confirmed delete the combo is reset to "Null" and all loaded
                        // data is cleared, even if no file was removed.
                        UpdateTheCBBStandardList("Null");
                        OnbtnClearDataClick(null, null);
                    }
                }
            }
        }

        private void ClearBaseLine()
        {
            // GetFiles lists only the top directory. The prompt appears when any file is there,
            // even if none of them ends in .zc.
            string[] DirFile = Directory.GetFiles(m_CurrentStandardDir);
            if (DirFile.Length > 0)
            {
                using (MyMessageBox mMsgBox = new MyMessageBox())
                {
                    if (mMsgBox.Show(m_SystemLanguage.m_MainFrameLanguage.m_BaseLine_Clear_Msg, m_SystemLanguage.m_MainFrameLanguage.m_Inform_Msg, ButtonType.OKCancel, this.m_LanguageType) == DialogResult.Yes)
                    {
                        // Each .zc file is deleted one by one; other files stay.
                        for (int i = 0; i < DirFile.Length; i++)
                        {
                            FileInfo fInfo = new FileInfo(DirFile[i]);
                            if (fInfo.Exists)
                            {
                                if (fInfo.Extension == ".zc")
                                {
                                    fInfo.Delete();
                                }
                            }
                        }
                        UpdateTheCBBStandardList("Null");
                        OnbtnClearDataClick(null, null);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Exchange sort by m_DateTime, ascending, with the swap applied at the same positions in
        /// all three lists. For times 3, 1, 2: i=0 swaps 3 and 1 to give 1, 3, 2, then i=1 swaps 3
        /// and 2 to give 1, 2, 3. The strict &gt; test leaves equal times in their current order.
        /// </summary>
        private void ResortListPTMDataItem_Selected()
        {
            if (m_ListPTMDataItem_Selected.Count >= 2)
            {
                for (int i = 0; i < m_ListPTMDataItem_Selected.Count - 1; i++)
                {
                    for (int j = i + 1; j < m_ListPTMDataItem_Selected.Count; j++)
                    {
                        if (m_ListPTMDataItem_Selected[i].m_DateTime > m_ListPTMDataItem_Selected[j].m_DateTime)
                        {
                            // Swapped items are replaced by fresh PTMDataItem objects filled
                            // through CopyValue, so after a swap the list holds new instances
                            // rather than the original references.
                            PTMDataItem TempItem_1 = new PTMDataItem();
                            PTMDataItem TempItem_2 = new PTMDataItem();
                            TempItem_1.CopyValue(m_ListPTMDataItem_Selected[i]);
                            TempItem_2.CopyValue(m_ListPTMDataItem_Selected[j]);
                            m_ListPTMDataItem_Selected[i] = TempItem_2;
                            m_ListPTMDataItem_Selected[j] = TempItem_1;
                            string TempStr_1 = m_ListPTMDataItemFileName_Selected[i];
                            m_ListPTMDataItemFileName_Selected[i] = m_ListPTMDataItemFileName_Selected[j];
                            m_ListPTMDataItemFileName_Selected[j] = TempStr_1;
                            bool TempBool_1 = m_ListPTMDataItemVisibled_Selected[i];
                            m_ListPTMDataItemVisibled_Selected[i] = m_ListPTMDataItemVisibled_Selected[j];
                            m_ListPTMDataItemVisibled_Selected[j] = TempBool_1;
                        }
                    }
                }
            }
        }

        #region 更新显示的曲线
        /// <summary>
        /// Resets the eight auto-zoom bounds before delegating, so every later min/max scan starts
        /// at 0 and the resulting ranges always include 0.
        /// </summary>
        private void UpdateTheIplot(int StandardLineSelectedIndex, int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam)
        {
            //用于图表自动缩放的变量重新赋值
            m_AutoZoom_MaxX_X = 0;
            m_AutoZoom_MinX_X = 0;
            m_AutoZoom_MaxX_Y = 0;
            m_AutoZoom_MinX_Y = 0;
            m_AutoZoom_MaxY_X = 0;
            m_AutoZoom_MinY_X = 0;
            m_AutoZoom_MaxY_Y = 0;
            m_AutoZoom_MinY_Y = 0;
            // Index 0 calls the overload without a standard item; any other index passes
            // m_StandardPTMDataItem.
            if (StandardLineSelectedIndex == 0)
            {
                UpdateTheIplot(ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
            }
            else
            {
                UpdateTheIplot(m_StandardPTMDataItem, ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
            }
        }
        //这个是显示实测的全自动位移
        private void UpdateTheIplot_Old(PTMDataItem StandardPTMDataItem, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam)
        {
            // Every item's displacements are first computed against the field
            // m_StandardPTMDataItem, and then each item is drawn as one channel on each plot.
            if (ListPTMDataItemParam.Count >= 1)
            {
                for (int m = 0; m < ListPTMDataItemParam.Count; m++)
                {
                    ListPTMDataItemParam[m].CaculateDisplacementAll(m_StandardPTMDataItem);
                }
                for (int i = 0; i < ListPTMDataItemParam.Count; i++)
                {
                    // The arrays are sized from m_List_DisplacementAll, so each point of the item
                    // maps to one depth and one X and Y value.
                    double[] TempDepth = new double[ListPTMDataItemParam[i].m_List_DisplacementAll.Count];
                    float[] TempDataX = new float[ListPTMDataItemParam[i].m_List_DisplacementAll.Count];
                    float[] TempDataY = new float[ListPTMDataItemParam[i].m_List_DisplacementAll.Count];
                    float[] TempTemperature = new float[ListPTMDataItemParam[i].m_List_DisplacementAll.Count];
                    for (int j = 0; j < ListPTMDataItemParam[i].m_List_DisplacementAll.Count; j++)
                    {
                        TempDepth[j] = ListPTMDataItemParam[i].m_List_DisplacementAll[j].m_Measured_HoleDepth;
                        TempDataX[j] = ListPTMDataItemParam[i].m_List_DisplacementAll[j].m_Measured_Data_X;
                        TempDataY[j] = ListPTMDataItemParam[i].m_List_DisplacementAll[j].m_Measured_Data_Y;
                        TempTemperature[j] = ListPTMDataItemParam[i].m_List_DisplacementAll[j].m_Measured_Temperature;
                    }
                    // Hidden markers on channel 0 mean the first item reuses channel 0. For a
                    // fresh plot with one channel and two items, i=0 turns channel 0's markers on
                    // and adds nothing, and i=1 takes the else branch and adds channel 1.
                    if (axiPlotX_X.get_Channel(0).MarkersVisible == false)
                    {
                        axiPlotX_X.get_Channel(0).MarkersVisible = true;
                        axiPlotX_Y.get_Channel(0).MarkersVisible = true;
                        if (i >= axiPlotX_X.ChannelCount)
                        {
                            this.axiPlotX_X.AddChannel();
                            this.axiPlotX_Y.AddChannel();
                            this.axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersSize = 3;
                            this.axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersSize = 3;
                            this.axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersVisible = true;
                            this.axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersVisible = true;
                        }
                    }
                    else
                    {
                        this.axiPlotX_X.AddChannel();
                        this.axiPlotX_Y.AddChannel();
                        this.axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersSize = 3;
                        this.axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersSize = 3;
                        this.axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersVisible = true;
                        this.axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersVisible = true;
                    }
                    // The newest channel, the last one on each plot, receives this item's curve.
                    IiPlotChannelX proc = this.axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1);
                    iPlotChannelX procY = this.axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1);



                    this.axiPlotX_X.get_Channel(this.axiPlotX_X.ChannelCount - 1).TitleText = ListPTMDataItemFileNameParam[i];
                    this.axiPlotX_Y.get_Channel(this.axiPlotX_X.ChannelCount - 1).TitleText = ListPTMDataItemFileNameParam[i];


                    // Displacement goes on the horizontal axis and depth on the vertical axis, so
                    // each curve is drawn against depth.
                    proc.AddXYArrays(TempDataX, TempDepth);
                    procY.AddXYArrays(TempDataY, TempDepth);


                    //以下是自动缩放部分数据判定
                    for (int j = 0; j < TempDataX.Length; j++)
                    {
                        if (m_AutoZoom_MaxX_X <= TempDataX[j])
                        {
                            m_AutoZoom_MaxX_X = TempDataX[j];
                        }
                        if (m_AutoZoom_MinX_X >= TempDataX[j])
                        {
                            m_AutoZoom_MinX_X = TempDataX[j];
                        }
                        if (m_AutoZoom_MaxX_Y <= TempDepth[j])
                        {
                            m_AutoZoom_MaxX_Y = Convert.ToSingle(TempDepth[j]);
                        }
                        if (m_AutoZoom_MinX_Y >= TempDepth[j])
                        {
                            m_AutoZoom_MinX_Y = Convert.ToSingle(TempDepth[j]);
                        }
                    }
                    for (int j = 0; j < TempDataY.Length; j++)
                    {
                        if (m_AutoZoom_MaxY_X <= TempDataY[j])
                        {
                            m_AutoZoom_MaxY_X = TempDataY[j];
                        }
                        if (m_AutoZoom_MinY_X >= TempDataY[j])
                        {
                            m_AutoZoom_MinY_X = TempDataY[j];
                        }
                        if (m_AutoZoom_MaxY_Y <= TempDepth[j])
                        {
                            m_AutoZoom_MaxY_Y = Convert.ToSingle(TempDepth[j]);
                        }
                        if (m_AutoZoom_MinY_Y >= TempDepth[j])
                        {
                            m_AutoZoom_MinY_Y = Convert.ToSingle(TempDepth[j]);
                        }
                    }
                }
                // The X axis is centred on 0: with a maximum of 12 and a minimum of -4, TempMax is
                // 116, the axis minimum is -116 and the span is 232. The Y axis starts one unit
                // below the smallest depth and spans the depth range plus 10, so depths 0 to 30
                // give minimum -1 and span 40.
                double TempMax = m_AutoZoom_MaxX_X - m_AutoZoom_MinX_X + 100;
                Single TempMaxRet = Math.Abs(Convert.ToSingle(TempMax));

                this.axiPlotX_X.get_XAxis(0).SetMinSpan(0 - TempMaxRet, TempMax * 2);
                this.axiPlotX_X.get_YAxis(0).SetMinSpan(m_AutoZoom_MinX_Y - 1, m_AutoZoom_MaxX_Y - m_AutoZoom_MinX_Y + 10);

                double TempMax_Y = m_AutoZoom_MaxY_X - m_AutoZoom_MinY_X + 100;
                Single TempMaxRet_Y = Math.Abs(Convert.ToSingle(TempMax_Y));
                this.axiPlotX_Y.get_XAxis(0).SetMinSpan(0 - TempMaxRet_Y, TempMax_Y * 2);
                this.axiPlotX_Y.get_YAxis(0).SetMinSpan(m_AutoZoom_MinY_Y - 1, m_AutoZoom_MaxY_Y - m_AutoZoom_MinY_Y + 10);


                // The numeric up-downs mirror each axis minimum and span rounded to an integer; a
                // value outside a control's Minimum or Maximum makes the assignment throw
                // ArgumentOutOfRangeException.
                NumUDMinX_X.Value = Convert.ToInt32(this.axiPlotX_X.get_XAxis(0).Min);
                NumUDSpanX_X.Value = Convert.ToInt32(this.axiPlotX_X.get_XAxis(0).Span);
                NumUDMinX_Y.Value = Convert.ToInt32(this.axiPlotX_X.get_YAxis(0).Min);
                NumUDSpanX_Y.Value = Convert.ToInt32(this.axiPlotX_X.get_YAxis(0).Span);
                NumUDMinY_X.Value = Convert.ToInt32(this.axiPlotX_Y.get_XAxis(0).Min);
                NumUDSpanY_X.Value = Convert.ToInt32(this.axiPlotX_Y.get_XAxis(0).Span);
                NumUDMinY_Y.Value = Convert.ToInt32(this.axiPlotX_Y.get_YAxis(0).Min);
                NumUDSpanY_Y.Value = Convert.ToInt32(this.axiPlotX_Y.get_YAxis(0).Span);
            }
        }
        #endregion
    }
}
