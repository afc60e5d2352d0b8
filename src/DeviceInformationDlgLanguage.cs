/*
 * Holds the label and button text for the device information dialog in Simplified Chinese or
 * English. The constructor stores the LanguageType and calls the matching loader. SetLanguageType
 * and LoadLanguage refill the same ten string fields later, and both loaders assign the same
 * fields.
 */
using System;
/// <summary>
/// 设备信息窗口 语言包类
/// </summary>
public class DeviceInformationDlgLanguage
{
	public LanguageType m_LanguageType;

	/// <summary>
	/// 窗口名称
	/// </summary>
	public String m_Title;
	public String m_label_DeviceVersion;
	public String m_label_DeviceSN;
	public String m_label_DeviceLic;

	public String m_label_StartDate;

	public String m_label_EndDate;

	public String m_label_DeviceID;

	/// <summary>
	/// 确定注册码按钮
	/// </summary>
	public String m_btnOK;
	/// <summary>
	/// 刷新按钮
	/// </summary>
	public String m_btnRefresh;
	/// <summary>
	/// 取消注册码按钮
	/// </summary>
	public String m_btnCancel;

	/// <summary>
	/// Any LanguageType other than the two handled runs no loader, so every string field stays
	/// null.
	/// </summary>
	public DeviceInformationDlgLanguage(LanguageType LanguageTypeParam)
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
	/// Refills the strings but leaves m_LanguageType as it was, unlike SetLanguageType.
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
		m_Title = "设备信息";
		m_label_DeviceVersion = "设备型号：";
		m_label_DeviceSN = "生产序号：";
		// The inner spaces are part of the text; they spread this three-character label over about
		// the width of the four-character labels beside it.
		m_label_DeviceLic = "注  册  码：";

		m_label_StartDate = "开始日期：";
		m_label_EndDate = "截止日期：";
		m_label_DeviceID = "设 备  ID：";

		m_btnOK = "保存";
		m_btnRefresh = "刷新";
		m_btnCancel = "关闭";
	}

	public void LoadEnglish()
	{
		m_Title = "Device Information";
		m_label_DeviceVersion = "Device Version:";
		m_label_DeviceSN = "Serial NO.:";
		m_label_DeviceLic = "Registration Code:";

		m_label_StartDate = "Start Date:";
		m_label_EndDate = "Expiration Date:";
		m_label_DeviceID = "Device ID:";

		m_btnOK = "Save";
		m_btnRefresh = "Refresh";
		m_btnCancel = "Close";
	}
}
