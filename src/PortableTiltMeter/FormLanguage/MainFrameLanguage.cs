/*
 * Holds the user-visible strings of the main window and its tab pages as public string fields,
 * filled in one of two languages. A caller picks a language through the constructor,
 * SetLanguageType or LoadLanguage. Each of these passes through a switch to LoadSimpleChinese or
 * LoadEnglish, which overwrite the same fields in place. Form code then reads the fields directly
 * to label menus, group boxes, buttons, grid headers, status text and message boxes. Nothing here
 * touches a control, so after a language switch the caller has to read the fields again and
 * reapply them before any new text appears.
 */
using System;
using System.Collections.Generic;

namespace PortableTiltMeter.FormLanguage
{
    /// <summary>
    /// A plain mutable holder with no properties or change notification. Every field is public and
    /// writable, so any code holding an instance can overwrite a single string, and the next loader
    /// call replaces it again.
    /// </summary>
    public class MainFrameLanguage
    {
        #region 构造函数

        /// <summary>
        /// Records the requested language and loads its strings at once, so a new instance is ready
        /// to read. For any LanguageType value other than SimpleChinese or English, the default
        /// branch loads nothing. Every string field then stays null, while m_LanguageType still
        /// holds the unsupported value.
        /// </summary>
        public MainFrameLanguage( LanguageType LanguageTypeParam )
        {
            // Stored before the switch, so m_LanguageType reflects the request even when the
            // switch falls through to default.
            m_LanguageType = LanguageTypeParam;
            switch (LanguageTypeParam)
            {
            case LanguageType.SimpleChinese:
                LoadSimpleChinese();
                break;

            case LanguageType.English:
                LoadEnglish();
                break;

            // Unsupported values are ignored without an exception. Callers that read fields after
            // such a call must cope with null text, or with text left over from an earlier load.
            default:
                break;
            }
        }
        #endregion
        
        #region SetLanguageType
        /// <summary>
        /// Does on an existing instance what the constructor does: it updates m_LanguageType, then
        /// reloads. The loaders assign new string references, so any string a caller already copied
        /// into a control keeps the previous language until it is read again. With an unsupported
        /// value, m_LanguageType changes but the fields keep the last loaded language, so the two
        /// can disagree.
        /// </summary>
        public void SetLanguageType( LanguageType LanguageTypeParam )
        {
            // Set even if the switch below loads nothing; this is the only difference from
            // LoadLanguage.
            m_LanguageType = LanguageTypeParam;
            switch (LanguageTypeParam)
            {
            case LanguageType.SimpleChinese:
                LoadSimpleChinese();
                break;

            case LanguageType.English:
                LoadEnglish();
                break;
            default:
                break;
            }
        }
        #endregion

        #region LoadLanguage
        /// <summary>
        /// Reloads the strings for the given language but, unlike SetLanguageType, leaves
        /// m_LanguageType untouched. Example: after LoadLanguage(English) on an instance built for
        /// SimpleChinese, the fields hold English text while m_LanguageType still says
        /// SimpleChinese. Code that branches on m_LanguageType then sees the old value.
        /// </summary>
        public void LoadLanguage( LanguageType LanguageTypeParam )
        {
            // Same dispatch as the constructor and SetLanguageType; a third language needs a new
            // case in all three switches plus its own loader.
            switch (LanguageTypeParam)
            {
            case LanguageType.SimpleChinese:
                LoadSimpleChinese();
                break;

            case LanguageType.English:
                LoadEnglish();
                break;

            default:
                break;
            }
        }
        #endregion

