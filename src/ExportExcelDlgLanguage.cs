/*
 * Holds the text for the data export dialog in Simplified Chinese or English. The fields come in
 * two groups. One group serves the plain Excel export panel, with calculation order, export
 * structure, axis count and the content checkboxes. The other serves the template export panel,
 * with data type, template name and path, and the baseline option. The constructor stores the
 * LanguageType and fills both groups through LoadSimpleChinese or LoadEnglish. SetLanguageType and
 * LoadLanguage refill them on a live object. Both loaders assign every field, and labels shared by
 * the two panels are separate fields holding identical text.
 */
using System;

public class ExportExcelDlgLanguage
{
	/// <summary>
	/// Updated only by the constructor and SetLanguageType; LoadLanguage reloads the strings
	/// without changing it.
	/// </summary>
	public LanguageType m_LanguageType;
	//---------------------------------------------------------------------------Excel显示界面
	public String m_Title;
	/// <summary>
	/// From here to m_NullTempletNameMsg are the fields for the plain Excel panel, together with
	/// the status, validation and result messages assigned in the first block of each loader.
	/// </summary>
	public String m_label_Title_Excel;
	public String m_label_Coefficient_Excel;
	public String m_label_cbBCalculationOrder_Excel;
	public string m_cbBCalculationOrder_Item_TopToBottom_Excel;
	public string m_cbBCalculationOrder_Item_BottomToTop_Excel;
	public String m_label_cbBExportStruct_Excel;
	public String m_label_cbBExportStruct_Item_ByMeasuringSequence_Excel;
	public String m_label_cbBExportStruct_Item_ByShowItems_Excel;
	public String m_label_cbBAxisCount_Excel;
	public String m_label_cbBAxisCount_X_Excel;
	public String m_label_cbBAxisCount_Y_Excel;
	public String m_label_cbBAxisCount_XAndY_Excel;
	public String m_label_ShowData_Excel;
	public String m_chkOriginalValue_Excel;
	public String m_chkCheckValue_Excel;
	public String m_chkOffset_Excel;
	public String m_chkOffsetAll_Excel;
	public String m_chkDisplacement_Excel;
	public String m_chkDisplacementAll_Excel;
	public String m_btnOK;
	public String m_btnCancel;
	public String m_BtnSaveAsExcel;
	public String m_BtnSaveAsExcel_Saving;
	public String m_TSStatusLabel_Text_Saving;
	public String m_TSStatusLabel_Text_SaveSuccess;
	public String m_TSStatusLabel_Text_SaveError;
	public String m_TSStatusLabel_Text_SaveCancel;
	public String m_TxtCoefficient_Validating_OutRang;
	public String m_TxtCoefficient_Validating_FormatError;
	public String m_TxtDataValidating_ErrorTitle;
	public String m_SavedExcelFileOpenMsg;
	public String m_NullTempletNameMsg;

	//---------------------------------------------------------------------------Templet显示界面
	public String m_rtnExportSimpleExcel;
	/// <summary>
	/// The template panel repeats the title, coefficient, calculation order and axis-count labels
	/// as separate fields with the same text as the Excel set. It has no export-structure or
	/// content-checkbox fields; it adds data-type, template and baseline text instead. Changing a
	/// shared label means editing both copies in both loaders.
	/// </summary>
	public String m_rtnExportTempletExcel;
	public String m_label_Title_Templet;
	public String m_label_Coefficient_Templet;
	public String m_label_cbBCalculationOrder_Templet;
	public String m_cbBCalculationOrder_Item_TopToBottom_Templet;
	public String m_cbBCalculationOrder_Item_BottomToTop_Templet;
	public String m_label_cbBAxisCount_Templet;
	public String m_label_cbBAxisCount_X_Templet;
	public String m_label_cbBAxisCount_Y_Templet;
	public String m_label_cbBAxisCount_XAndY_Templet;
	public String m_label_ExportDataType_Templet;
	public String m_ExportDataType_ReadValue_Templet;
	public String m_ExportDataType_FileDetail_Templet;
	public String m_label_TempletName_Templet;
	public String m_label_TempletPath_Templet;
	public String m_btnChooseTemplet;
	public String m_chkExportBaseLineEnabled_Templet;

