/*
 * Holds the text for the advanced settings dialog in one of two languages, as public string fields
 * that the dialog reads directly. The constructor records the requested LanguageType and fills
 * every field by calling LoadSimpleChinese or LoadEnglish. SetLanguageType and LoadLanguage refill
 * the same fields on a live object. Each loader assigns the full set of fields, so a switch
 * replaces every string rather than mixing languages. The validation messages carry the allowed
 * input ranges as plain text, so they must be kept in step with whatever limits the dialog
 * applies.
 */
using System;
/// <summary>
/// 高级设置窗口 语言包类
/// </summary>
public class AdvSettingDlgLanguage
{
	/// <summary>
	/// Set by the constructor and by SetLanguageType; LoadLanguage does not change it, so it only
	/// names the language that was last requested through those two paths.
	/// </summary>
	public LanguageType m_LanguageType;

	/// <summary>
	/// 窗口名称
	/// </summary>
	public String m_Title;
	/// <summary>
	/// 通信框窗口名称
	/// </summary>
	public String m_GroupBox_ComSetting;
	/// <summary>
	/// 串口窗口名称
	/// </summary>
	public String m_ComSetting_SerialPortTitle;
	/// <summary>
	/// 串口端口号标签
	/// </summary>
	public String m_ComSetting_SerialPortName;
	/// <summary>
	/// 串口波特率标签
	/// </summary>
	public String m_ComSetting_SerialPortBaudRate;
	/// <summary>
	/// 网络通信窗口名称
	/// </summary>
	public String m_ComSetting_InternetTitle;
	/// <summary>
	/// IP地址标签
	/// </summary>
	public String m_ComSetting_InternetIP;
	/// <summary>
	/// 端口号标签
	/// </summary>
	public String m_ComSetting_InternetPort;




	/// <summary>
	/// 其他设置框窗口名称
	/// </summary>
	public String m_GroupBox_OtherSetting;


	/// <summary>
	/// 自动连接窗口名称
	/// </summary>
	public String m_OtherSetting_AutoConnectLabelTitle;

	/// <summary>
	/// 自动连接按钮名称
	/// </summary>
	public String m_OtherSetting_AutoConnectChkTitle;

	/// <summary>
	/// 开始测量时间标签
	/// </summary>
	public String m_OtherSetting_StartReadTimeLabel;

	/// <summary>
	/// 读取间隔标签
	/// </summary>
	public String m_OtherSetting_SampleInterval;

	/// <summary>
	/// 节点数量标签
	/// </summary>
	public String m_OtherSetting_NodeCount;

	/// <summary>
	/// 缓存数据量标签
	/// </summary>
	public String m_OtherSetting_CacheDataCount;


	/// <summary>
	/// 图形横坐标范围标签
	/// </summary>
	public String m_OtherSetting_PlotXDataCount;


	/// <summary>
	/// 数据存储路径标签
	/// </summary>
	public String m_OtherSetting_SaveDataDir;
	/// <summary>
	/// 数据存储路径选择按钮
	/// </summary>
	public String m_OtherSetting_BtnSaveDataDirSelect;

	/// <summary>
	/// 数据确定窗口名称
	/// </summary>
	public String m_BtnOKText;
	/// <summary>
	/// 数据取消窗口名称
	/// </summary>
	public String m_BtnCancelText;


	/// <summary>
	/// 数据输入错误弹出框窗口名称
	/// </summary>
	public String m_TxtDataValidating_ErrorTitle;

	/// <summary>
	/// 网络通信IP地址输入错误
	/// </summary>
	public String m_TxtDeviceIP_Validating_Error;
	/// <summary>
	/// 网络通信端口号只能介于0～65535之间
	/// </summary>
	public String m_TxtDevicePort_Validating_OutRang;
	/// <summary>
	/// 网络通信端口号只能是数字
	/// </summary>
	public String m_TxtDevicePort_Validating_FormatError;

	/// <summary>
	/// 读取间隔只能介于1～21600之间
	/// </summary>
	public String m_TxtReadInterval_Validating_OutRang;
	/// <summary>
	/// 读取间隔只能是数字
	/// </summary>
	public String m_TxtReadInterval_Validating_FormatError;

	/// <summary>
	/// 节点数量只能介于1～254之间
	/// </summary>
	public String m_TxtNodeCount_Validating_OutRang;
	/// <summary>
	/// 节点数量只能是数字
	/// </summary>
	public String m_TxtNodeCount_Validating_FormatError;