        #region LoadSimpleChinese
        /// <summary>
        /// Assigns the Simplified Chinese text to the fields. LoadEnglish assigns the same fields
        /// in the same grouping, so calling either one fully replaces what the other left. A new
        /// field needs an assignment in both loaders; otherwise it keeps whichever language was
        /// loaded last, or stays null if it was never assigned.
        /// </summary>
        public void LoadSimpleChinese()
        {
            // m_Title and m_Title_Application are separate fields carrying similar captions; the
            // second adds a version suffix. Changing the product caption means updating both of
            // them, in both loaders.
            m_Title = "星河仪器公司 - 便携式测斜仪系统";

            m_MenuTitle_Manage    = "管理";
            m_MenuTitle_Connect   = "连接";
            m_MenuTitle_Other     = "其他";

            m_MenuItem_AdvSetting = "系统设置";
            m_MenuItem_RecordQuery= "数据查询";
            m_MenuItem_Exit       = "退出程序";

            m_MenuItem_Start      = "启动服务";
            m_MenuItem_Stop       = "停止服务";
            
            m_MenuItem_LanguageSelect         = "语言";
            m_MenuItem_LanguageSelect_Chinese = "中文（简体）";
            m_MenuItem_LanguageSelect_English = "英文";
            
            m_MenuItem_About      = "关于...";

            // Column headers for the record grid. The ID, X, Y, T and RTC texts are identical in
            // both languages, but each loader still assigns them, so they are never left null
            // after a load.
            m_DataGridView_ID               = "ID";
            m_DataGridView_Date             = "日期";
            m_DataGridView_Time             = "时间";
            m_DataGridView_GateWayID        = "网关号";
            m_DataGridView_DetectorID       = "主机号";
            m_DataGridView_AngleX           = "X";
            m_DataGridView_AngleY           = "Y";
            m_DataGridView_Temperature      = "T";
            m_DataGridView_BatteryVoltage   = "电压";
            m_DataGridView_SampleInterval   = "读取间隔";
            m_DataGridView_RTC              = "RTC";

            m_Title_Application             = "星河仪器公司 - 便携式测斜仪系统 V1.48.0723";
            m_Title_tabPage1                = "设备交互";
            m_Label_FullPath_tabPage1       = "路径：";

            // The directory tree group and its three default root entries; the entries are display
            // names only, not paths.
            m_groupBox_DirectoryTree        = "目录列表";
            m_DirectoryTree_MyComputer      = "我的电脑";
            m_DirectoryTree_MyDocuments     = "我的文档";
            m_DirectoryTree_MySystemDisk    = "系统盘";

            m_groupBox_FilesList            = "文件列表";
            m_FilesList_Name                = "文件名";
            m_FilesList_Type                = "类型";

            m_btnDeviceInform               = "设备信息";

            m_groupBox_InforManagement      = "信息管理";
            m_groupBox_DataOperate          = "数据操作";
            m_label_targetDirectory         = "目标文件夹：";
            // The padding spaces inside some Chinese labels, such as the export order and count
            // labels, are part of the text and line the labels up with longer neighbours; removing
            // them changes the visible alignment.
            m_label_ExportOrder             = "导出  顺序：";
            m_rtnAscendingSort              = "递增";
            m_rtnDescendingSort             = "递减";
            m_btnExportFile                 = "导出";
            m_btnDeleteFile                 = "删除";
            m_btnDeleteAllFile              = "全盘格式化";

            m_groupBox_ProInforManage       = "工程信息管理";
            m_label_ProjectNumber_Current   = "当前工程号：";
            m_label_ProjectNumber_Start     = "起始工程号：";
            m_label_ProjectCount            = "工程  数量：";
            m_btnAddProject                 = "增加工程";
            m_btnDeleteProject              = "删除工程";

            m_groupBox_HoleInforManage      = "孔信息管理";
            m_label_HoleNumber_Current      = "当前孔号：";
            m_label_HoleNumber_Start        = "起始孔号：";
            m_label_HoleCount               = "孔 数 量：";
            m_btnAddHole                    = "增加孔";
            m_btnDeleteHole                 = "删除孔";
            m_btnModifyHole                 = "修改孔信息";
            m_label_StartDepth              = "开始深度：";
            m_label_EndDepth                = "结束深度：";
            m_label_MeasureDepth            = "测量深度：";
            m_label_MeasureSpacing          = "测量间隔：";
            m_label_MeasureUnit             = "计量单位：";
            m_label_SensorNumber            = "探头编号：";
            m_label_MeasureOperator         = "操 作 员：";

            m_Title_tabPage2                    = "数据分析";
            m_groupBox_DataOperation_tabpage2   = "数据操作";
            m_label_StandardLineChoose          = "基准线选择：";
            m_label_StandardLineInfor           = "基准线信息：";
            m_label_StartDepth_StandardLine     = "开始深度：";
            m_label_EndDepth_StandardLine       = "结束深度：";
            m_label_MeasureSpacing_StandardLine = "采集间隔：";
            m_label_FileName_StandardLine       = "文件日期：";
            
            m_groupBox_Analysis_tabpage2        = "绘图分析";
            m_label_ShowDataType                = "显示数据类型：";
            // Each of these six display-type items has a matching explanation text further down,
            // in the same order: reading, check value, offset, cumulative offset, displacement and
            // cumulative displacement. Keeping the two lists aligned in both loaders keeps each
            // item next to its explanation when maintaining the text.
            m_cbBShowDataType_Item_OriginalValue= "读数值";
            m_cbBShowDataType_Item_CheckValue   = "校验值" ;
            m_cbBShowDataType_Item_Offset       = "偏移量";
            m_cbBShowDataType_Item_OffsetAll    = "累积偏移量";
            m_cbBShowDataType_Item_Displacement = "位移";
            m_cbBShowDataType_Item_DisplacementAll = "累积位移";
            // The calculation-order label and its two items describe the direction in which the
            // cumulative tube shape is summed: top to bottom or bottom to top.
            m_label_CalculationOrder            = "管形计算方式：";
            m_cbBCalculationOrder_TopToBottom   = "从顶到底";
            m_cbBCalculationOrder_BottomToTop   = "从底到顶";

            m_btnSetStandardLine                = "增加基准线";
            m_btnImportData                     = "选择数据";
            m_btnClearData                      = "清空数据";
            m_btnSaveAsExcel                    = "导出Excel";
            // Caption shown while an Excel export is in progress; both languages keep the single
            // trailing space after the ellipsis.
            m_BtnSaveAsExcel_Saving             = "保存中... ";

            m_groupBox_FileList_tabpage2        = "文件列表";
            m_FileLvw_ImportData_FileName       = "文件名";

            m_groupBox_DataInfor_Seclected_tabpage2 = "数据信息";
            m_label_ProjectNumber_Selected          = "工程号：";
            m_label_HoleNumber_Selected             = "孔号：";
            m_label_StartDepth_Selected             = "开始深度：";
            m_label_EndDepth_Selected               = "结束深度：";
            m_label_MeasureSpacing_Selected         = "采集间隔：";

            m_groupBox__DetailsData_tabpage2   = "详细数据";
            // The X and Y detail panels each get their own four range labels and two button
            // captions, even though the texts are identical. Each panel's controls can therefore
            // be relabelled on its own without affecting the other.
            m_label_X_Min_X                     = "X最小值：";
            m_label_X_Span_X                    = "X显示范围：";
            m_label_X_Min_Y                     = "Y最小值：";
            m_label_X_Span_Y                    = "Y显示范围：";
            m_btnSetUserRangeToIplox_X          = "确定";
            m_btnSetIplox_X_AutoZoom            = "恢复自动";
            
            m_label_Y_Min_X                     = "X最小值：";
            m_label_Y_Span_X                    = "X显示范围：";
            m_label_Y_Min_Y                     = "Y最小值：";
            m_label_Y_Span_Y                    = "Y显示范围：";
            m_btnSetUserRangeToIplox_Y          = "确定";
            m_btnSetIplox_Y_AutoZoom            = "恢复自动";

            // The depth column header carries its unit, metres, in the text in both languages, so
            // a change of unit has to be made in this string too.
            m_DataGridView_HeaderTex_Depth      = "深度(m)";
            // Ends with a blank line (two CRLF pairs), so any text joined after it starts a new
            // paragraph. The closing question and the dialog title are kept in the two separate
            // fields that follow.
            m_Data_BeenChosen                   = "您选择了如下的数据：\r\n\r\n";
            m_Data_DeleteConfirm                = "请您确认是否要删除这些数据！";
            m_Data_DeleteTitle                  = "删除确认";

            // Message-box titles come as separate fields (error, warning, information, prompt), so
            // the same body text can be shown under a different title.
            m_ErrorTitle_Msg                    = "错误";
            m_DriveNotExist_Msg                 = "指定的磁盘驱动器不存在~！";
            m_NotTiltMeterDevice_Msg            = "您指定的磁盘驱动器不是测斜仪设备...无法进行格式化工作~！";
            // Ends with the same trailing blank line as m_Data_BeenChosen, so text joined after it
            // appears as its own paragraph.
            m_FormatTiltMeterConfirmMsg         = "请您确认是否要格式化测斜仪全盘？\r\n\r\n";
            m_FormatTitleMsg                    = "格式化确认";

            m_Warning_Msg                       = "警告";
            m_BaseLineExist_Msg                 = "基准曲线已存在，是否覆盖？";

            m_Inform_Msg                        = "信息";
            m_BaseLineSet_Msg                   = "基准曲线已设定~！";
            m_BaseLineToSet_Msg                 = "基准曲线不存在，是否进行设定？";
            // Offered when a newly set baseline still does not match the selected data, so the
            // user can choose to set it again.
            m_BaseLineNewSet_StillNotMatch_Msg  = "新设置的基准曲线与已选择数据依然不匹配，是否重新进行设定？";

            m_CMenuItemAddBaseLine              = "增加基准线";
            m_CMenuItemDeleteBaseLine           = "删除基准线";
            m_CMenuItemClearBaseLine            = "清空基准线";

            m_BaseLine_Delete_Msg               = "请您确认是否要删除当前所选的基准线数据？";
            m_BaseLine_Clear_Msg                = "请您确认是否要删除所有的基准线数据？";

            // Status-bar texts: one ready state, then running/completed pairs for delete, format,
            // export and a generic operation, plus a skipped state.
            m_FileOperate_Ready                 = "准备就绪...";
            m_FileDelete_Running                = "正在删除文件...";
            m_FileDelete_Completed              = "文件删除已完成~！";
            m_DiskFormat_Running                = "正在格式化磁盘...";
            m_DiskFormat_Completed              = "磁盘格式化已完成~！";
            m_FileExport_Running                = "正在导出文件...";
            m_FileExport_Completed              = "文件导出已完成~！";
            m_FileOperate_Running               = "正在执行操作...";
            m_FileOperate_Completed             = "操作已完成~！";
            m_FileOperate_Skip                  = "操作被跳过~！";

            // Contains two CRLF pairs between the notice and the reload question, so the question
            // appears as its own paragraph in a message box.
            m_DetectedNewUSB                    = "检测到新的可移动硬盘~！\r\n\r\n是否要重新载入数据？";

            m_DetectedUSBRemoved                = "可移动设备已经拔出~！";

            m_USBChangePrompt                   = "提示";

            // Worked example of the formula stated in this text: with sinθ = 0.01 the reading is
            // 0.01 × 500 × 50 = 250. One display unit therefore corresponds to a sinθ of 1 / 25000
            // = 0.00004.
            m_ReadValue_Explain                 = "  读数值是测斜仪显示器的显示值，它将传感器当前偏移量放大了50倍。显示值=sinθ*测量间距*仪表常数=sinθ*500*50。";
            m_CheckValue_Explain                = "  校验值 = 正测值 + 反测值。";
            // Worked example of the formula in this text, with the instrument constant of 50 used
            // in the reading formula: with a positive reading of 260 and a reverse reading of
            // −240, the offset is (260 − (−240)) / (2 × 50) = 5. The check value from the line
            // above is 260 + (−240) = 20.
            m_OffsetValue_Explain               = "  偏移量 = （正测值 - 反测值）/（2*仪表常数）。";
            m_OffsetAllValue_Explain            = "  累积偏移量代表管形,  可“从顶到底”或“从底到顶”进行计算。";
            m_DisplacementValue_Explain         = "  位移指本次测量与基准线相比不同深度的位移变化。";
            m_DisplacementAllValue_Explain      = "  累积位移指本次测量与基准线相比不同深度的位移变化的累加值。";

            m_Input_WrongFormat_Msg             = "输入的数据格式错误！！！\r\n\r\n请确认后重新输入！";
            // The accepted ranges are written into these messages themselves: 1 to 999 for integer
            // input, and 0 to 999.5 for decimal input. Any check that raises them has to agree
            // with these numbers, in both loaders.
            m_Input_OutRange_Msg                = "输入的数据只能在1～999之间！！！\r\n\r\n请确认后重新输入！";
            m_Input_OutRangeFloat_Msg           = "输入的数据只能在0～999.5之间！！！\r\n\r\n请确认后重新输入！";
            m_Input_WrongFormat_TitleMsg        = "错误";

            // Contains a {0} placeholder, so it is meant for string.Format with the expected
            // length. Shown unformatted, the braces appear literally; passed to string.Format with
            // no argument, it throws a FormatException.
            m_Input_WrongLength_Msg             = "输入的数据长度错误，应该为{0}位 ！！！\r\n\r\n请确认后重新输入！";

            // These three messages describe the rules for hole depth input. Example: start 0.5 and
            // end 20.5 give a measure depth of 20. A spacing of 0.5 divides it into 40 intervals
            // and passes. A spacing of 3 gives 20 / 3, which is not whole, so the spacing message
            // applies. A value such as 0.7 is not a multiple of 0.5, so the last message applies.
            m_Input_WrongMeasureDepth_Msg       = "测量深度值小于等于0，\r\n\r\n输入的开始深度或者结束深度错误！！！\r\n\r\n请确认后重新输入！";
            m_Input_WrongMeasureSpacing_Msg     = "测量深度不是测量间隔的整数倍，\r\n\r\n输入的测量间隔错误！！！\r\n\r\n请确认后重新输入！";
            m_Input_NotIntMultiple_Msg          = "输入的数据不是0.5的整数倍，\r\n\r\n数据输入错误！！！\r\n\r\n请确认后重新输入！";

            m_groupBox_BasicOperation_tabpage1  = "基本操作";         

            // The conditional export group pairs begin and end pickers, with separate labels for
            // date and time, and adds select-all and select-none checkbox captions.
            m_groupBox_ConditionExport_tabpage1 = "条件导出";
            m_Label_dateTimePicker_BeginDate    = "起始日期：";
            m_Label_dateTimePicker_EndDate      = "结束日期：";
            m_Label_dateTimePicker_BeginTime    = "起始时间：";
            m_Label_dateTimePicker_EndTime      = "结束时间：";
            m_btnExportFileCondition            = "导出";
            m_chkSelectAll                      = "全选";
            m_chkSelectNone                     = "全不选";

        }
        #endregion