	/// <summary>
	/// A LanguageType other than SimpleChinese or English runs no loader, so every string field is
	/// left null.
	/// </summary>
	public ExportExcelDlgLanguage(LanguageType LanguageTypeParam)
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
	/// m_LanguageType is assigned before the test, so an unhandled value changes the field but
	/// keeps whichever strings were loaded before.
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
	/// Reloads both groups of text for the given language. m_LanguageType is not written here, so
	/// after this call it can disagree with the strings.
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
	/// Fills the Excel-panel fields first and the template-panel fields second, in the same
	/// grouping as the declarations. LoadEnglish follows the same layout, which keeps the two
	/// loaders easy to compare field by field.
	/// </summary>
	public void LoadSimpleChinese()
	{
		//---------------------------------------------------------------------------Excel显示界面
		m_Title = "数据导出";
		m_label_Title_Excel = "标题：";
		m_label_Coefficient_Excel = "系数：";
		m_label_cbBCalculationOrder_Excel = "管形计算方式：";
		m_cbBCalculationOrder_Item_TopToBottom_Excel = "从顶到底";
		m_cbBCalculationOrder_Item_BottomToTop_Excel = "从底到顶";
		m_label_cbBExportStruct_Excel = "导出结构：";
		m_label_cbBExportStruct_Item_ByMeasuringSequence_Excel = "测量顺序优先";
		m_label_cbBExportStruct_Item_ByShowItems_Excel = "显示条目优先";
		m_label_cbBAxisCount_Excel = "轴数：";
		m_label_cbBAxisCount_X_Excel = "仅X轴";
		m_label_cbBAxisCount_Y_Excel = "仅Y轴";
		m_label_cbBAxisCount_XAndY_Excel = "X轴和Y轴";
		m_label_ShowData_Excel = "导出内容：";
		m_chkOriginalValue_Excel = "读数值";
		m_chkCheckValue_Excel = "校验值";
		m_chkOffset_Excel = "偏移量";
		m_chkOffsetAll_Excel = "累积偏移量";
		m_chkDisplacement_Excel = "位移";
		m_chkDisplacementAll_Excel = "累积位移";
		m_btnOK = "确定";
		m_btnCancel = "取消";
		m_BtnSaveAsExcel = "导出Excel";
		// Some status texts end in a trailing space, and that space is part of the string shown.
		m_BtnSaveAsExcel_Saving = "保存中... ";
		m_TSStatusLabel_Text_Saving = "正在保存...";
		m_TSStatusLabel_Text_SaveSuccess = "保存成功！ ";
		m_TSStatusLabel_Text_SaveError = "保存出错！ ";
		m_TSStatusLabel_Text_SaveCancel = "取消保存操作... ";
		// The 0–1000 coefficient range, inclusive, exists here only as message text; changing the
		// limit means editing this string and its English twin.
		m_TxtCoefficient_Validating_OutRang = "系数只能介于0～1000之间(含)！！！\r\n\r\n请确认后重新输入！";
		m_TxtCoefficient_Validating_FormatError = "系数只能是数字！！！\r\n\r\n请重新输入！";
		m_TxtDataValidating_ErrorTitle = "输入错误";
		// Worded as a question about opening the saved file, so it reads as a yes/no prompt rather
		// than a plain notice.
		m_SavedExcelFileOpenMsg = "Excel文件已成功保存，是否需要打开文件？";
		m_NullTempletNameMsg = "模板文件尚未选择，请先选择模板文件~！";
		//---------------------------------------------------------------------------Templet显示界面
		m_rtnExportSimpleExcel = "简单导出";
		m_rtnExportTempletExcel = "按模板导出";
		m_label_Title_Templet = "标题：";
		m_label_Coefficient_Templet = "系数：";
		m_label_cbBCalculationOrder_Templet = "管形计算方式：";
		m_cbBCalculationOrder_Item_TopToBottom_Templet = "从顶到底";
		m_cbBCalculationOrder_Item_BottomToTop_Templet = "从底到顶";
		m_label_cbBAxisCount_Templet = "轴数：";
		m_label_cbBAxisCount_X_Templet = "仅X轴";
		m_label_cbBAxisCount_Y_Templet = "仅Y轴";
		m_label_cbBAxisCount_XAndY_Templet = "X轴和Y轴";
		m_label_ExportDataType_Templet = "导出内容：";
		m_ExportDataType_ReadValue_Templet = "仅读数值";
		m_ExportDataType_FileDetail_Templet = "文件详细信息";
		m_label_TempletName_Templet = "模板名称：";
		m_label_TempletPath_Templet = "模板路径：";
		m_btnChooseTemplet = "选择模板";
		m_chkExportBaseLineEnabled_Templet = "导出基准线数据";
	}

