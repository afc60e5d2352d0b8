/*
 * Holds the display text for the program's dialogs and messages in two languages, Simplified
 * Chinese and English. Each per-dialog class keeps one public string field per label, button, grid
 * column or message, plus the language it was last set to. Its constructor and SetLanguageType
 * record that language and fill the fields from LoadSimpleChinese or LoadEnglish. LoadLanguage
 * refills the fields without changing the recorded language. SystemLanguage owns one instance of
 * several such classes and switches them together, so a caller reading text through it sees one
 * language across all of them.
 */
using System;
using PortableTiltMeter.FormLanguage;

/// <summary>
/// Text for the record query dialog: date and time range captions, filter labels, query and export
/// controls, result grid column headers and the status texts shown while saving.
/// </summary>
public class RecordQueryDlgLanguage
{
    /// <summary>
    /// Language whose strings were last loaded by the constructor or SetLanguageType. LoadLanguage
    /// and direct Load calls leave it unchanged, so after those calls it can disagree with the text
    /// actually held.
    /// </summary>
    public LanguageType m_LanguageType;

    //窗口
    public string m_Title;
    //时间选择
    public string m_GroupBox_DateTimeSelect;
    /// <summary>
    /// Captions for the begin and end date and time pickers; each carries its own trailing
    /// full-width colon in both languages.
    /// </summary>
    public string m_BeginDate;
    public string m_EndDate;
    public string m_BeginTime;
    public string m_EndTime;

    //条件选择
    public string m_GroupBox_ConditionSelect;
    public string m_Label_GateWayID;
    public string m_Label_DetectorID;

    //公用
    public string m_CBbItem_All;

    //查询
    public string m_GroupBox_Query;
    public string m_BtnQueryText;
    public string m_ChkSortText;
    public string m_Label_RecordCount;

    //数据操作
    public string m_GroupBox_DataOperation;
    public string m_BtnSaveAsExcel;
    public string m_BtnSaveAsExcel_Saving;
    public string m_BtnReportEdit;

    //数据显示区
    public string m_Grid_ID;
    /// <summary>
    /// Column headers for the result grid; ID, RTC and the single-letter angle and temperature
    /// headers read the same in both languages.
    /// </summary>
    public string m_Grid_Date;
    public string m_Grid_Time;
    public string m_Grid_GateWayID;
    public string m_Grid_DetectorID;
    public string m_Grid_AngleX;
    public string m_Grid_AngleY;
    public string m_Grid_Temperature;
    public string m_Grid_BatteryVoltage;
    public string m_Grid_RTC;
    public string m_Grid_SampleInterval;
    public string m_Grid_Remarks;


    /// <summary>
    /// Status texts for the three stages of a save: in progress, success and error.
    /// </summary>
    public string m_TSStatusLabel_Text_Saving;
    public string m_TSStatusLabel_Text_SaveSuccess;
    public string m_TSStatusLabel_Text_SaveError;