        #region LoadEnglish
        /// <summary>
        /// English counterpart of LoadSimpleChinese. It assigns the same fields in the same
        /// grouping, so the two loaders can be compared block by block when text is added or
        /// changed.
        /// </summary>
        public void LoadEnglish()
        {
            m_Title = "Northwind Instruments Inc. - High Precision Tilt Monitoring System";

            m_MenuTitle_Manage      = "Management";
            m_MenuTitle_Connect     = "Connect";
            m_MenuTitle_Other       = "Others";

            m_MenuItem_AdvSetting   = "SystemConfiguration";
            m_MenuItem_RecordQuery  = "RecordQuery";
            m_MenuItem_Exit         = "Exit";

            m_MenuItem_Start        = "StartService";
            m_MenuItem_Stop         = "StopService";

            m_MenuItem_LanguageSelect           = "Language";
            // The language menu entries are themselves translated, so the menu names each language
            // in whichever language is currently loaded.
            m_MenuItem_LanguageSelect_Chinese   = "Chinese (Simplified)";
            m_MenuItem_LanguageSelect_English   = "English";
            
            m_MenuItem_About        = "About...";

            m_DataGridView_ID               = "ID";
            m_DataGridView_Date             = "Date";
            m_DataGridView_Time             = "Time";
            m_DataGridView_GateWayID        = "GateWayID";
            m_DataGridView_DetectorID       = "DetectorID";
            m_DataGridView_AngleX           = "X";
            m_DataGridView_AngleY           = "Y";
            m_DataGridView_Temperature      = "T";
            m_DataGridView_BatteryVoltage   = "Voltage";
            m_DataGridView_SampleInterval   = "SampleInterval";
            m_DataGridView_RTC              = "RTC";

            m_Title_Application             = "Northwind Instruments Inc. - Portable Inclinometer System V1.48.0723";
            m_Title_tabPage1                = "Device Interaction";
            m_Label_FullPath_tabPage1       = "Path:";

            m_groupBox_DirectoryTree        = "Directory List";
            m_DirectoryTree_MyComputer      = "MyComputer";
            m_DirectoryTree_MyDocuments     = "MyDocuments";
            m_DirectoryTree_MySystemDisk    = "SystemDisk";

            m_groupBox_FilesList            = "File List";
            m_FilesList_Name                = "File Name";
            m_FilesList_Type                = "File Type";

            // Some captions here are not word-for-word matches of the Chinese text; the two
            // loaders are maintained independently field by field.
            m_btnDeviceInform               = "About Device";

            m_groupBox_InforManagement      = "Information Management";
            m_groupBox_DataOperate          = "Data Operation";
            m_label_targetDirectory         = "Destination Folder:";         
            m_label_ExportOrder             = "Export Order:";
            m_rtnAscendingSort              = "Ascending";
            m_rtnDescendingSort             = "Descending";           
            m_btnExportFile                 = "Export Files";
            m_btnDeleteFile                 = "Delete Files";
            m_btnDeleteAllFile              = "Format Disk";

            m_groupBox_ProInforManage       = "Project Information Management";
            m_label_ProjectNumber_Current   = "Current Project NO.:";
            m_label_ProjectNumber_Start     = "Start Project NO.:";
            m_label_ProjectCount            = "Project Count:";
            m_btnAddProject                 = "Add Project";
            m_btnDeleteProject              = "Delete Project";

            m_groupBox_HoleInforManage      = "Hole Information Management";
            m_label_HoleNumber_Current      = "Current Hole NO.:";
            m_label_HoleNumber_Start        = "Start Hole NO.:";
            m_label_HoleCount               = "Hole Count:";
            m_btnAddHole                    = "Add Hole";
            m_btnDeleteHole                 = "Delete Hole";
            m_btnModifyHole                 = "Modify Hole";
            m_label_StartDepth              = "Start Depth:";
            m_label_EndDepth                = "End Depth:";
            m_label_MeasureDepth            = "Measure Depth:";
            m_label_MeasureSpacing          = "Measure Interval:";
            m_label_MeasureUnit             = "Measure Unit:";
            m_label_SensorNumber            = "Sensor NO.:";
            m_label_MeasureOperator         = "Measure Operator:";
            
            m_Title_tabPage2                    = "Data Analysis";
            m_groupBox_DataOperation_tabpage2   = "Data Operation";
            m_label_StandardLineChoose          = "Baseline Selection:";
            m_label_StandardLineInfor           = "Baseline Information:";
            m_label_StartDepth_StandardLine     = "Start Depth:";
            m_label_EndDepth_StandardLine       = "End Depth:";
            m_label_MeasureSpacing_StandardLine = "Measure Interval:";
            m_label_FileName_StandardLine       = "File Date:";
            
            m_groupBox_Analysis_tabpage2        = "Cartography Analysis";
            m_label_ShowDataType                = "Data To Show:";
            m_cbBShowDataType_Item_OriginalValue= "Reading";
            m_cbBShowDataType_Item_CheckValue   = "CheckSum" ;
            m_cbBShowDataType_Item_Offset       = "Deviation";
            m_cbBShowDataType_Item_OffsetAll    = "Cumulative Deviation";
            m_cbBShowDataType_Item_Displacement = "Displacement";
            m_cbBShowDataType_Item_DisplacementAll = "Cumulative Displacement";
            m_label_CalculationOrder            = "Tube Shape:";
            m_cbBCalculationOrder_TopToBottom   = "Top To Bottom";
            m_cbBCalculationOrder_BottomToTop   = "Bottom To Top";      
            
            m_btnSetStandardLine                = "Add Baseline";
            m_btnImportData                     = "Select Data";
            m_btnClearData                      = "Clear Data";
            m_btnSaveAsExcel                    = "Export As Excel";
            m_BtnSaveAsExcel_Saving             = "Saving... ";

            m_groupBox_FileList_tabpage2        = "File List";
            m_FileLvw_ImportData_FileName       = "File Name";

            m_groupBox_DataInfor_Seclected_tabpage2 = "Selected Data Information";
            m_label_ProjectNumber_Selected          = "Project NO.:";
            m_label_HoleNumber_Selected             = "Hole NO.:";
            m_label_StartDepth_Selected             = "Start Depth:";
            m_label_EndDepth_Selected               = "End Depth:";
            m_label_MeasureSpacing_Selected         = "Measure Interval:";

            m_groupBox__DetailsData_tabpage2    = "Data Detail";
            m_label_X_Min_X                     = "Min X:";
            m_label_X_Span_X                    = "Range X:";
            m_label_X_Min_Y                     = "Min Y:";
            m_label_X_Span_Y                    = "Range Y:";
            m_btnSetUserRangeToIplox_X          = "Set";
            m_btnSetIplox_X_AutoZoom            = "Auto";
            
            m_label_Y_Min_X                     = "Min X:";
            m_label_Y_Span_X                    = "Range X:";
            m_label_Y_Min_Y                     = "Min Y:";
            m_label_Y_Span_Y                    = "Range Y:";
            m_btnSetUserRangeToIplox_Y          = "Set";
            m_btnSetIplox_Y_AutoZoom            = "Auto";

            // Like the Chinese header, this carries the metre unit in its text.
            m_DataGridView_HeaderTex_Depth      = "Depths(m)";
            // Keeps the same trailing blank line as the Chinese text, so text joined after it lays
            // out the same way in either language.
            m_Data_BeenChosen                   = "You Have Selected The Following Data:\r\n\r\n";
            m_Data_DeleteConfirm                = "Please Confirm To Delete These Data!";
            m_Data_DeleteTitle                  = "Delete Confirm";
            
            m_ErrorTitle_Msg                    = "Error";
            m_DriveNotExist_Msg                 = "The Specified Disk Does Not Exist~！";
            m_NotTiltMeterDevice_Msg            = "The Specified Disk Can Not Be Formatted Which Is Not A Inclinometer Device!";
            m_FormatTiltMeterConfirmMsg         = "Please Confirm To Format The Device？\r\n\r\n";
            m_FormatTitleMsg                    = "Format Confirm";

            m_Warning_Msg                       = "Warning";
            m_BaseLineExist_Msg                 = "The BaseLine Has Already Exist,Cover it?";

            m_Inform_Msg                        = "Information";
            m_BaseLineSet_Msg                   = "The BaseLine Has Been Set!";
            m_BaseLineToSet_Msg                 = "The BaseLine Does Not Exist, Do You Want To Set It Now?";
            m_BaseLineNewSet_StillNotMatch_Msg  = "The BaseLine Which Is just Set Still Does Match The Selected Data,\r\n\r\nDo You Want To Reset It Now?";

            m_CMenuItemAddBaseLine              = "Add Baseline";
            m_CMenuItemDeleteBaseLine           = "Delete BaseLine";
            m_CMenuItemClearBaseLine            = "Clear BaseLine";

            m_BaseLine_Delete_Msg               = "Are You Sure To Delete The BaseLine?";
            m_BaseLine_Clear_Msg                = "Are You Sure To Clear All The BaseLine?";

            m_FileOperate_Ready                 = "Ready...";
            m_FileDelete_Running                = "File Deleting Is Running...";
            m_FileDelete_Completed              = "File Deleting Is Completed~!";
            m_DiskFormat_Running                = "Disk Format Is Running...";
            m_DiskFormat_Completed              = "Disk Format Is Completed~!";
            m_FileExport_Running                = "File Export Is Running...";
            m_FileExport_Completed              = "File Export Is Completed~!";
            m_FileOperate_Running               = "Operation Is Being Executed...";
            m_FileOperate_Completed             = "Operation Completed~!";
            m_FileOperate_Skip                  = "Operation Is Skipped~!";

            m_DetectedNewUSB                    = "New Removable Device Is Detected~!\r\n\r\nDo You Want To Reload The Data?";

            m_DetectedUSBRemoved                = "Removable Device Has Been Pulled Out~!";

            m_USBChangePrompt                   = "Prompt";

            // Built from two literals joined with +. There is no space or line break at the join,
            // only the comma that ends the first part.
            m_ReadValue_Explain                 = "  The Reading Value Is The Display Value Of The Inclinometer,Which Magnifies The Current Offset Of The Sensor 50 Times,"
                                                + "That Is:ReadingValue = Sinθ*Measure Interval*Instrument Constant = Sinθ*500*50";
            m_CheckValue_Explain                = "  CheckSum = Value_A0 +Value_A180. ";
            m_OffsetValue_Explain               = "  Offset =(Value_A0 +Value_A180)/(2*Instrument Constant).";
            m_OffsetAllValue_Explain            = "  Cumulative Deviation Means TubeShape,  It Can be Caculated From Top To Bottom Or From Bottom To Top.";
            m_DisplacementValue_Explain         = "  Current Measurement's Displacement Changes Against The Baseline Measurements At Different Depth Of Borehole.";
            m_DisplacementAllValue_Explain      = "  Compared With The Baseline,Cumulative Value Of Current Measurement's Displacement Change At Different Depth.";

            m_Input_WrongFormat_Msg             = "The Value Been Input Is Data Format Error !!!\r\n\r\nPlease ReInput After Confirmation!";
            m_Input_OutRange_Msg                = "The Value Can Only Be Between 1~999 !!!\r\n\r\nPlease ReInput After Confirmation!";
            m_Input_OutRangeFloat_Msg           = "The Value Can Only Be Between 0~999.5 !!!\r\n\r\nPlease ReInput After Confirmation!";
            m_Input_WrongFormat_TitleMsg        = "Error";

            // Keeps exactly one {0} placeholder, like the Chinese version, so the same
            // string.Format call works in either language.
            m_Input_WrongLength_Msg             = "The Length Of Data Been Input Is Wrong，Which Is Supposed To Be {0} !!!\r\n\r\nPlease ReInput After Confirmation!";

            m_Input_WrongMeasureDepth_Msg       = "The MeasureDepth Is Less Than Or Equal To 0,\r\n\r\n The StartDepth Or The EndDepth Input Error!!!\r\n\r\nPlease ReInput After Confirmation!";
            m_Input_WrongMeasureSpacing_Msg     = "The MeasureDepth Is Not An Integer Multiple Of The MeasureInterval,\r\n\r\nInput Error Of MeasureInterval!!!\r\n\r\nPlease ReInput After Confirmation!";
            m_Input_NotIntMultiple_Msg          = "The Value Been Input Is Not An Integer Multiple Of 0.5,\r\n\r\nData Input Error!!!\r\n\r\nPlease ReInput After Confirmation!";

            m_groupBox_BasicOperation_tabpage1  = "Basic Operation";         
            
            m_groupBox_ConditionExport_tabpage1 = "Conditional Export";
            m_Label_dateTimePicker_BeginDate    = "Begin Date:";                
            m_Label_dateTimePicker_EndDate      = "End Date:";
            m_Label_dateTimePicker_BeginTime    = "Begin Time:";
            m_Label_dateTimePicker_EndTime      = "End Time:";
            m_btnExportFileCondition            = "Export Files";
            m_chkSelectAll                      = "Select All";
            m_chkSelectNone                     = "Select None";
      }
        #endregion


