/*
 * Holds the messages, column headers and explanatory notes used when exporting measurement data to
 * Excel, in Simplified Chinese or English. The constructor stores the LanguageType and fills the
 * fields through LoadSimpleChinese or LoadEnglish. SetLanguageType and LoadLanguage refill them
 * later. Both loaders assign all of the string fields, so switching languages replaces every one
 * of them. Two headers contain a {0} slot for the instrument coefficient, and the explanation
 * texts state the formulas behind the exported columns.
 */
using System;

public class ExcelThreadLanguage
{
	public LanguageType m_LanguageType;
	public String m_NullDataMsg;
	public String m_NullColumnMsg;
	public String m_ExcelNotExistMsg;
	public String m_CellName_Depth;
	public String m_CellName_ReadValue;
	public String m_CellName_Measured_Positive;
	public String m_CellName_Measured_Negative;
	public String m_CellName_CheckValue;
	public String m_CellName_OffsetValue;
	public String m_CellName_OffsetAllValue;
	public String m_CellName_DisplacementValue;
	public String m_CellName_DisplacementAllValue;
	public String m_FileSaveErrorMsg;
	public String m_FileSaveErrorMsg_NeedKillProcess;
	public String m_ErrorMsg;
	public String m_FileSave_SuccessMsg;
	public String m_FileSave_SuccessTitleMsg;
	public String m_ReadValue_Explain;
	public String m_CheckValue_Explain;
	public String m_OffsetValue_Explain;
	public String m_OffsetAllValue_Explain;
	public String m_DisplacementValue_Explain;
	public String m_DisplacementAllValue_Explain;

	public String m_Templet_NotExist;

	/// <summary>
	/// An unhandled LanguageType leaves every string field null, while m_LanguageType still records
	/// the value.
	/// </summary>
	public ExcelThreadLanguage(LanguageType LanguageTypeParam)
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
	/// Unlike SetLanguageType, this leaves m_LanguageType unchanged, so the field can name a
	/// different language than the loaded text.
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


	public void LoadSimpleChinese()
	{
		m_NullDataMsg = "您所查询的数据为空，无法进行保存！";
		m_NullColumnMsg = "您所要导出的数据为空，无法进行保存！";
		m_ExcelNotExistMsg = "无法创建Excel对象，可能你的系统没有安装Excel！！！";
		m_CellName_Depth = "深度";
		// The {0} here and in the offset header is a composite-format slot. The text must go
		// through a format call with one argument, such as the coefficient; shown raw, the braces
		// would appear in the cell.
		m_CellName_ReadValue = "读数值（系数={0})";
		m_CellName_Measured_Positive = "正测";
		m_CellName_Measured_Negative = "反测";
		m_CellName_CheckValue = "校验";
		m_CellName_OffsetValue = "偏移量（系数={0})";
		m_CellName_OffsetAllValue = "累积偏移量";
		m_CellName_DisplacementValue = "位移";
		m_CellName_DisplacementAllValue = "累积位移";
		m_FileSaveErrorMsg = "文件保存出错！";
		m_FileSaveErrorMsg_NeedKillProcess = "文件保存出错！\r\n进程关闭失败！请手动关闭Excel进程！";
		m_ErrorMsg = "错误";
		m_FileSave_SuccessMsg = "Excel文件保存成功！";
		m_FileSave_SuccessTitleMsg = "保存文件";
		// By this text, a reading is sinθ times 500 times 50. For example, sinθ = 0.01 gives
		// 0.01*500 = 5 as the offset, and 5*50 = 250 as the displayed reading.
		m_ReadValue_Explain = "读数值是测斜仪显示器的显示值，它将传感器当前偏移量放大了50倍。显示值=sinθ*测量间距*仪表常数=sinθ*500*50。";
		// Worked by this text and the next: a positive reading of 250 and a negative reading of
		// -248 give a check value of 2. With a constant of 50, the offset is (250-(-248))/(2*50) =
		// 4.98.
		m_CheckValue_Explain = "校验值 = \r\n正测值 + 反测值。";
		m_OffsetValue_Explain = "偏移量 = \r\n（正测值 - 反测值）/（2*仪表常数）。";
		m_OffsetAllValue_Explain = "累积偏移量代表管形,\r\n可“从顶到底”或“从底到顶”进行计算。";
		m_DisplacementValue_Explain = "位移指本次测量与基准线相比不同深度的位移变化。";
		m_DisplacementAllValue_Explain = "累积位移指本次测量与基准线相比不同深度的位移变化的累加值。";

		m_Templet_NotExist = "模板不存在~！";
	}

	public void LoadEnglish()
	{
		m_NullDataMsg = "The Data Been Queried Is Empty, Cannot Be Saved !";
		m_NullColumnMsg = "The Data Been Exported Is Empty, Cannot Be Saved !";
		m_ExcelNotExistMsg = "Unable To Create Excel Object, Maybe Your System Did Not Install Excel !";
		m_CellName_Depth = "Depths";
		m_CellName_ReadValue = "Reading(Coeff={0})";
		m_CellName_Measured_Positive = "Positive";
		m_CellName_Measured_Negative = "Negative";
		m_CellName_CheckValue = "CheckSum";
		m_CellName_OffsetValue = "Deviation(Coeff={0})";
		m_CellName_OffsetAllValue = "Cumulative Deviation";
		m_CellName_DisplacementValue = "Displacement";
		m_CellName_DisplacementAllValue = "Cumulative Displacement";
		m_FileSaveErrorMsg = "File Storage Error!";
		m_FileSaveErrorMsg_NeedKillProcess = "File Storage Error!\r\nProcess Closure Failed! Please Close The Excel Process Manually!";
		m_ErrorMsg = "Error";
		m_FileSave_SuccessMsg = "Excel File Saving Succeed!";
		m_FileSave_SuccessTitleMsg = "File Storage";
		// The + joins two literals into a single string. The only separator is the comma that ends
		// the first part, so the sentence runs on without a line break.
		m_ReadValue_Explain = "The ReadingValue Is The Display Value Of The Inclinometer,Which Magnifies The Current Offset Of The Sensor 50 Times,"
	   + "That Is:ReadingValue = Sinθ*Measure Interval*Instrument Constant = Sinθ*500*50";
		m_CheckValue_Explain = "CheckSum = \r\nValue_A0 +Value_A180";
		m_OffsetValue_Explain = "Deviation = \r\n(Value_A0 +Value_A180)/(2*Instrument Constant)";
		m_OffsetAllValue_Explain = "Cumulative Deviation Means TubeShape,\r\nIt Can be Calculated From Top To Bottom Or From Bottom To Top";
		m_DisplacementValue_Explain = "Current Measurement's Displacement Changes Against The Baseline Measurements At Different Depth Of Borehole.";
		m_DisplacementAllValue_Explain = "Compared With The Baseline,Cumulative Value Of Current Measurement's Displacement Change At Different Depth.";

		m_Templet_NotExist = "The Template Does Not Exist~!";
	}
}