	/// <summary>
	/// 缓存数据量只能介于1～100之间
	/// </summary>
	public String m_TxtCacheDataCount_Validating_OutRang;
	/// <summary>
	/// 缓存数据量只能是数字
	/// </summary>
	public String m_TxtCacheDataCount_Validating_FormatError;


	/// <summary>
	/// 图像横坐标范围只能介于1～43200之间
	/// </summary>
	public String m_TxtPlotXDataCount_Validating_OutRang;
	/// <summary>
	/// 图像横坐标范围只能是数字
	/// </summary>
	public String m_TxtPlotXDataCount_Validating_FormatError;


	/// <summary>
	/// For any LanguageType other than SimpleChinese or English, neither loader runs and every
	/// string field stays null, while m_LanguageType still records the value passed in.
	/// </summary>
	public AdvSettingDlgLanguage(LanguageType LanguageTypeParam)
	{
		m_LanguageType = LanguageTypeParam;

		if (LanguageTypeParam == LanguageType.SimpleChinese)
		{
			LoadSimpleChinese();
		}
		else if (LanguageTypeParam == LanguageType.English)
		{
			LoadEnglish();
		}
	}

	/// <summary>
	/// The field is updated before the language test, so an unhandled value leaves the previously
	/// loaded strings in place while m_LanguageType already names the new value.
	/// </summary>
	public void SetLanguageType(LanguageType LanguageTypeParam)
	{
		m_LanguageType = LanguageTypeParam;
		if (LanguageTypeParam == LanguageType.SimpleChinese)
		{
			LoadSimpleChinese();
		}
		else if (LanguageTypeParam == LanguageType.English)
		{
			LoadEnglish();
		}
	}

	/// <summary>
	/// Reloads the text without touching m_LanguageType. For example, calling LoadLanguage(English)
	/// on an object built with SimpleChinese leaves m_LanguageType at SimpleChinese while every
	/// field now holds English text.
	/// </summary>
	public void LoadLanguage(LanguageType LanguageTypeParam)
	{
		if (LanguageTypeParam == LanguageType.SimpleChinese)
		{
			LoadSimpleChinese();
		}
		else if (LanguageTypeParam == LanguageType.English)
		{
			LoadEnglish();
		}
	}


	/// <summary>
	/// Assigns every string field of the class. LoadEnglish assigns the same set, so a field added
	/// to the class has to be set in both loaders; otherwise it stays null, or keeps the other
	/// language's text after a switch.
	/// </summary>
	public void LoadSimpleChinese()
	{
		m_Title = "系统设置";
		m_GroupBox_ComSetting = "通信设置";
		m_ComSetting_SerialPortTitle = "串口通信";
		m_ComSetting_SerialPortName = "串口号：";
		m_ComSetting_SerialPortBaudRate = "波特率：";
		m_ComSetting_InternetTitle = "网络通信";
		m_ComSetting_InternetIP = "IP地址：";
		m_ComSetting_InternetPort = "端口号：";



		m_GroupBox_OtherSetting = "其他设置";
		m_OtherSetting_AutoConnectLabelTitle = "自动连接：";
		m_OtherSetting_AutoConnectChkTitle = "启用";
		m_OtherSetting_StartReadTimeLabel = "开始测量时间：";
		m_OtherSetting_SampleInterval = "读取间隔：";
		m_OtherSetting_NodeCount = "传感器数量：";
		m_OtherSetting_CacheDataCount = "缓存数据量：";

		m_OtherSetting_PlotXDataCount = "图形横坐标范围：";

		m_OtherSetting_SaveDataDir = "数据存储路径：";
		m_OtherSetting_BtnSaveDataDirSelect = "选择";
		m_BtnOKText = "确定";
		m_BtnCancelText = "取消";

		m_TxtDataValidating_ErrorTitle = "输入错误";
		// The doubled \r\n puts a blank line between the error and the request to re-enter when
		// the text is shown in a multi-line message box.
		m_TxtDeviceIP_Validating_Error = "网络通信IP地址输入错误！\r\n\r\n请重新输入！";
		// These messages carry limits only as text: port 0–65535, read interval 1–21600, node
		// count 1–254, cache count 1–100, plot X range 1–43200. Changing a limit means editing
		// this string and its English twin separately.
		m_TxtDevicePort_Validating_OutRang = "网络通信端口号只能介于0～65535之间(含)！！！\r\n\r\n请确认后重新输入！";
		m_TxtDevicePort_Validating_FormatError = "网络通信端口号只能是数字！！！\r\n\r\n请重新输入！";
		m_TxtReadInterval_Validating_OutRang = "读取间隔只能介于1～21600之间(含)！！！\r\n\r\n请确认后重新输入！";
		m_TxtReadInterval_Validating_FormatError = "读取间隔只能是数字！！！\r\n\r\n请重新输入！";
		m_TxtNodeCount_Validating_OutRang = "传感器数量只能介于1～254之间！！！\r\n\r\n请确认后重新输入！";
		m_TxtNodeCount_Validating_FormatError = "传感器数量只能是数字！！！\r\n\r\n请重新输入！";
		m_TxtCacheDataCount_Validating_OutRang = "缓存数据量只能介于1～100之间(含)！！！\r\n\r\n请确认后重新输入！";
		m_TxtCacheDataCount_Validating_FormatError = "缓存数据量只能是数字！！！\r\n\r\n请重新输入！";


		m_TxtPlotXDataCount_Validating_OutRang = "图像横坐标范围只能介于1～43200之间(含)！！！\r\n\r\n请确认后重新输入！";
		m_TxtPlotXDataCount_Validating_FormatError = "图像横坐标范围只能是数字！！！\r\n\r\n请重新输入！";
	}