    /// <summary>
    /// Records the language and fills the fields from the matching Load method. A value matching
    /// neither case leaves every string field null, since nothing else assigns them here.
    /// </summary>
    public RecordQueryDlgLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    /// <summary>
    /// Same steps as the constructor, so it switches an existing object in place. With a value
    /// matching neither case, only m_LanguageType changes and the old text stays.
    /// </summary>
    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    /// <summary>
    /// Refills the fields for the given language without touching m_LanguageType. For example,
    /// LoadLanguage(English) on an object set to SimpleChinese leaves English text in the fields
    /// while m_LanguageType still says SimpleChinese.
    /// </summary>
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    /// <summary>
    /// Overwrites each string field with its Simplified Chinese text. LoadEnglish assigns the same
    /// set of fields, so switching in either direction replaces all of them.
    /// </summary>
    public void LoadSimpleChinese()
    {
        //窗口
        m_Title = "数据查询";
        //时间选择
        m_GroupBox_DateTimeSelect = "时间选择";
        m_BeginDate = "开始日期：";
        m_EndDate = "结束日期：";
        m_BeginTime = "开始时间：";
        m_EndTime = "结束时间：";

        //条件选择
        m_GroupBox_ConditionSelect = "条件选择";
        m_Label_GateWayID = "网关编号：";
        m_Label_DetectorID = "主机编号：";

        //公用
        m_CBbItem_All = "全部";

        //查询
        m_GroupBox_Query = "数据查询";
        m_BtnQueryText = "查询";
        m_ChkSortText = "反序";
        m_Label_RecordCount = "记录数：";

        //数据操作
        m_GroupBox_DataOperation = "数据操作";
        m_BtnSaveAsExcel = "存为xls文件";
        m_BtnSaveAsExcel_Saving = "保存中... ";
        m_BtnReportEdit = "报表编辑";

        //数据显示区
        m_Grid_ID = "ID";
        m_Grid_Date = "日期";
        m_Grid_Time = "时间";
        m_Grid_GateWayID = "网关号";
        m_Grid_DetectorID = "主机号";
        m_Grid_AngleX = "X";
        m_Grid_AngleY = "Y";
        m_Grid_Temperature = "T";
        m_Grid_BatteryVoltage = "电压";
        m_Grid_RTC = "RTC";
        m_Grid_SampleInterval = "读取间隔";
        m_Grid_Remarks = "备注";

        m_TSStatusLabel_Text_Saving = "正在保存...";
        m_TSStatusLabel_Text_SaveSuccess = "保存成功！ ";
        m_TSStatusLabel_Text_SaveError = "保存出错！ ";

    }

    /// <summary>
    /// English counterpart of LoadSimpleChinese; the labels keep the full-width colon used in the
    /// Chinese text.
    /// </summary>
    public void LoadEnglish()
    {
        //窗口
        m_Title = "RecordQuery";
        //时间选择
        m_GroupBox_DateTimeSelect = "TimeRange";
        m_BeginDate = "BeginDate：";
        m_EndDate = "EndDate：";
        m_BeginTime = "BeginTime：";
        m_EndTime = "EndTime：";

        //条件选择
        m_GroupBox_ConditionSelect = "QueryConditions";
        m_Label_GateWayID = "GateWayID：";
        m_Label_DetectorID = "DetectorID：";

        //公用
        m_CBbItem_All = "All";

        //查询
        m_GroupBox_Query = "RecordQuery";
        m_BtnQueryText = "Query";
        m_ChkSortText = "ReverseOrder";
        m_Label_RecordCount = "RecordCount：";

        //数据操作
        m_GroupBox_DataOperation = "DataOperation";
        m_BtnSaveAsExcel = "SaveAsExcel";
        m_BtnSaveAsExcel_Saving = "Saving... ";
        m_BtnReportEdit = "ReportEdit";

        //数据显示区
        m_Grid_ID = "ID";
        m_Grid_Date = "Date";
        m_Grid_Time = "Time";
        m_Grid_GateWayID = "GateWayID";
        m_Grid_DetectorID = "DetectorID";
        m_Grid_AngleX = "X";
        m_Grid_AngleY = "Y";
        m_Grid_Temperature = "T";
        m_Grid_BatteryVoltage = "Voltage";
        m_Grid_RTC = "RTC";
        m_Grid_SampleInterval = "SampleInterval";
        m_Grid_Remarks = "Remarks";


        m_TSStatusLabel_Text_Saving = "Saving...";
        m_TSStatusLabel_Text_SaveSuccess = "File Saving Succeed! ";
        m_TSStatusLabel_Text_SaveError = "File Saving Error! ";
    }


}

/// <summary>
/// Text for the remarks editing dialog: title, captions for the old and new remarks, and the
/// confirm and cancel buttons.
/// </summary>
public class ModifyNoteDlgLanguage
{
    public LanguageType m_LanguageType;

    public string m_Title;
    public string m_label_OldRemarks;
    public string m_label_NewRemarks;
    public string m_BtnOKText;
    public string m_BtnCancelText;

    /// <summary>
    /// Same pattern as RecordQueryDlgLanguage: store the language, then load the matching text.
    /// With an unmatched value, the five strings stay null.
    /// </summary>
    public ModifyNoteDlgLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    /// <summary>
    /// Loads text only; m_LanguageType keeps whatever the constructor or SetLanguageType stored.
    /// </summary>
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void LoadSimpleChinese()
    {
        m_Title = "修改备注";
        m_label_OldRemarks = "原备注：";
        m_label_NewRemarks = "修改备注：";
        m_BtnOKText = "修改";
        m_BtnCancelText = "取消";
    }