        #region public member variable
        /// <summary>
        /// Holds the last language requested through the constructor or SetLanguageType.
        /// LoadLanguage does not update it, so it can differ from the language of the text
        /// currently in the fields.
        /// </summary>
        public LanguageType m_LanguageType;                                         //语言类型
        /// <summary>
        /// Every string field below is null until a loader for a supported language has run at
        /// least once.
        /// </summary>
        public string       m_Title;                                                //整个界面的标题显示

        public string m_MenuTitle_Manage;                                           //菜单条的3个菜单的名称
        public string m_MenuTitle_Connect;
        public string m_MenuTitle_Other;
        
        public string m_MenuItem_AdvSetting;                                        //菜单条条目
        public string m_MenuItem_RecordQuery;
        public string m_MenuItem_Exit;
                
        /// <summary>
        /// Captions for the start and stop service menu items.
        /// </summary>
        public string m_MenuItem_Start;
        public string m_MenuItem_Stop;
        
        public string m_MenuItem_LanguageSelect;
        public string m_MenuItem_LanguageSelect_Chinese;
        public string m_MenuItem_LanguageSelect_English;
        
        public string m_MenuItem_About;

        /// <summary>
        /// Grid column headers; the form reads them by field, so the field order here has no effect
        /// on column order.
        /// </summary>
        public string m_DataGridView_ID;
        public string m_DataGridView_Date;
        public string m_DataGridView_Time;
        public string m_DataGridView_GateWayID;
        public string m_DataGridView_DetectorID;
        public string m_DataGridView_AngleX;
        public string m_DataGridView_AngleY;
        public string m_DataGridView_Temperature;
        public string m_DataGridView_BatteryVoltage;
        public string m_DataGridView_SampleInterval;
        public string m_DataGridView_RTC;
        
