/*
 * Shows the loaded measurement files as curves on two iPlot charts and as a table in a grid, and
 * keeps the list-view check boxes, the select-all and select-none boxes and the zoom controls in
 * step with them. Checking a file or changing the data type or calculation order leads to
 * UpdateTheIplotAndDataGridView. That method passes the combo-box indices to dispatchers that
 * choose between a plain view and one compared against m_StandardPTMDataItem. GetShowDataList then
 * produces each file's rows, and these are drawn on axiPlotX_X (X values) and axiPlotX_Y (Y
 * values) against depth and laid out in dataGridView1. m_ListPTMDataItem_Selected,
 * m_ListPTMDataItemFileName_Selected and m_ListPTMDataItemVisibled_Selected are read by the same
 * index, so they must stay parallel. The m_AutoZoom_* extents are widened by each plot update and
 * read back by SetIplotAutoRange and the two auto-zoom buttons.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Microsoft.Win32;
using iPlotLibrary;
using AxiPlotLibrary;

using Excel = Microsoft.Office.Interop.Excel;

namespace PortableTiltMeter {
public partial class MainFrame : Form {

    /// <summary>
    /// Plots each item's positive X and Y readings against hole depth on the two charts, adding
    /// channels to whatever the charts already hold, and widens the auto-zoom extents. With an
    /// empty list it does nothing, and SetIplotAutoRange is not called.
    /// </summary>
    private void UpdateTheIplot_Old(List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {        
        if(ListPTMDataItemParam.Count >= 1) {          
            Double[] Depth;
            Single[] ArrayData_X;
            Single[] ArrayData_Y;
            for (int ChannelControlIndex = 0; ChannelControlIndex < ListPTMDataItemParam.Count; ChannelControlIndex++) {
                // All per-item arrays are sized to the item's measurement count, so index j in
                // each array refers to the same reading.
                Depth = new Double[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];
                ArrayData_X = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];
                ArrayData_Y = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];

                float[] ArrayData_Temperature = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];
                float[] ArrayData_X2 = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];
                float[] ArrayData_Y2 = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];
                float[] ArrayData_Temperature2 = new Single[ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count];

                for (int TheDataNumber = 0; TheDataNumber < ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData.Count; TheDataNumber++) {
                    Depth[TheDataNumber] = ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_HoleDepth;
                    ArrayData_X[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_DataX_Positive);
                    ArrayData_Y[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_DataY_Positive);
                    ArrayData_Temperature[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_Temperature_Positive);

                    // The negative-direction values are read only for readings whose m_MeasureTime
                    // is 2; for other readings those slots keep the float default of 0.
                    if (ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_MeasureTime == 2) {
                        ArrayData_X2[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_DataX_Negative);
                        ArrayData_Y2[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_DataY_Negative);
                        ArrayData_Temperature2[TheDataNumber] = Convert.ToSingle(ListPTMDataItemParam[ChannelControlIndex].m_List_PTMMeasureData[TheDataNumber].m_Measured_Temperature_Negative);
                    }
                }

                // Hidden markers on channel 0 mark a chart that has not yet received data, so that
                // channel is reused for the first item and made visible. A new channel is added
                // only once ChannelControlIndex reaches ChannelCount. When channel 0's markers are
                // already on, every item gets a fresh channel.
                if (axiPlotX_X.get_Channel(0).MarkersVisible == false) {
                    axiPlotX_X.get_Channel(0).MarkersVisible = true;
                    axiPlotX_Y.get_Channel(0).MarkersVisible = true;

                    if(ChannelControlIndex >= axiPlotX_X.ChannelCount) {
                        axiPlotX_X.AddChannel();
                        axiPlotX_Y.AddChannel();

                        axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersSize = 3;
                        axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersSize = 3;
                        axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersVisible = true;
                        axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersVisible = true;
                    }
                    
                }
                else {
                    axiPlotX_X.AddChannel();
                    axiPlotX_Y.AddChannel();

                    axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersSize = 3;
                    axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersSize = 3;
                    axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).MarkersVisible = true;
                    axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1).MarkersVisible = true;
                }

                // The last channel is the one that receives this item, whether it was reused or
                // just added.
                IiPlotChannelX channel_temp = axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1);
                IiPlotChannelX channel_temp2 = axiPlotX_Y.get_Channel(axiPlotX_Y.ChannelCount - 1);

                axiPlotX_X.get_Channel(axiPlotX_X.ChannelCount - 1).TitleText = ListPTMDataItemFileNameParam[ChannelControlIndex];
                axiPlotX_Y.get_Channel(axiPlotX_X.ChannelCount - 1).TitleText = ListPTMDataItemFileNameParam[ChannelControlIndex];         
                
                
                // Depth is the second array, so depth runs along the chart's vertical axis and the
                // reading along the horizontal one.
                channel_temp.AddXYArrays(ArrayData_X, Depth);
                channel_temp2.AddXYArrays(ArrayData_Y, Depth);

                // 自动设定 Auto Zoom
                for (int DataCount_X = 0; DataCount_X < ArrayData_X.Length; DataCount_X++) {
                    // The comparisons use <= and >=, so equal values simply rewrite the same
                    // extent. These loops only widen the extents and never narrow them, so the
                    // values persist from earlier calls.
                    if (m_AutoZoom_MaxX_X <= ArrayData_X[DataCount_X])
                        m_AutoZoom_MaxX_X = ArrayData_X[DataCount_X];
                    if (m_AutoZoom_MinX_X >= ArrayData_X[DataCount_X])
                        m_AutoZoom_MinX_X = ArrayData_X[DataCount_X];

                    // Depth extents are tracked separately for each chart; the second loop runs
                    // over the same Depth array and so yields the same depth range.
                    if (m_AutoZoom_MaxX_Y <= Depth[DataCount_X])
                        m_AutoZoom_MaxX_Y = Convert.ToSingle(Depth[DataCount_X]);
                    if (m_AutoZoom_MinX_Y >= Depth[DataCount_X])
                        m_AutoZoom_MinX_Y = Convert.ToSingle(Depth[DataCount_X]);
                }

                for (int DataCount_Y = 0; DataCount_Y < ArrayData_Y.Length; DataCount_Y++) {
                    if (m_AutoZoom_MaxY_X <= ArrayData_Y[DataCount_Y])
                        m_AutoZoom_MaxY_X = ArrayData_Y[DataCount_Y];
                    if (m_AutoZoom_MinY_X >= ArrayData_Y[DataCount_Y])
                        m_AutoZoom_MinY_X = ArrayData_Y[DataCount_Y];

                    if (m_AutoZoom_MaxY_Y <= Depth[DataCount_Y])
                        m_AutoZoom_MaxY_Y = Convert.ToSingle(Depth[DataCount_Y]);
                    if (m_AutoZoom_MinY_Y >= Depth[DataCount_Y])
                        m_AutoZoom_MinY_Y = Convert.ToSingle(Depth[DataCount_Y]);
                }
            }


            // Applies the accumulated extents once, after every item has been added.
            SetIplotAutoRange();

        }
    }

    /// <summary>
    /// Sets both plots' axes from the auto-zoom extents and shows them in the zoom boxes.
    /// </summary>
    private void SetIplotAutoRange() {
        // OK, at last, I get the method to set the range good and well.
        // This is a good method for getting the data-range. 
        double theSpan2 = (m_AutoZoom_MaxX_X - m_AutoZoom_MinX_X) + 100;
        // The X axis is centred on zero and reaches one padded spread to each side. Example:
        // MaxX_X 40 and MinX_X −20 give a spread of 60, padded to 160, so the axis runs from −160
        // with span 320, ending at 160. Taking Abs keeps the left edge at or below zero.
        float theNewSpan2 = Math.Abs((float)theSpan2);
        axiPlotX_X.get_XAxis(0).SetMinSpan(0 - theNewSpan2, theSpan2 * 2);
        // The depth axis starts 1 below the smallest depth and its span adds 10 to the depth
        // range. Example: depths 0.5 to 30 give min −0.5 and span 39.5.
        axiPlotX_X.get_YAxis(0).SetMinSpan(m_AutoZoom_MinX_Y - 1, (m_AutoZoom_MaxX_Y - m_AutoZoom_MinX_Y) + 10);

        double theSpan = (m_AutoZoom_MaxY_X - m_AutoZoom_MinY_X) + 100;
        float theNewSpan = Math.Abs((float)theSpan);
        axiPlotX_Y.get_XAxis(0).SetMinSpan(0- theNewSpan, theSpan * 2);
        axiPlotX_Y.get_YAxis(0).SetMinSpan(m_AutoZoom_MinY_Y - 1, (m_AutoZoom_MaxY_Y - m_AutoZoom_MinY_Y) + 10);

        // The zoom boxes are loaded from the axes as the chart actually holds them.
        // Convert.ToInt32 rounds to the nearest integer, with halves going to the even neighbour.
        // Each value must lie within the box's Minimum and Maximum, or setting Value throws.
        NumUDMinX_X.Value = Convert.ToInt32(axiPlotX_X.get_XAxis(0).Min);
        NumUDSpanX_X.Value = Convert.ToInt32(axiPlotX_X.get_XAxis(0).Span);
        NumUDMinX_Y.Value = Convert.ToInt32(axiPlotX_X.get_YAxis(0).Min);
        NumUDSpanX_Y.Value = Convert.ToInt32(axiPlotX_X.get_YAxis(0).Span);

        NumUDMinY_X.Value = Convert.ToInt32(axiPlotX_Y.get_XAxis(0).Min);
        NumUDSpanY_X.Value = Convert.ToInt32(axiPlotX_Y.get_XAxis(0).Span);
        NumUDMinY_Y.Value = Convert.ToInt32(axiPlotX_Y.get_YAxis(0).Min);
        NumUDSpanY_Y.Value = Convert.ToInt32(axiPlotX_Y.get_YAxis(0).Span);
    }

    private void UpdateTheIplot_Old(int StandardLineSelectedIndex, int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        // Index 0 of the standard-line list means no baseline; any other index compares each item
        // against m_StandardPTMDataItem.
        if (StandardLineSelectedIndex == 0) {
            //Generic Program.
            UpdateTheIplot_Old(ListPTMDataItemParam, ListPTMDataItemFileNameParam);
        }
        else {
            //Compare X - Online Data (Compare with an Standard Line).
            UpdateTheIplot_Old(m_StandardPTMDataItem, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
        }
    }

    private void OnFileLvw_ImportDataItemSelectionChanged(object sender, ListViewItemSelectionChangedEventArgs e) {
        // ItemSelectionChanged is raised for both selection and deselection. Comparing with the
        // stored index skips a repeated event for the same row.
        if (m_FileLvw_ImportDataSelectIndex != e.ItemIndex) {
            m_FileLvw_ImportDataSelectIndex = e.ItemIndex;
            if (m_FileLvw_ImportDataSelectIndex >= 0) { 
                int index = m_FileLvw_ImportDataSelectIndex;

                // The row count of FileLvw_ImportData bounds an index into
                // m_ListPTMDataItem_Selected, so both must hold the files in the same order.
                if (index < FileLvw_ImportData.Items.Count) {
                    txtProjectNumber_Selected.Text = m_ListPTMDataItem_Selected[index].m_ProjectNumber;
                    txtHoleNumber_Selected.Text = m_ListPTMDataItem_Selected[m_FileLvw_ImportDataSelectIndex].m_HoleNumber;
                    txtStartDepth_Selected.Text = m_ListPTMDataItem_Selected[m_FileLvw_ImportDataSelectIndex].m_Start_Depth_String;
                    txtEndDepth_Selected.Text = m_ListPTMDataItem_Selected[m_FileLvw_ImportDataSelectIndex].m_End_Depth_String;
                    txtMeasureSpacing_Selected.Text = m_ListPTMDataItem_Selected[m_FileLvw_ImportDataSelectIndex].m_Spacing_String;
                }
            }
        }
    }

    /// <summary>
    /// Click on some Item and change its Check status. 
    /// Then call it to update the "select-none" and "select-all" status.
    /// </summary>
    private void OnFileLvw_ImportDataItemChecked(object sender, ItemCheckedEventArgs e) {
        // Recomputes the select-all and select-none boxes from the checked state of every row.
        CheckFileLvw_ImportDataCheckedStatus();
    } 

    private void OnchkSelectAllClick(object sender, EventArgs e) {
        // Setting Checked from code does not raise Click, so this handler and OnchkSelectNoneClick
        // never trigger each other. Each row whose check state changes does raise the list's
        // ItemCheck and ItemChecked events.
        if (this.chkSelectAll.Checked) {
            this.chkSelectNone.Checked = false;
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                FileLvw_ImportData.Items[i].Checked = true;
            }
        }
        else {
            // Unticking select-all acts like choosing select-none: it ticks that box and unchecks
            // every row.
            this.chkSelectNone.Checked = true;
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                FileLvw_ImportData.Items[i].Checked = false;
            }
        }
    }

    private void OnchkSelectNoneClick(object sender, EventArgs e) {
        if (this.chkSelectNone.Checked) {
            this.chkSelectAll.Checked = false;
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                FileLvw_ImportData.Items[i].Checked = false;
            }
        }
        else {
            // Unticking select-none acts like choosing select-all: it ticks that box and checks
            // every row.
            this.chkSelectAll.Checked = true;
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                FileLvw_ImportData.Items[i].Checked = true;
            }
        }
    }

    /// <summary>
    /// Check the status of the listview and the "chkSelectAll" and the "chkSelectNone"
    /// </summary>
    private void CheckFileLvw_ImportDataCheckedStatus() {
        // With no rows, both boxes keep their current state.
        if (FileLvw_ImportData.Items.Count >= 1) {
            // The first row sets the reference state. Any row that differs means a mixed
            // selection, which clears both boxes and stops the scan.
            bool theCheckStatus = FileLvw_ImportData.Items[0].Checked;
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                if (theCheckStatus != FileLvw_ImportData.Items[i].Checked) {
                    chkSelectAll.Checked = false;
                    chkSelectNone.Checked = false;
                    return;
                }
            }

            if (theCheckStatus == true) {
                chkSelectAll.Checked = true;
                chkSelectNone.Checked = false;
            }
            else {
                chkSelectAll.Checked = false;
                chkSelectNone.Checked = true;
            }
        }
    }

    /// <summary>
    /// 20140722:
    /// Check the event.item status changed.
    /// </summary>
    private void CheckFileLvw_ImportDataCheckedStatus(int ListIndex, bool CheckedParam) {
        // Uses CheckedParam as the reference state instead of the first row's state. This lets a
        // caller supply a state that a row has not yet taken.
        if (FileLvw_ImportData.Items.Count >= 1) {
            for (int i = 0; i < FileLvw_ImportData.Items.Count; i++) {
                if (FileLvw_ImportData.Items[i].Checked != CheckedParam) {
                    chkSelectAll.Checked = false;
                    chkSelectNone.Checked = false;
                    return;
                }
            }

            if (CheckedParam == true) {
                chkSelectAll.Checked = true;
                chkSelectNone.Checked = false;
            }
            else {
                chkSelectAll.Checked = false;
                chkSelectNone.Checked = true;
            }
        }
    }

    private void SetDataGridView(int StandardLineSelectedIndex, int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        // Index 0 of the baseline list gives the plain grid; any other index passes
        // m_StandardPTMDataItem as the baseline.
        if (StandardLineSelectedIndex == 0) {
            SetDataGridView(ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
        }
        else {
            SetDataGridView(m_StandardPTMDataItem, ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
        }

    }

    private void SetDataGridView_Old(int StandardLineSelectedIndex) {

        // Index 0 fills the grid with raw positive readings; any other index fills it with
        // cumulative displacements against the standard.
        if (StandardLineSelectedIndex == 0) {
            SetDataGridView_Null_Old();
        }
        else {
            SetDataGridView_Compare_Old(StandardLineSelectedIndex);
        }
    }

    /// <summary>
    /// Empties the grid and lays out its read-only form with the Depths column.
    /// </summary>
    private void ResetDataGridView() {
        // Clearing the columns also removes every row, so each fill starts from an empty grid.
        dataGridView1.Columns.Clear();

        dataGridView1.RowHeadersVisible = false;
        dataGridView1.ReadOnly = true;
        dataGridView1.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        dataGridView1.AllowUserToAddRows = false;
        // A fixed heading height that holds the three lines of a data column's heading: X or Y, date, time.
        dataGridView1.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        // Example: a heading font 12 pixels high gives a heading row of 3 × 12 + 8 = 44 pixels.
        dataGridView1.ColumnHeadersHeight = 3 * dataGridView1.ColumnHeadersDefaultCellStyle.Font.Height + 8;

        DataGridViewColumn CombineCol = new DataGridViewColumn();
        CombineCol.CellTemplate = new DataGridViewTextBoxCell();      // 单元格类型
        CombineCol.SortMode = DataGridViewColumnSortMode.NotSortable; // 排序方式
        CombineCol.Width = 62;
        CombineCol.HeaderText = m_SystemLanguage.m_MainFrameLanguage.m_DataGridView_HeaderTex_Depth;
        // The depth column always sits at index 0; each file's columns follow in pairs.
        dataGridView1.Columns.Add(CombineCol);
    }

    private void SetDataGridView_Null_Old() {
        ResetDataGridView();

        // File i gets its X column at index 2i+1 and its Y column at index 2i+2; for example, file
        // 2 uses columns 5 and 6.
        for (int i = 0; i < m_ListPTMDataItemFileName_Selected.Count; i++) {
            DataGridViewColumn column1 = new DataGridViewColumn();
            column1.CellTemplate = new DataGridViewTextBoxCell();
            column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            column1.Width = 72;

            // Builds the date and time heading by replacing marker letters. Example:
            // "2014Y07M22D10H30m.zc" becomes "2014-07-22", a line break, then "10:30". Only the
            // capital letters are replaced, so the lowercase "m" survives until "m.zc" is removed.
            string TimeString = m_ListPTMDataItemFileName_Selected[i].Replace("Y", "-").Replace("M", "-").Replace("D", "\r\n");
            TimeString = TimeString.Replace("H", ":").Replace("m.zc","");
            column1.HeaderText = "X\r\n" + TimeString;

            dataGridView1.Columns.Add(column1);

            DataGridViewColumn column2 = new DataGridViewColumn();
            column2.CellTemplate = new DataGridViewTextBoxCell();
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            column2.Width = 74;
            column2.HeaderText = "Y\r\n" + TimeString;

            
            dataGridView1.Columns.Add(column2);
        }

        // With no items the grid keeps only its headings.
        if (m_ListPTMDataItem_Selected.Count < 1) {
            return;
        }
        // The table has one row per reading of the first item (m_Readings) and one column per grid
        // column. An item with more measurements than that row count would index past the table.
        Array GridValues = Array.CreateInstance(typeof(float), m_ListPTMDataItem_Selected[0].m_Readings, dataGridView1.Columns.Count);

        for (int i = 0; i < m_ListPTMDataItem_Selected.Count; i++) {
            for (int j = 0; j < m_ListPTMDataItem_Selected[i].m_List_PTMMeasureData.Count; j++) {
                // Depths are taken from the first item only, so every file's rows are matched to
                // it by position.
                if (i == 0) {
                    GridValues.SetValue(m_ListPTMDataItem_Selected[0].m_List_PTMMeasureData[j].m_Measured_HoleDepth, j, 0);
                }

                GridValues.SetValue(m_ListPTMDataItem_Selected[i].m_List_PTMMeasureData[j].m_Measured_DataX_Positive, j, (i * 2 + 1));
                GridValues.SetValue(m_ListPTMDataItem_Selected[i].m_List_PTMMeasureData[j].m_Measured_DataY_Positive, j, (i * 2 + 2));
            }
        }

        // Rows follow the first item's measurement count. Slots that another item did not fill
        // keep the float default and appear as "0.00". Depth is shown with one decimal and the
        // readings with two.
        for (int i = 0; i < m_ListPTMDataItem_Selected[0].m_List_PTMMeasureData.Count; i++) {
            string[] Temp_cell = new string[dataGridView1.Columns.Count];

            for (int j = 0; j < Temp_cell.Length; j++) {
                if (j == 0) {
                    Temp_cell[0] = string.Format("{0:0.0}", GridValues.GetValue(i, 0));
                }
                else { 
                    Temp_cell[j] = string.Format("{0:0.00}", GridValues.GetValue(i, j));
                }
            }

            dataGridView1.Rows.Add(Temp_cell);
        }


        // n points at each file's Y column, so n−1 is its X column; for the first file that is
        // columns 1 and 2. m_ListPTMDataItemVisibled_Selected needs an entry for every item.
        int n = 2;
        for(int i = 0; i < m_ListPTMDataItem_Selected.Count; i++) {
            if (m_ListPTMDataItemVisibled_Selected[i] == false) {
                dataGridView1.Columns[n - 1].Visible = false;
                dataGridView1.Columns[n].Visible = false;
            }
                
            n = n + 2;
        }


    }

    private void SetDataGridView_Compare_Old(int StandardLineSelectedIndex) {
        ResetDataGridView();

        for (int i = 0; i < m_ListPTMDataItemFileName_Selected.Count; i++) {
            DataGridViewColumn column1 = new DataGridViewColumn();
            column1.CellTemplate = new DataGridViewTextBoxCell();
            column1.SortMode = DataGridViewColumnSortMode.NotSortable;
            column1.Width = 72;

            string TimeString = m_ListPTMDataItemFileName_Selected[i].Replace("Y", "-").Replace("M", "-").Replace("D", "\r\n");
            TimeString = TimeString.Replace("H", ":").Replace("m.zc", "");
            column1.HeaderText = "X\r\n" + TimeString;

            dataGridView1.Columns.Add(column1);

            DataGridViewColumn column2 = new DataGridViewColumn();
            column2.CellTemplate = new DataGridViewTextBoxCell();
            column2.SortMode = DataGridViewColumnSortMode.NotSortable;
            column2.Width = 74;
            column2.HeaderText = "Y\r\n" + TimeString;

            dataGridView1.Columns.Add(column2);
        }

        // The displacements must be computed against the standard before the table reads
        // m_List_DisplacementAll.
        if (m_ListPTMDataItem_Selected.Count >= 1) {
            for(int i = 0; i < m_ListPTMDataItem_Selected.Count; i++) {
                m_ListPTMDataItem_Selected[i].CaculateDisplacementAll(m_StandardPTMDataItem);
            }

            // Same table layout as the plain grid, but filled from each item's cumulative
            // displacements instead of its raw readings.
            Array GridValues = Array.CreateInstance(typeof(float), m_ListPTMDataItem_Selected[0].m_Readings, dataGridView1.Columns.Count);

            for (int i = 0; i < m_ListPTMDataItem_Selected.Count; i++) {
                for (int j = 0; j < m_ListPTMDataItem_Selected[i].m_List_DisplacementAll.Count; j++) {
                    if (i == 0) {
                        GridValues.SetValue(m_ListPTMDataItem_Selected[0].m_List_DisplacementAll[j].m_Measured_HoleDepth, j, 0);
                    }
  
                    GridValues.SetValue(m_ListPTMDataItem_Selected[i].m_List_DisplacementAll[j].m_Measured_Data_X, j, (i * 2 + 1));
                    GridValues.SetValue(m_ListPTMDataItem_Selected[i].m_List_DisplacementAll[j].m_Measured_Data_Y, j, (i * 2 + 2));
                }
            }

            for (int i = 0; i < m_ListPTMDataItem_Selected[0].m_List_DisplacementAll.Count; i++) {
                string[] Temp_cell = new string[dataGridView1.Columns.Count];

                for (int j = 0; j < Temp_cell.Length; j++) {
                    if (j == 0) {
                        Temp_cell[0] = string.Format("{0:0.0}", GridValues.GetValue(i, 0));
                    }
                    else {
                        Temp_cell[j] = string.Format("{0:0.00}", GridValues.GetValue(i, j));
                    }
                }

                dataGridView1.Rows.Add(Temp_cell);
            }

            // Hides the X and Y pair of each file whose visibility flag is off, with the same
            // column arithmetic as the plain grid.
            int n = 2;
            for (int i = 0; i < m_ListPTMDataItem_Selected.Count; i++) {
                if (m_ListPTMDataItemVisibled_Selected[i] == false) {
                    dataGridView1.Columns[n - 1].Visible = false;
                    dataGridView1.Columns[n].Visible = false;
                }

                n = n + 2;
            }
        }



    }





    /// <summary>
    /// The values that ShowDataTypeIndex names (ShowDataType), the cumulative ones computed in CalculationOrderIndex
    /// and the displacements against the standard when there is one.
    /// </summary>
    private List<PTMMeasureDataXY> GetShowDataList(PTMDataItem StandardPTMDataItem, PTMDataItem Item, int ShowDataTypeIndex, int CalculationOrderIndex) {
        // The item's offsets are recomputed in the chosen order on every call. When there is a
        // standard, its offsets are recomputed first, because the displacements against it are
        // derived from them.
        Item.ReCaculateOffsetAll(CalculationOrderIndex);
        if (StandardPTMDataItem != null) {
            StandardPTMDataItem.ReCaculateOffsetAll(CalculationOrderIndex);
            Item.CaculateDisplacement(StandardPTMDataItem);
            Item.CaculateDisplacementAll(StandardPTMDataItem);
        }
        // Any index outside the named cases falls to the original values, including −1 when no
        // data type is selected.
        switch ((ShowDataType)ShowDataTypeIndex) {
            case ShowDataType.CHECK_VALUE: return Item.m_List_CheckValue;
            case ShowDataType.OFFSET: return Item.m_List_Offset;
            case ShowDataType.OFFSET_ALL: return Item.m_List_OffsetAll;
            case ShowDataType.DISPLACEMENT: return Item.m_List_Displacement;
            case ShowDataType.DISPLACEMENT_ALL: return Item.m_List_DisplacementAll;
            default: return Item.m_List_OriginalValue;
        }
    }

    private void UpdateTheIplot(int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        // A null standard makes GetShowDataList skip the displacement step.
        UpdateTheIplot(null, ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
    }

    /// <summary>
    /// One channel per visible file on each plot: X values on axiPlotX_X, Y values on axiPlotX_Y, against depth.
    /// </summary>
    private void UpdateTheIplot(PTMDataItem StandardPTMDataItem, int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        // Both charts are cleared first, so every call redraws all visible files from scratch.
        axiPlotX_X.RemoveAllChannels();
        axiPlotX_Y.RemoveAllChannels();
        for (int i = 0; i < ListPTMDataItemParam.Count; i++) {
            // The data is computed before the visibility check, so hidden items are recalculated
            // as well.
            List<PTMMeasureDataXY> ListData = GetShowDataList(StandardPTMDataItem, ListPTMDataItemParam[i], ShowDataTypeIndex, CalculationOrderIndex);
            if (m_ListPTMDataItemVisibled_Selected[i] == false) {
                continue;
            }
            Double[] Depth = new Double[ListData.Count];
            Single[] ArrayData_X = new Single[ListData.Count];
            Single[] ArrayData_Y = new Single[ListData.Count];
            for (int j = 0; j < ListData.Count; j++) {
                Depth[j] = ListData[j].m_Measured_HoleDepth;
                ArrayData_X[j] = ListData[j].m_Measured_Data_X;
                ArrayData_Y[j] = ListData[j].m_Measured_Data_Y;

                // 自动设定 Auto Zoom
                m_AutoZoom_MaxX_X = Math.Max(m_AutoZoom_MaxX_X, ArrayData_X[j]);
                m_AutoZoom_MinX_X = Math.Min(m_AutoZoom_MinX_X, ArrayData_X[j]);
                m_AutoZoom_MaxY_X = Math.Max(m_AutoZoom_MaxY_X, ArrayData_Y[j]);
                m_AutoZoom_MinY_X = Math.Min(m_AutoZoom_MinY_X, ArrayData_Y[j]);
                // Both charts plot against the same depths, so their vertical extents are set
                // together.
                m_AutoZoom_MaxX_Y = m_AutoZoom_MaxY_Y = Math.Max(m_AutoZoom_MaxX_Y, (float)Depth[j]);
                m_AutoZoom_MinX_Y = m_AutoZoom_MinY_Y = Math.Min(m_AutoZoom_MinX_Y, (float)Depth[j]);
            }
            // Both charts receive a channel for the file in the same order, so channel k on each
            // chart belongs to the same file.
            foreach (AxiPlotX Plot in new AxiPlotX[] { axiPlotX_X, axiPlotX_Y }) {
                Plot.AddChannel();
                iPlotChannelX Channel = Plot.get_Channel(Plot.ChannelCount - 1);
                Channel.MarkersSize = 3;
                Channel.MarkersVisible = true;
                Channel.TitleText = ListPTMDataItemFileNameParam[i];
                // Depth is passed second, so it runs along the vertical axis, as in the older
                // plotting method.
                Channel.AddXYArrays(Plot == axiPlotX_X ? ArrayData_X : ArrayData_Y, Depth);
            }
        }

        // Runs even when no file is visible; the charts are then ranged from the extents left by
        // earlier calls.
        SetIplotAutoRange();
    }

    private void SetDataGridView(int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        // A null standard gives the plain values of the chosen data type.
        SetDataGridView(null, ShowDataTypeIndex, CalculationOrderIndex, ListPTMDataItemParam, ListPTMDataItemFileNameParam);
    }

    /// <summary>
    /// Depths column, then an X and a Y column per file headed with the time from its name; columns of unticked files hidden.
    /// </summary>
    private void SetDataGridView(PTMDataItem StandardPTMDataItem, int ShowDataTypeIndex, int CalculationOrderIndex, List<PTMDataItem> ListPTMDataItemParam, List<string> ListPTMDataItemFileNameParam) {
        ResetDataGridView();

        List<List<PTMMeasureDataXY>> ListAllData = new List<List<PTMMeasureDataXY>>();
        for (int i = 0; i < ListPTMDataItemParam.Count; i++) {
            // Each file's data and its two columns are appended together, so the list index i
            // matches the column pair 2i+1 and 2i+2.
            ListAllData.Add(GetShowDataList(StandardPTMDataItem, ListPTMDataItemParam[i], ShowDataTypeIndex, CalculationOrderIndex));

            // Builds the same date and time heading from the file name as the older grid methods
            // do.
            string TimeString = ListPTMDataItemFileNameParam[i].Replace("Y", "-").Replace("M", "-").Replace("D", "\r\n");
            TimeString = TimeString.Replace("H", ":").Replace("m.zc", "");
            foreach (string Axis in new string[] { "X", "Y" }) {
                DataGridViewColumn column = new DataGridViewColumn();
                column.CellTemplate = new DataGridViewTextBoxCell();
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
                column.Width = 72;
                column.HeaderText = Axis + "\r\n" + TimeString;
                // Columns of unticked files are created hidden rather than left out, which keeps
                // the column arithmetic the same for every file.
                column.Visible = m_ListPTMDataItemVisibled_Selected[i];
                dataGridView1.Columns.Add(column);
            }
        }

        // With no files the grid keeps only the depth column.
        if (ListAllData.Count < 1) {
            return;
        }
        // The first file's list sets the row count and supplies the depth column. A shorter list
        // leaves its cells in later rows null, so they show empty.
        for (int j = 0; j < ListAllData[0].Count; j++) {
            string[] Temp_cell = new string[dataGridView1.Columns.Count];
            Temp_cell[0] = string.Format("{0:0.0}", ListAllData[0][j].m_Measured_HoleDepth);
            for (int i = 0; i < ListAllData.Count; i++) {
                if (j < ListAllData[i].Count) {
                    Temp_cell[i * 2 + 1] = string.Format("{0:0.00}", ListAllData[i][j].m_Measured_Data_X);
                    Temp_cell[i * 2 + 2] = string.Format("{0:0.00}", ListAllData[i][j].m_Measured_Data_Y);
                }
            }
            dataGridView1.Rows.Add(Temp_cell);
        }
    }

    // Redraw the plots and the grid with the current baseline, data type and calculation order
    private void UpdateTheIplotAndDataGridView() {
        // With nothing selected, the charts and grid keep their earlier contents.
        if (m_ListPTMDataItem_Selected.Count > 0) {
            // Both views are built from the same three combo-box indices.
            UpdateTheIplot(cbBStandardList.SelectedIndex, cbBShowDataType.SelectedIndex, cbBCalculationOrder.SelectedIndex, m_ListPTMDataItem_Selected, m_ListPTMDataItemFileName_Selected);
            SetDataGridView(cbBStandardList.SelectedIndex, cbBShowDataType.SelectedIndex, cbBCalculationOrder.SelectedIndex, m_ListPTMDataItem_Selected, m_ListPTMDataItemFileName_Selected);
        }
    }

    /// <summary>
    /// Ticking or unticking a file shows or hides it in the plots and the grid.
    /// </summary>
    private void OnFileLvw_ImportDataItemCheck(object sender, ItemCheckEventArgs e) {
        // ItemCheck is raised before the row's state changes, so the coming state is read from
        // e.NewValue rather than from the item. The visibility flag is stored before the redraw,
        // because the redraw reads it.
        m_ListPTMDataItemVisibled_Selected[e.Index] = (e.NewValue == CheckState.Checked);
        CheckFileLvw_ImportDataCheckedStatus(e.Index, m_ListPTMDataItemVisibled_Selected[e.Index]);
        UpdateTheIplotAndDataGridView();
    }

    private void OncbBShowDataTypeSelectedIndexChanged(object sender, EventArgs e) {
        // SelectedIndex is −1 when the box is cleared; nothing is redrawn then.
        if (cbBShowDataType.SelectedIndex < 0) {
            return;
        }
        m_ShowDataType_SelectIndex = cbBShowDataType.SelectedIndex;
        ShowDataTypeExplain(m_ShowDataType_SelectIndex);

        // The calculation order matters only for the cumulative kinds
        bool IsCumulative = (m_ShowDataType_SelectIndex == (int)ShowDataType.OFFSET_ALL) || (m_ShowDataType_SelectIndex == (int)ShowDataType.DISPLACEMENT_ALL);
        label_CalculationOrder.Visible = IsCumulative;
        cbBCalculationOrder.Visible = IsCumulative;

        UpdateTheIplotAndDataGridView();
    }

    private void OncbBCalculationOrderSelectedIndexChanged(object sender, EventArgs e) {
        // A cleared selection (−1) is ignored, so the stored order keeps its last valid value.
        if (cbBCalculationOrder.SelectedIndex < 0) {
            return;
        }
        m_CalculationOrder_SelectIndex = cbBCalculationOrder.SelectedIndex;
        // Refreshes the explanation for the current data type, then redraws with the new order.
        ShowDataTypeExplain(cbBShowDataType.SelectedIndex);
        UpdateTheIplotAndDataGridView();
    }

    private void UpdateProcessTimerStart() {
        toolStripProgressBar1.Visible = true;
        // With Maximum set to 1, the bar shows only empty (0 here) and full (set by
        // UpdateProcessTimerEnd).
        toolStripProgressBar1.Maximum = 1;
        toolStripProgressBar1.Value = 0;
        toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
        // Refresh repaints at once, so the running text appears before the work that follows keeps
        // the form busy.
        this.Refresh();
    }

    private void UpdateProcessTimerEnd() {
        // Fills the bar and shows the completed text. Timer_RestStatusStrip is then started to
        // reset the status strip later.
        toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
        toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;
        // The timer is stopped before it is started again, so a new completion begins a fresh
        // countdown.
        if (Timer_RestStatusStrip.Enabled) {
            Timer_RestStatusStrip.Stop();
        }
        Timer_RestStatusStrip.Start();
    }

    /// <summary>
    /// 设置 axiPlotX_X 的plot范围
    /// </summary>
    private void OnbtnSetUserRangeToIplox_XClick(object sender, EventArgs e) {
        // Applies the four zoom-box values to axiPlotX_X: each axis takes its box's minimum as the
        // lower edge and its box's span as the width.
        float ControlMinX_X = Convert.ToSingle(NumUDMinX_X.Value);
        float ControlSpanX_X = Convert.ToSingle(NumUDSpanX_X.Value);
        float ControlMinX_Y = Convert.ToSingle(NumUDMinX_Y.Value);
        float ControlSpanX_Y = Convert.ToSingle(NumUDSpanX_Y.Value);

        axiPlotX_X.get_XAxis(0).SetMinSpan(ControlMinX_X, ControlSpanX_X);
        axiPlotX_X.get_YAxis(0).SetMinSpan(ControlMinX_Y, ControlSpanX_Y);
    }

    /// <summary>
    /// 设置 axiPlotX_Y 的plot范围
    /// </summary>
    private void OnbtnSetUserRangeToIplox_YClick(object sender, EventArgs e) {
        // Same as the X-chart button, but for axiPlotX_Y. The local names repeat those of the
        // X-chart handler even though they hold the Y chart's boxes.
        float ControlMinX_X = Convert.ToSingle(NumUDMinY_X.Value);
        float ControlSpanX_X = Convert.ToSingle(NumUDSpanY_X.Value);
        float ControlMinX_Y = Convert.ToSingle(NumUDMinY_Y.Value);
        float ControlSpanX_Y = Convert.ToSingle(NumUDSpanY_Y.Value);

        axiPlotX_Y.get_XAxis(0).SetMinSpan(ControlMinX_X, ControlSpanX_X);
        axiPlotX_Y.get_YAxis(0).SetMinSpan(ControlMinX_Y, ControlSpanX_Y);
    }

    /// <summary>
    /// axiPlotX_X的范围child
    /// </summary>
    private void OnbtnSetIplox_X_AutoZoomClick(object sender, EventArgs e) {
        // The padding grows with the spread of the X values. Above 10000 it is 1000, above 1000 it
        // is 500, above 100 it is 50, above 10 it is 5, and otherwise it is 3; a spread of exactly
        // 10 gets 3.
        float TheSlack = 0;

        double theSpan = (m_AutoZoom_MaxX_X - m_AutoZoom_MinX_X);
        if (theSpan > 10000)
            TheSlack = 1000;
        else if (theSpan > 1000)
            TheSlack = 500;
        else if (theSpan > 100)
            TheSlack = 50;
        else if (theSpan > 10)
            TheSlack = 5;
        else
            TheSlack = 3;

        // Example: MaxX_X 40 and MinX_X −20 give a spread of 60 and padding of 5, so the axis runs
        // from −65 with span 130. Unlike SetIplotAutoRange, this does not update the zoom boxes.
        double theSpan2 = TheSlack + theSpan;
        float theNewSpan2 = Math.Abs((float)theSpan2);
        axiPlotX_X.get_XAxis(0).SetMinSpan(0 - theNewSpan2, theSpan2 * 2);
        // The depth axis uses the same 1 below and 10 extra as SetIplotAutoRange.
        axiPlotX_X.get_YAxis(0).SetMinSpan(m_AutoZoom_MinX_Y - 1, (m_AutoZoom_MaxX_Y - m_AutoZoom_MinX_Y) + 10);
    }

    /// <summary>
    /// axiPlotX_Y的范围child
    /// </summary>
    private void OnbtnSetIplox_Y_AutoZoomClick(object sender, EventArgs e) {
        // Same tiered padding as the X-chart auto-zoom, but taken from the spread of the Y-value
        // extents.
        float TheSlack = 0;

        double theSpan = (m_AutoZoom_MaxY_X - m_AutoZoom_MinY_X);
        if (theSpan > 10000)
            TheSlack = 1000;
        else if (theSpan > 1000)
            TheSlack = 500;
        else if (theSpan > 100)
            TheSlack = 50;
        else if (theSpan > 10)
            TheSlack = 5;
        else
            TheSlack = 3;

        // Example: a spread of 250 gets padding of 50, so the axis runs from −300 with span 600.
        double theSpan2 = TheSlack + theSpan;
        float theNewSpan2 = Math.Abs((float)theSpan2);
        axiPlotX_Y.get_XAxis(0).SetMinSpan(0 - theNewSpan2, theSpan2 * 2);
        // The depth range comes from the Y chart's own depth extents, which the newer plot update
        // keeps equal to the X chart's.
        axiPlotX_Y.get_YAxis(0).SetMinSpan(m_AutoZoom_MinY_Y - 1, (m_AutoZoom_MaxY_Y - m_AutoZoom_MinY_Y) + 10);
    }
}
}