    public void LoadEnglish()
    {
        m_Title = "RemarksModify";
        m_label_OldRemarks = "OriginalRemarks：";
        m_label_NewRemarks = "NewRemarks：";
        m_BtnOKText = "OK";
        m_BtnCancelText = "Cancel";
    }


}

public class AboutDlgLanguage
{
    public LanguageType m_LanguageType;

    public string m_Title;

    public string m_label_ProductName;
    public string m_label_ProductVersion;
    public string m_label_CompanyName;
    public string m_label_Telphone;
    public string m_label_WebSite;
    public string m_label_CopyRights;
    public string m_BtnOKText;

    /// <summary>
    /// Stores the language and loads the matching text like the other classes; an unmatched value
    /// leaves the eight strings null.
    /// </summary>
    public AboutDlgLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    /// <summary>
    /// Fills the about text in Chinese. The phone and website strings hold only a caption ending in
    /// a colon, with no value after it.
    /// </summary>
    public void LoadSimpleChinese()
    {
        m_Title = "关于";

        m_label_ProductName = "高精度倾斜监测系统";
        m_label_ProductVersion = "版本：V1.08.0408";
        m_label_CompanyName = "示例仪器有限公司";
        m_label_Telphone = "联系电话：";
        m_label_WebSite = "公司网址：";
        m_label_CopyRights = "2018 示例仪器有限公司. All rights reserved.";
        m_BtnOKText = "确定";

    }

    public void LoadEnglish()
    {
        m_Title = "About";

        m_label_ProductName = "High Precision Tilt Monitoring System";
        m_label_ProductVersion = "Version：V1.08.0408";
        m_label_CompanyName = "Example Instruments Ltd";
        m_label_Telphone = "Telphone：";
        m_label_WebSite = " WebSite：";
        m_label_CopyRights = "2018 Example Instruments Ltd. All rights reserved.";
        m_BtnOKText = "OK";
    }

}

/// <summary>
/// Message and status texts not tied to one dialog: error caption, data folder creation notice,
/// service state and communication failure texts, restart and exit prompts, and remarks update
/// failure.
/// </summary>
public class OtherMSGStrLanguage
{
    public LanguageType m_LanguageType;
    public string m_Error;

    //显示信息
    public string m_CreatDataSaveDirInfo;

    /// <summary>
    /// The service state strings end with two spaces in both languages. The Running and ComFailure
    /// strings are composite format strings with two placeholders each.
    /// </summary>
    public string m_ServerState_UnStart;
    public string m_ServerState_Starting;
    public string m_ServerState_Stop;
    public string m_ServerState_Running_SerialPort;
    public string m_ServerState_Running_Internet;
    public string m_ComFailure_SerialPort;
    public string m_ComFailure_Internet;

    /// <summary>
    /// Body and caption pairs: each Info or Failure text goes with the Title field beside it.
    /// </summary>
    public string m_ReStartInfo;
    public string m_ReStartTitle;

    public string m_ExitApplicationInfo;
    public string m_ExitApplicationInfoTitle;