        /// <summary>
        /// Application caption, assigned separately from m_Title.
        /// </summary>
        public string m_Title_Application;
        public string m_Title_tabPage1;
        public string m_Label_FullPath_tabPage1;

        public string m_groupBox_DirectoryTree;                                             //目录列表组
        public string m_DirectoryTree_MyComputer;                                           //TreeView默认显示
        public string m_DirectoryTree_MyDocuments;                                          //TreeView默认显示
        public string m_DirectoryTree_MySystemDisk;                                         //TreeView默认显示

        public string m_groupBox_FilesList;                                                 //文件列表组
        public string m_FilesList_Name;
        public string m_FilesList_Type;
        
        /// <summary>
        /// Caption for the device information button.
        /// </summary>
        public string m_btnDeviceInform;

        public string m_groupBox_InforManagement;                                           //信息管理
        public string m_groupBox_DataOperate;                                               //数据操作组成员
        public string m_label_targetDirectory;
        public string m_label_ExportOrder;
        public string m_rtnAscendingSort;
        public string m_rtnDescendingSort;
        public string m_btnExportFile;
        public string m_btnDeleteFile;
        public string m_btnDeleteAllFile;

        public string m_groupBox_ProInforManage;                                            //工程信息管理
        public string m_label_ProjectNumber_Current;
        public string m_label_ProjectNumber_Start;
        public string m_label_ProjectCount;
        public string m_btnAddProject;
        public string m_btnDeleteProject;