	/// <summary>
	/// Assigns the same fields as LoadSimpleChinese in the same order. Here the coefficient labels
	/// read "Instrument Constant", while the validation message still calls it "Coefficient".
	/// </summary>
	public void LoadEnglish()
	{
		//---------------------------------------------------------------------------Excel显示界面
		m_Title = "Data Export";
		m_label_Title_Excel = "Excel Title:";
		m_label_Coefficient_Excel = "Instrument Constant:";
		m_label_cbBCalculationOrder_Excel = "Tube Shape:";
		m_cbBCalculationOrder_Item_TopToBottom_Excel = "Top To Bottom";
		m_cbBCalculationOrder_Item_BottomToTop_Excel = "Bottom To Top";
		m_label_cbBExportStruct_Excel = "Export Struct:";
		m_label_cbBExportStruct_Item_ByMeasuringSequence_Excel = "By Measuring Sequence";
		m_label_cbBExportStruct_Item_ByShowItems_Excel = "By Items To Show";
		m_label_cbBAxisCount_Excel = "Axis Count:";
		m_label_cbBAxisCount_X_Excel = "X Only";
		m_label_cbBAxisCount_Y_Excel = "Y Only";
		m_label_cbBAxisCount_XAndY_Excel = "X And Y";
		m_label_ShowData_Excel = "Data To Export:";
		m_chkOriginalValue_Excel = "Reading";
		m_chkCheckValue_Excel = "CheckSum";
		m_chkOffset_Excel = "Deviation";
		m_chkOffsetAll_Excel = "Cumulative Deviation";
		m_chkDisplacement_Excel = "Displacement";
		m_chkDisplacementAll_Excel = "Cumulative Displacement";
		m_btnOK = "OK";
		m_btnCancel = "Cancel";
		m_BtnSaveAsExcel = "Export As Excel";
		m_BtnSaveAsExcel_Saving = "Saving... ";
		m_TSStatusLabel_Text_Saving = "Saving...";
		m_TSStatusLabel_Text_SaveSuccess = "File Saving Succeed! ";
		m_TSStatusLabel_Text_SaveError = "File Saving Error! ";
		m_TSStatusLabel_Text_SaveCancel = "File Saving Cancelled... ";
		m_TxtCoefficient_Validating_OutRang = "The Coefficient Can Only Be Between 0~1000 !!!\r\n\r\nPlease ReInput After Confirmation!";
		m_TxtCoefficient_Validating_FormatError = "The Coefficient Can Only Be Integer!!!\r\n\r\nPlease ReInput!";
		m_TxtDataValidating_ErrorTitle = "Input Error";
		m_SavedExcelFileOpenMsg = "File Saving Succeed! Do You Want To Open It Now?";
		m_NullTempletNameMsg = "The Template Does Not Exist, Please Choose The Template File First~!";
		//---------------------------------------------------------------------------Templet显示界面
		m_rtnExportSimpleExcel = "Simple Excel";
		m_rtnExportTempletExcel = "Excel By Template";
		m_label_Title_Templet = "Excel Title:";
		m_label_Coefficient_Templet = "Instrument Constant:";
		m_label_cbBCalculationOrder_Templet = "Tube Shape:";
		m_cbBCalculationOrder_Item_TopToBottom_Templet = "Top To Bottom";
		m_cbBCalculationOrder_Item_BottomToTop_Templet = "Bottom To Top";
		m_label_cbBAxisCount_Templet = "Axis Count:";
		m_label_cbBAxisCount_X_Templet = "X Only";
		m_label_cbBAxisCount_Y_Templet = "Y Only";
		m_label_cbBAxisCount_XAndY_Templet = "X And Y";
		m_label_ExportDataType_Templet = "Data To Export:";
		m_ExportDataType_ReadValue_Templet = "Reading";
		m_ExportDataType_FileDetail_Templet = "File Details";
		m_label_TempletName_Templet = "Template Name:";
		m_label_TempletPath_Templet = "Template Path:";
		m_btnChooseTemplet = "Set Template";
		m_chkExportBaseLineEnabled_Templet = "Export BaseLine Data";
	}
}