    public string m_ModifyRemarks_Failure;
    public string m_ModifyRemarks_Title;
    /// <summary>
    /// Stores the language, then loads the matching message set; an unmatched value leaves every
    /// message null.
    /// </summary>
    public OtherMSGStrLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void LoadSimpleChinese()
    {
        m_Error = "错误";

        // Ends with a blank line so the folder path can be appended directly after it; the text
        // itself holds no placeholder for the path.
        m_CreatDataSaveDirInfo = "数据存储文件夹创建失败！" + "\r\n\r\n" + "系统将在以下路径创建数据存储文件夹：" + "\r\n\r\n";
        m_ServerState_UnStart = "服务未启动  ";
        m_ServerState_Starting = "服务正在启动...  ";
        m_ServerState_Stop = "服务已停止！  ";
        // {0} follows the serial port caption and {1} the baud rate caption. The Internet variants
        // take the IP address and the port in the same two slots.
        m_ServerState_Running_SerialPort = "服务已启动：串口通信(串口号：{0} ;波特率{1}) ";
        m_ServerState_Running_Internet = "服务已启动：网络通信(IP地址：{0} ;端口号{1}) ";
        m_ComFailure_SerialPort = "串口通信失败！(串口号：{0} ;波特率{1})";
        m_ComFailure_Internet = "网络连接失败！(IP地址：{0} ;端口号{1})";

        // Each "\r\n\r\n" between the parts puts a blank line between sentences. The English
        // version of this text has three parts and the Chinese two.
        m_ReStartInfo = "当您更改系统的通信方式后，" + "\r\n\r\n" + "您需要重新启动软件,才能使新的配置生效！";
        m_ReStartTitle = "重新启动";

        m_ExitApplicationInfo = "请确认是否退出应用程序?";
        m_ExitApplicationInfoTitle = "退出程序";

        m_ModifyRemarks_Failure = "备注修改失败！";
        m_ModifyRemarks_Title = "备注修改";

    }

    public void LoadEnglish()
    {
        m_Error = "Error";

        m_CreatDataSaveDirInfo = "Data Storage Folder Creation Failed! " + "\r\n\r\n" + "The Folder Will Create On The Following Path：" + "\r\n\r\n";
        m_ServerState_UnStart = "Service Is Not Started  ";
        m_ServerState_Starting = "Service Is Starting...  ";
        m_ServerState_Stop = "Service Has Stopped！  ";
        // Worked example: string.Format(m_ServerState_Running_SerialPort, "COM3", 9600) gives
        // "Server Is Running：SerialPort(PortName：COM3 ;BaudRate：9600) ". Passing fewer than two
        // arguments makes string.Format throw a FormatException.
        m_ServerState_Running_SerialPort = "Server Is Running：SerialPort(PortName：{0} ;BaudRate：{1}) ";
        m_ServerState_Running_Internet = "Server Is Running：Internet(IPAdd：{0} ;Port：{1}) ";
        m_ComFailure_SerialPort = "SerialPort Com Failure！(PortName：{0} ;BaudRate：{1})";
        m_ComFailure_Internet = "Internet Com Failure！(IPAdd：{0} ;Port：{1})";

        m_ReStartInfo = "When The Communication Mode Changed." + "\r\n\r\n" + "In Order To Make The New Configuration Effective," + "\r\n\r\n" + "You Need To Restart The Application!";
        m_ReStartTitle = "ReStart";

        m_ExitApplicationInfo = "Are You Sure To Exit The Application?";
        m_ExitApplicationInfoTitle = "Exit";

        m_ModifyRemarks_Failure = "Remarks Modify Failure！";
        m_ModifyRemarks_Title = "RemarksModify";
    }

}

/// <summary>
/// Text for communication thread messages: connection failure prefix, per-gateway serial and
/// network failure messages, and the service stopped notice.
/// </summary>
public class ComThreadLanguage
{
    public LanguageType m_LanguageType;

    public string m_Title;

    public string m_ConnectFailure;
    public string m_ComFailure_SerialPort;
    public string m_ComFailure_Internet;
    public string m_Server_Stop;

    /// <summary>
    /// Stores the language, then loads the matching text; an unmatched value leaves the strings
    /// null.
    /// </summary>
    public ComThreadLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void LoadSimpleChinese()
    {
        m_Title = "";

        m_ConnectFailure = "连接失败！：";
        // Takes one placeholder, {0}, after the gateway number caption. Formatting with a gateway
        // id of 5 gives the failure line with 5 in the brackets, a blank line, then the advice to
        // check the link.
        m_ComFailure_SerialPort = "主机串口通信失败！(网关号：{0})" + "\r\n\r\n" + "请检查串口连接后重新尝试！";
        m_ComFailure_Internet = "主机网络通信失败！(网关号：{0})" + "\r\n\r\n" + "请检查网络连接后重新尝试！";
        m_Server_Stop = "服务已停止！  ";
    }