        public string m_groupBox_HoleInforManage;                                           //孔信息管理
        public string m_label_HoleNumber_Current;
        public string m_label_HoleNumber_Start;
        public string m_label_HoleCount;
        public string m_btnAddHole;
        public string m_btnDeleteHole;
        public string m_btnModifyHole;
        public string m_label_StartDepth;
        public string m_label_EndDepth;
        public string m_label_MeasureDepth;
        public string m_label_MeasureSpacing;
        public string m_label_MeasureUnit;
        public string m_label_SensorNumber;
        public string m_label_MeasureOperator;

        /// <summary>
        /// Fields from here down to the detail panels label the data analysis tab page.
        /// </summary>
        public string m_Title_tabPage2;

        public string m_groupBox_DataOperation_tabpage2;

        public string m_label_StandardLineChoose;
        public string m_label_StandardLineInfor;
        public string m_label_StartDepth_StandardLine;
        public string m_label_EndDepth_StandardLine;
        public string m_label_MeasureSpacing_StandardLine;
        public string m_label_FileName_StandardLine;

        public string m_groupBox_Analysis_tabpage2;

        public string m_label_ShowDataType;
        public string m_cbBShowDataType_Item_OriginalValue;
        public string m_cbBShowDataType_Item_CheckValue;
        public string m_cbBShowDataType_Item_Offset;
        public string m_cbBShowDataType_Item_OffsetAll;
        public string m_cbBShowDataType_Item_Displacement;
        public string m_cbBShowDataType_Item_DisplacementAll;
        public string m_label_CalculationOrder;
        public string m_cbBCalculationOrder_TopToBottom;
        public string m_cbBCalculationOrder_BottomToTop;