	/// <summary>
	/// English counterpart of LoadSimpleChinese, assigning the same fields in the same order.
	/// Several labels keep the full-width colon "：" from the Chinese text rather than an ASCII
	/// colon.
	/// </summary>
	public void LoadEnglish()
	{
		m_Title = "SystemConfiguration";
		m_GroupBox_ComSetting = "CommunicationSetting";
		m_ComSetting_SerialPortTitle = "SerialPort";
		m_ComSetting_SerialPortName = "PortName：";
		m_ComSetting_SerialPortBaudRate = "BaudRate：";
		m_ComSetting_InternetTitle = "Internet";
		m_ComSetting_InternetIP = "IPAdd：";
		m_ComSetting_InternetPort = "Port：";



		m_GroupBox_OtherSetting = "OtherSetting";
		m_OtherSetting_AutoConnectLabelTitle = "AutoStart：";
		m_OtherSetting_AutoConnectChkTitle = "Enabled";
		m_OtherSetting_StartReadTimeLabel = "StartRead Time：";
		m_OtherSetting_SampleInterval = "SampleInterval：";
		m_OtherSetting_NodeCount = "NodeCount：";
		m_OtherSetting_CacheDataCount = "DataCacheCount：";

		m_OtherSetting_PlotXDataCount = "GraphicXRange：";

		m_OtherSetting_SaveDataDir = "DataSaveDir：";
		m_OtherSetting_BtnSaveDataDirSelect = "Select";
		m_BtnOKText = "OK";
		m_BtnCancelText = "Cancel";

		m_TxtDataValidating_ErrorTitle = "Input Error";
		m_TxtDeviceIP_Validating_Error = "The IPAdress Input Error!\r\n\r\nPlease ReInput!";
		m_TxtDevicePort_Validating_OutRang = "The Port Can Only Be Between 0~65535 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtDevicePort_Validating_FormatError = "The Port Can Only Be Integer!!!\r\n\r\nPlease ReInput!";
		m_TxtReadInterval_Validating_OutRang = "The ReadInterval Can Only Be Between 1~21600 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtReadInterval_Validating_FormatError = "The ReadInterval Can Only Be Integer!!!\r\n\r\nPlease ReInput!";
		m_TxtNodeCount_Validating_OutRang = "The NodeCount Can Only Be Between 1~254 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtNodeCount_Validating_FormatError = "The NodeCount Can Only Be Integer!!!\r\n\r\nPlease ReInput!";
		m_TxtCacheDataCount_Validating_OutRang = "The DataCacheCount Can Only Be Between 1~100 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtCacheDataCount_Validating_FormatError = "The DataCacheCount Can Only Be Integer!!!\r\n\r\nPlease ReInput!";

		m_TxtPlotXDataCount_Validating_OutRang = "The GraphicXRange Can Only Be Between 1~43200 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtPlotXDataCount_Validating_FormatError = "The GraphicXRange Can Only Be Integer!!!\r\n\r\nPlease ReInput!";

	}
}