    public void LoadEnglish()
    {
        m_Title = "";

        m_ConnectFailure = "Connection Failed！：";
        m_ComFailure_SerialPort = "SerialPort Communication Failed！(GatewayID：{0})" + "\r\n\r\n" + "Please Check The SerialPort And Try Again！";
        m_ComFailure_Internet = "Internet Communication Failed！(GatewayID：{0})" + "\r\n\r\n" + "Please Check The Network And Try Again！";
        m_Server_Stop = "Service Has Stopped！  ";
    }

}

/// <summary>
/// Text for the device interaction dialog: a path caption, directory and file list headings, and
/// connection failure messages.
/// </summary>
public class DataManageDlgLanguage
{
    public LanguageType m_LanguageType;

    public string m_Title;

    public string m_Path;
    public string m_GroupBox_DirectoryList;
    public string m_GroupBox_FileList;

    public string m_GroupBox_InforManage;
    public string m_GroupBox_DataManage;

    public string m_label_DestDirectory;

    public string m_label_ExportOrder;
    public string m_rtn_AscendingSort;
    public string m_rtn_DescendingSort;

    public string m_btn_ExportFile;
    public string m_btn_DeleteFile;
    public string m_btn_DeleteAllFile;

    public string m_GroupBox_ProjectManage;
    public string m_ProjectNumber_Current;
    public string m_ProjectNumber_Start;
    public string m_ProjectCount;
    public string m_btn_AddProject;
    public string m_btn_DeleteProject;

    public string m_GroupBox_HoleManage;
    public string m_HoleNumber_Current;
    public string m_HoleNumber_Start;
    public string m_HoleCount;
    public string m_btn_AddHole;
    public string m_btn_DeleteHole;

    public string m_StartDepth;
    public string m_EndDepth;
    public string m_MeasureDepth;
    public string m_MeasureSpacing;
    public string m_MeasureUnit;
    public string m_SensorNumber;
    public string m_MeasureOperator;
    public string m_btn_ModifyHole;

    public string m_ConnectFailure;
    public string m_ComFailure_SerialPort;
    public string m_ComFailure_Internet;
    public string m_Server_Stop;

    /// <summary>
    /// Same store-then-load pattern as the other classes; an unmatched value leaves every string
    /// null.
    /// </summary>
    public DataManageDlgLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }
    public void LoadLanguage(LanguageType LanguageTypeParam)
    {
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: LoadSimpleChinese(); break;
            case LanguageType.English: LoadEnglish(); break;
        }
    }

    public void LoadSimpleChinese()
    {
        m_Title = "设备交互";

        m_Path = "路径：";
        m_GroupBox_DirectoryList = "目录列表";
        m_GroupBox_FileList = "文件列表";

        // These four strings match ComThreadLanguage word for word in both languages, so a wording
        // change belongs in both classes.
        m_ConnectFailure = "连接失败！：";
        m_ComFailure_SerialPort = "主机串口通信失败！(网关号：{0})" + "\r\n\r\n" + "请检查串口连接后重新尝试！";
        m_ComFailure_Internet = "主机网络通信失败！(网关号：{0})" + "\r\n\r\n" + "请检查网络连接后重新尝试！";
        m_Server_Stop = "服务已停止！  ";
    }

    public void LoadEnglish()
    {
        m_Title = "Device Interaction";

        m_Path = "Path:";
        m_GroupBox_DirectoryList = "Directory List";
        m_GroupBox_FileList = "File List";

        m_ConnectFailure = "Connection Failed！：";
        m_ComFailure_SerialPort = "SerialPort Communication Failed！(GatewayID：{0})" + "\r\n\r\n" + "Please Check The SerialPort And Try Again！";
        m_ComFailure_Internet = "Internet Communication Failed！(GatewayID：{0})" + "\r\n\r\n" + "Please Check The Network And Try Again！";
        m_Server_Stop = "Service Has Stopped！  ";
    }

}

/// <summary>
/// Owns one text object per dialog or message group and keeps them all on the same language. A
/// caller creates it once and calls SetLanguageType to switch everything.
/// </summary>
public class SystemLanguage
{
    public LanguageType m_LanguageType;

    /// <summary>
    /// Every held type is used through a LanguageType constructor, a writable m_LanguageType field,
    /// and LoadSimpleChinese and LoadEnglish methods, so each must keep those members.
    /// </summary>
    public MainFrameLanguage m_MainFrameLanguage;