        /// <summary>
        /// Captions for the analysis buttons; m_BtnSaveAsExcel_Saving is the temporary text shown
        /// during an Excel export.
        /// </summary>
        public string m_btnSetStandardLine;
        public string m_btnImportData;
        public string m_btnClearData;
        public string m_btnSaveAsExcel;
        public string m_BtnSaveAsExcel_Saving;

        public string m_groupBox_FileList_tabpage2;
        public string m_FileLvw_ImportData_FileName;

        public string m_groupBox_DataInfor_Seclected_tabpage2;
        public string m_label_ProjectNumber_Selected;
        public string m_label_HoleNumber_Selected;
        public string m_label_StartDepth_Selected;
        public string m_label_EndDepth_Selected;
        public string m_label_MeasureSpacing_Selected;

        /// <summary>
        /// Two groups of six, one for the X panel and one for the Y panel; the
        /// m_btnSetUserRangeToIplox_X/_Y and m_btnSetIplox_X/_Y_AutoZoom captions belong to their
        /// own panel.
        /// </summary>
        public string m_groupBox__DetailsData_tabpage2;
        public string m_label_X_Min_X;
        public string m_label_X_Span_X;
        public string m_label_X_Min_Y;
        public string m_label_X_Span_Y;
        public string m_btnSetUserRangeToIplox_X;
        public string m_btnSetIplox_X_AutoZoom;
        