    public ExportExcelDlgLanguage m_ExportExcelDlgLanguage;

    public ExcelThreadLanguage m_ExcelThreadLanguage;

    public DeviceInformationDlgLanguage m_DeviceInformationDlgLanguage;

    public AdvSettingDlgLanguage m_AdvSettingDlgLanguage;

    public RecordQueryDlgLanguage m_RecordQueryDlgLanguage;

    public ModifyNoteDlgLanguage m_ModifyNoteDlgLanguage;

    public AboutDlgLanguage m_AboutDlgLanguage;

    public OtherMSGStrLanguage m_OtherMSGStrLanguage;

    public ComThreadLanguage m_ComThreadLanguage;

    /// <summary>
    /// Builds all ten text objects with the same language, so each starts filled without a separate
    /// load call. The first uses the parameter and the rest use the just-stored field, which hold
    /// the same value.
    /// </summary>
    public SystemLanguage(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        m_MainFrameLanguage = new MainFrameLanguage(LanguageTypeParam);

        m_ExportExcelDlgLanguage = new ExportExcelDlgLanguage(m_LanguageType);

        m_ExcelThreadLanguage = new ExcelThreadLanguage(m_LanguageType);

        m_DeviceInformationDlgLanguage = new DeviceInformationDlgLanguage(m_LanguageType);

        m_AdvSettingDlgLanguage = new AdvSettingDlgLanguage(m_LanguageType);

        m_RecordQueryDlgLanguage = new RecordQueryDlgLanguage(m_LanguageType);

        m_ModifyNoteDlgLanguage = new ModifyNoteDlgLanguage(m_LanguageType);

        m_AboutDlgLanguage = new AboutDlgLanguage(m_LanguageType);

        m_OtherMSGStrLanguage = new OtherMSGStrLanguage(m_LanguageType);

        m_ComThreadLanguage = new ComThreadLanguage(m_LanguageType);
    }


    /// <summary>
    /// Switches every held object in place instead of replacing it, so references callers already
    /// hold see the new text. For each object it sets m_LanguageType first, then calls the matching
    /// Load method, which matches what the shown classes' own SetLanguageType does. A value
    /// matching neither case updates the language fields but leaves all text as it was.
    /// </summary>
    public void SetLanguageType(LanguageType LanguageTypeParam)
    {
        m_LanguageType = LanguageTypeParam;

        // The main frame block switches on the parameter while the later blocks switch on
        // m_LanguageType; both are equal after the assignment above.
        m_MainFrameLanguage.m_LanguageType = LanguageTypeParam;
        switch (LanguageTypeParam)
        {
            case LanguageType.SimpleChinese: m_MainFrameLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_MainFrameLanguage.LoadEnglish(); break;
        }

        m_ExportExcelDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_ExportExcelDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_ExportExcelDlgLanguage.LoadEnglish(); break;
        }

        m_ExcelThreadLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_ExcelThreadLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_ExcelThreadLanguage.LoadEnglish(); break;
        }

        m_DeviceInformationDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_DeviceInformationDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_DeviceInformationDlgLanguage.LoadEnglish(); break;
        }

        m_AdvSettingDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_AdvSettingDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_AdvSettingDlgLanguage.LoadEnglish(); break;
        }

        m_RecordQueryDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_RecordQueryDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_RecordQueryDlgLanguage.LoadEnglish(); break;
        }

        m_ModifyNoteDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_ModifyNoteDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_ModifyNoteDlgLanguage.LoadEnglish(); break;
        }

        m_AboutDlgLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_AboutDlgLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_AboutDlgLanguage.LoadEnglish(); break;
        }

        m_OtherMSGStrLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_OtherMSGStrLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_OtherMSGStrLanguage.LoadEnglish(); break;
        }


        // Each newly held text object needs its own block here as well as a line in the
        // constructor; otherwise it stays in the old language after a switch.
        m_ComThreadLanguage.m_LanguageType = m_LanguageType;
        switch (m_LanguageType)
        {
            case LanguageType.SimpleChinese: m_ComThreadLanguage.LoadSimpleChinese(); break;
            case LanguageType.English: m_ComThreadLanguage.LoadEnglish(); break;
        }

    }


}