        public string m_label_Y_Min_X;
        public string m_label_Y_Span_X;
        public string m_label_Y_Min_Y;
        public string m_label_Y_Span_Y;
        public string m_btnSetUserRangeToIplox_Y;
        public string m_btnSetIplox_Y_AutoZoom;

        public string m_DataGridView_HeaderTex_Depth;
        /// <summary>
        /// Delete confirmation parts: the lead-in (which ends in a blank line), the question and
        /// the dialog title.
        /// </summary>
        public string m_Data_BeenChosen;
        public string m_Data_DeleteConfirm;
        public string m_Data_DeleteTitle;

        /// <summary>
        /// Texts for the disk format flow: a missing drive, a drive that is not the device, and the
        /// confirmation text with its title.
        /// </summary>
        public string m_ErrorTitle_Msg;
        public string m_DriveNotExist_Msg;
        public string m_NotTiltMeterDevice_Msg;
        public string m_FormatTiltMeterConfirmMsg;
        public string m_FormatTitleMsg;

        public string m_Warning_Msg;
        public string m_BaseLineExist_Msg;

        public string m_Inform_Msg;
        public string m_BaseLineSet_Msg;
        public string m_BaseLineToSet_Msg;
        public string m_BaseLineNewSet_StillNotMatch_Msg;

        /// <summary>
        /// Context menu captions for adding, deleting and clearing baselines; the two confirmations
        /// that follow go with delete and clear.
        /// </summary>
        public string m_CMenuItemAddBaseLine;
        public string m_CMenuItemDeleteBaseLine;
        public string m_CMenuItemClearBaseLine;

        public string m_BaseLine_Delete_Msg;
        public string m_BaseLine_Clear_Msg;

        /// <summary>
        /// Status texts set by the file operations. Ready, running, completed and skipped states
        /// are separate fields, so each can be changed without touching the others.
        /// </summary>
        public string m_FileOperate_Ready;
        public string m_FileDelete_Running;
        public string m_FileDelete_Completed;
        public string m_DiskFormat_Running;
        public string m_DiskFormat_Completed;
        public string m_FileExport_Running;
        public string m_FileExport_Completed;
        public string m_FileOperate_Running;
        public string m_FileOperate_Completed;
        public string m_FileOperate_Skip;
        
        /// <summary>
        /// Texts for removable-device changes. m_USBChangePrompt is the title shared by the insert
        /// and remove messages.
        /// </summary>
        public string m_DetectedNewUSB;

        public string m_DetectedUSBRemoved;
        
        public string m_USBChangePrompt;

        /// <summary>
        /// Explanations for the six display types. Each text starts with two spaces in both
        /// languages, which acts as an indent where it is shown.
        /// </summary>
        public string m_ReadValue_Explain;
        public string m_CheckValue_Explain;
        public string m_OffsetValue_Explain;
        public string m_OffsetAllValue_Explain;
        public string m_DisplacementValue_Explain;
        public string m_DisplacementAllValue_Explain;

        /// <summary>
        /// Input validation texts. m_Input_WrongLength_Msg needs formatting with the expected
        /// length, and m_Input_WrongFormat_TitleMsg serves as the title.
        /// </summary>
        public string m_Input_WrongFormat_Msg;
        public string m_Input_OutRange_Msg;
        public string m_Input_OutRangeFloat_Msg;
        public string m_Input_WrongFormat_TitleMsg;
        public string m_Input_WrongLength_Msg;
        public string m_Input_WrongMeasureDepth_Msg;
        public string m_Input_WrongMeasureSpacing_Msg;
        public string m_Input_NotIntMultiple_Msg;
        
        public string m_groupBox_BasicOperation_tabpage1;
        
        /// <summary>
        /// Labels for the conditional export group; the begin and end date and time labels come in
        /// pairs that match the pickers.
        /// </summary>
        public string m_groupBox_ConditionExport_tabpage1;
        public string m_Label_dateTimePicker_BeginDate;
        public string m_Label_dateTimePicker_EndDate;
        public string m_Label_dateTimePicker_BeginTime;
        public string m_Label_dateTimePicker_EndTime;
        public string m_btnExportFileCondition;
        public string m_chkSelectAll;
        public string m_chkSelectNone;

        #endregion
    }       //public class MainFrameLanguage
}           //namespace PortableTiltMeter.FormLanguage
