/*
 * Runs the Excel export from the main window and switches its interface language. The export
 * handler shows the export dialog, runs the simple export on OK and the template export on Yes,
 * saves changed export settings, and drives LvwToExcel with the status strip's progress bar. It
 * then reports the outcome from LvwToExcel's error flag. SetupLanguage rewrites every caption from
 * m_SystemLanguage, rebuilds the combo boxes, reapplies fonts and repositions the menu's splitter
 * label; the two language handlers store the choice before calling it. Smaller handlers reset the
 * status strip, open the device dialog and show the context menu.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System;
using System.Data;         // DataTable / DataView
using System.Data.SQLite;  // Enable SQLite

using _Excel = Microsoft.Office.Interop.Excel;

namespace PortableTiltMeter
{
	public partial class MainFrame : System.Windows.Forms.Form
	{
		/// <summary>
		/// Both export branches follow the same steps and differ only in the LvwToExcel setup and
		/// export calls.
		/// </summary>
		private void OnbtnSaveAsExcelClick(object sender, System.EventArgs e)
		{
			ExportExcelDlg exportExcelDlg = new ExportExcelDlg();
			try
			{
				MyMessageBox myMessageBox = null;
				
				exportExcelDlg.SetSetting(this,cbBStandardList.SelectedIndex,
				                          m_Setting,m_SettingExcelExport,m_LanguageType);
				// OK means the simple export and Yes the template export; Cancel or any other
				// result leaves everything as it was.
				System.Windows.Forms.DialogResult eCmdStatus
					= exportExcelDlg.ShowDialog();
				// OneSheetExport
				if(eCmdStatus == System.Windows.Forms.DialogResult.OK)
				{
					// Save Setting to Database
					if(m_SettingExcelExport.HasModify() == true)
					{
						// Settings are written only when modified, then reloaded, so LvwToExcel
						// reads the stored values.
						m_SettingExcelExport.SaveToDb();
						m_SettingExcelExport.LoadFromDb();
					}
					// Statue
					btnSaveAsExcel.Enabled = false;
					// The button is disabled and relabelled during the export so it cannot start a
					// second one; below it is restored whatever the error flag says.
					btnSaveAsExcel.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_BtnSaveAsExcel_Saving;
					// Black is set first so a red error from an earlier export does not carry
					// over; the bar is reset and shown for this run.
					toolStripStatusLabel1.ForeColor = Color.Black;
					toolStripStatusLabel1.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_Saving;
					toolStripProgressBar1.Value = 0;
					toolStripProgressBar1.Visible = true;

					// The progress bar is handed to LvwToExcel to advance, and the language type
					// selects its message strings.
					LvwToExcel lvwToExcel = new LvwToExcel(toolStripProgressBar1,m_LanguageType);
					
					// SetParam
					lvwToExcel.SetParam(cbBStandardList.SelectedIndex,
					                    m_SettingExcelExport,
					                    m_StandardPTMDataItem,
					                    m_ListPTMDataItem_Selected,
					                    m_ListPTMDataItemFileName_Selected,
					                    m_ListPTMDataItemVisibled_Selected
					                   );
					lvwToExcel.ExportExcel();
					
					// Statue
					btnSaveAsExcel.Enabled = true;
					btnSaveAsExcel.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_BtnSaveAsExcel;
					// Flag 0 is success, 10 a cancelled save dialog, and anything else an error
					// shown in red.
					if(lvwToExcel.GetErrorFlag() == 0)
					{
						toolStripStatusLabel1.ForeColor = Color.Black;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveSuccess;
						// The message box is disposed in the finally below whichever answer is
						// given.
						myMessageBox = new MyMessageBox();
						try
						{
							// Only a Yes answer opens the saved workbook, by passing its full path
							// to Process.Start.
							if(myMessageBox.Show(m_SystemLanguage.m_ExportExcelDlgLanguage.m_SavedExcelFileOpenMsg,
							                     m_SystemLanguage.m_ExcelThreadLanguage.m_FileSave_SuccessTitleMsg,
							                     ButtonType.YesNo,
							                     m_LanguageType) == System.Windows.Forms.DialogResult.Yes)
							{
								System.Diagnostics.Process.Start(lvwToExcel.GetSavedExcel_FullPath());
							}
						}
						finally
						{
							myMessageBox.Dispose();
						}
					}
					else if(lvwToExcel.GetErrorFlag() == 10)
					{
						// A cancelled save is not an error, so the status text stays black.
						toolStripStatusLabel1.ForeColor = Color.Black;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveCancel;
					}
					else
					{
						toolStripStatusLabel1.ForeColor = Color.Red;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveError;
					}

					// The bar is hidden after all three outcomes.
					toolStripProgressBar1.Visible = false;
				}
				// OneSheetExportInTemplet
				else if(eCmdStatus == System.Windows.Forms.DialogResult.Yes)
				{
					// Save Setting to Database
					if(m_SettingExcelExport.HasModify() == true)
					{
						m_SettingExcelExport.SaveToDb();
						m_SettingExcelExport.LoadFromDb();
					}
					// Statue
					btnSaveAsExcel.Enabled = false;
					btnSaveAsExcel.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_BtnSaveAsExcel_Saving;
					toolStripStatusLabel1.ForeColor = Color.Black;
					toolStripStatusLabel1.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_Saving;
					toolStripProgressBar1.Value = 0;
					toolStripProgressBar1.Visible = true;

					LvwToExcel lvwToExcelInTemplet = new LvwToExcel(toolStripProgressBar1,m_LanguageType);

					// SetParamInTemplet takes the same values as SetParam; the template path goes
					// to the export call instead.
					lvwToExcelInTemplet.SetParamInTemplet(cbBStandardList.SelectedIndex,
					                                      m_SettingExcelExport,
					                                      m_StandardPTMDataItem,
					                                      m_ListPTMDataItem_Selected,
					                                      m_ListPTMDataItemFileName_Selected,
					                                      m_ListPTMDataItemVisibled_Selected
					                                     );
					// The folder and file name from the settings are joined with a backslash, so
					// folder T and name a.xls give T\a.xls.
					lvwToExcelInTemplet.ExportExcelInTemplet(m_SettingExcelExport.GetTempletPath_Templet()
					                                         + "\\" + m_SettingExcelExport.GetTempletName_Templet());

					// Statue
					btnSaveAsExcel.Enabled = true;
					btnSaveAsExcel.Text
						= m_SystemLanguage.m_ExportExcelDlgLanguage.m_BtnSaveAsExcel;
					if(lvwToExcelInTemplet.GetErrorFlag() == 0)
					{
						toolStripStatusLabel1.ForeColor = Color.Black;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveSuccess;
						myMessageBox = new MyMessageBox();
						try
						{
							if(myMessageBox.Show(m_SystemLanguage.m_ExportExcelDlgLanguage.m_SavedExcelFileOpenMsg,
							                     m_SystemLanguage.m_ExcelThreadLanguage.m_FileSave_SuccessTitleMsg,
							                     ButtonType.YesNo,
							                     m_LanguageType) == System.Windows.Forms.DialogResult.Yes)
							{
								System.Diagnostics.Process.Start(lvwToExcelInTemplet.GetSavedExcel_FullPath());
							}
						}
						finally
						{
							myMessageBox.Dispose();
						}
					}
					else if(lvwToExcelInTemplet.GetErrorFlag() == 10)
					{
						toolStripStatusLabel1.ForeColor = Color.Black;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveCancel;
					}
					else
					{
						toolStripStatusLabel1.ForeColor = Color.Red;
						toolStripStatusLabel1.Text
							= m_SystemLanguage.m_ExportExcelDlgLanguage.m_TSStatusLabel_Text_SaveError;
					}
					toolStripProgressBar1.Visible = false;
				}
			}
			finally
			{
				// The export dialog is disposed even when an export step throws.
				if (exportExcelDlg != null)
					exportExcelDlg.Dispose();
			}
		}

		/// <summary>
		/// Cases follow ShowDataType, which matches the combo box item order; an index with no
		/// case, such as -1 for no selection, leaves the explanation as it was.
		/// </summary>
		private void ShowDataTypeExplain(int cbBSelectedIndex)
		{
			switch(cbBSelectedIndex)
			{
				// Original Value
				case (int)ShowDataType.ORIGINAL_VALUE:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_ReadValue_Explain;
					break;
				// Check Value
				case (int)ShowDataType.CHECK_VALUE:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_CheckValue_Explain;
					break;
				// Offset
				case (int)ShowDataType.OFFSET:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_OffsetValue_Explain;
					break;
				// Offset All
				case (int)ShowDataType.OFFSET_ALL:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_OffsetAllValue_Explain;
					break;
				// Displacement
				case (int)ShowDataType.DISPLACEMENT:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_DisplacementValue_Explain;
					break;
				// Displacement All
				case (int)ShowDataType.DISPLACEMENT_ALL:
					tls_DataTypeExplain.Text = m_SystemLanguage.m_MainFrameLanguage.m_DisplacementAllValue_Explain;
					break;
			}
		}
		
		

		/// <summary>
		/// Can be called again on every language switch because both combo boxes are cleared before
		/// they are refilled.
		/// </summary>
		private void SetupLanguage()
		{
			// Set tabPage1
			this.Text = m_SystemLanguage.m_MainFrameLanguage.m_Title_Application;
			tabPage1.Text = m_SystemLanguage.m_MainFrameLanguage.m_Title_tabPage1;
			Label_FullPath.Text= m_SystemLanguage.m_MainFrameLanguage.m_Label_FullPath_tabPage1;
			groupBox_DirectoryTree.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_DirectoryTree;
			groupBox_FilesList.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_FilesList;
			
			// Only columns 1 and 2 of the file list are relabelled; column 0 keeps its caption.
			filesList.Columns[1].Text
				= m_SystemLanguage.m_MainFrameLanguage.m_FilesList_Name;
			filesList.Columns[2].Text
				= m_SystemLanguage.m_MainFrameLanguage.m_FilesList_Type;
			btnDeviceInform.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnDeviceInform;
			groupBox_InforManagement.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_groupBox_InforManagement;
			groupBox_DataOperate.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_groupBox_DataOperate;
			label_targetDirectory.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_label_targetDirectory;
			label_ExportOrder.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_label_ExportOrder;
			rtnAscendingSort.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_rtnAscendingSort;
			rtnDescendingSort.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_rtnDescendingSort;
			btnExportFile.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_btnExportFile;
			btnDeleteFile.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_btnDeleteFile;
			btnDeleteAllFile.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_btnDeleteAllFile;
			
			groupBox_BasicOperation_tabpage1.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_BasicOperation_tabpage1;
			groupBox_ConditionExport_tabpage1.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_ConditionExport_tabpage1;
			Label_dateTimePicker_BeginDate.Text= m_SystemLanguage.m_MainFrameLanguage.m_Label_dateTimePicker_BeginDate;
			Label_dateTimePicker_EndDate.Text= m_SystemLanguage.m_MainFrameLanguage.m_Label_dateTimePicker_EndDate;
			Label_dateTimePicker_BeginTime.Text= m_SystemLanguage.m_MainFrameLanguage.m_Label_dateTimePicker_BeginTime;
			Label_dateTimePicker_EndTime.Text= m_SystemLanguage.m_MainFrameLanguage.m_Label_dateTimePicker_EndTime;
			btnExportFileCondition.Text
				= m_SystemLanguage.m_MainFrameLanguage.m_btnExportFileCondition;

			groupBox_ProInforManage.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_ProInforManage;
			label_ProjectNumber_Current.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_ProjectNumber_Current;
			label_ProjectNumber_Start.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_ProjectNumber_Start;
			label_ProjectCount.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_ProjectCount;
			btnAddProject.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnAddProject;
			btnDeleteProject.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnDeleteProject;
			
			groupBox_HoleInforManage.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_HoleInforManage;
			label_HoleNumber_Current.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_HoleNumber_Current;
			label_HoleNumber_Start.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_HoleNumber_Start;
			label_HoleCount.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_HoleCount;
			btnAddHole.Text= m_SystemLanguage.m_MainFrameLanguage.m_btnAddHole;
			btnDeleteHole.Text= m_SystemLanguage.m_MainFrameLanguage.m_btnDeleteHole;
			btnModifyHole.Text= m_SystemLanguage.m_MainFrameLanguage.m_btnModifyHole;

			// Temp List
			label_StartDepth.Text= m_SystemLanguage.m_MainFrameLanguage.m_label_StartDepth;
			label_EndDepth.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_EndDepth;
			label_MeasureDepth.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureDepth;
			label_MeasureSpacing.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureSpacing;
			label_MeasureUnit.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureUnit;
			label_SensorNumber.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_SensorNumber;
			label_MeasureOperator.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureOperator;


			// Set tabPage2
			tabPage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_Title_tabPage2;
			groupBox_DataOperation_tabpage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_DataOperation_tabpage2;
			label_StandardLineChoose.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_StandardLineChoose;

			label_StandardLineInfor.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_StandardLineInfor;
			label_StartDepth_StandardLine.Text= m_SystemLanguage.m_MainFrameLanguage.m_label_StartDepth_StandardLine;
			label_EndDepth_StandardLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_EndDepth_StandardLine;
			label_MeasureSpacing_StandardLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureSpacing_StandardLine;
			label_FileName_StandardLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_FileName_StandardLine;


			groupBox_Analysis_tabpage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_Analysis_tabpage2;
			label_ShowDataType.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_ShowDataType;
			label_CalculationOrder.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_CalculationOrder;

			// With no baseline selected (index 0), only the four kinds that need none are listed;
			// otherwise the two displacement kinds follow, matching the export, which also
			// requires a baseline for them.
			if(m_CBBStandardListSelectedIndex == 0)
			{
				cbBShowDataType.Items.Clear();
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);
				// Restores the saved kind after refilling; setting SelectedIndex can raise the
				// combo box's SelectedIndexChanged event before the explanation is refreshed.
				cbBShowDataType.SelectedIndex = m_ShowDataType_SelectIndex;
				
				ShowDataTypeExplain(cbBShowDataType.SelectedIndex);
			}
			else
			{
				cbBShowDataType.Items.Clear();
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Displacement);
				cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_DisplacementAll);
				cbBShowDataType.SelectedIndex = m_ShowDataType_SelectIndex;

				ShowDataTypeExplain(cbBShowDataType.SelectedIndex);
			}

			// The calculation order returns to the first item, top to bottom, on every call,
			// language switches included.
			cbBCalculationOrder.Items.Clear();
			cbBCalculationOrder.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBCalculationOrder_TopToBottom);
			cbBCalculationOrder.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBCalculationOrder_BottomToTop);
			cbBCalculationOrder.SelectedIndex = 0;

			// This replaces any caption the baseline menu copied onto the button.
			btnSetStandardLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSetStandardLine;
			btnImportData.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnImportData;
			btnClearData.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnClearData;
			btnSaveAsExcel.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSaveAsExcel;

			CMenuItemAddBaseLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_CMenuItemAddBaseLine;
			CMenuItemDeleteBaseLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_CMenuItemDeleteBaseLine;
			CMenuItemClearBaseLine.Text = m_SystemLanguage.m_MainFrameLanguage.m_CMenuItemClearBaseLine;
			
			groupBox_FileList_tabpage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_FileList_tabpage2;

			// Only column 1 of the import list is relabelled.
			FileLvw_ImportData.Columns[1].Text
				= m_SystemLanguage.m_MainFrameLanguage.m_FileLvw_ImportData_FileName;
			chkSelectAll.Text = m_SystemLanguage.m_MainFrameLanguage.m_chkSelectAll;
			chkSelectNone.Text = m_SystemLanguage.m_MainFrameLanguage.m_chkSelectNone;

			groupBox_DataInfor_Seclected_tabpage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox_DataInfor_Seclected_tabpage2;
			label_ProjectNumber_Selected.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_ProjectNumber_Selected;
			label_HoleNumber_Selected.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_HoleNumber_Selected;
			label_StartDepth_Selected.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_StartDepth_Selected;
			label_EndDepth_Selected.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_EndDepth_Selected;
			label_MeasureSpacing_Selected.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_MeasureSpacing_Selected;
			
			groupBox__DetailsData_tabpage2.Text = m_SystemLanguage.m_MainFrameLanguage.m_groupBox__DetailsData_tabpage2;
			label_X_Min_X.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_X_Min_X;
			label_X_Span_X.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_X_Span_X;
			label_X_Min_Y.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_X_Min_Y;
			label_X_Span_Y.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_X_Span_Y;
			btnSetUserRangeToIplox_X.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSetUserRangeToIplox_X;
			btnSetIplox_X_AutoZoom.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSetIplox_X_AutoZoom;

			label_Y_Min_X.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_Y_Min_X;
			label_Y_Span_X.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_Y_Span_X;
			label_Y_Min_Y.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_Y_Min_Y;
			label_Y_Span_Y.Text = m_SystemLanguage.m_MainFrameLanguage.m_label_Y_Span_Y;
			btnSetUserRangeToIplox_Y.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSetUserRangeToIplox_Y;
			btnSetIplox_Y_AutoZoom.Text = m_SystemLanguage.m_MainFrameLanguage.m_btnSetIplox_Y_AutoZoom;

			// The splitter is placed after the fonts change, since both the new captions and the
			// new menu font move the language items.
			AdjustFont();
			AdjustSplitterLocation();
		}

		/// <summary>
		/// Picks one font family per language and applies it across the form; controls whose size
		/// or style must stay get a new font that takes only the family name.
		/// </summary>
		private void AdjustFont()
		{
			Font Normal_Font;

			// A language value other than the two known ones falls back to the third family.
			if(m_LanguageType == LanguageType.English)
				Normal_Font = new Font("Arial",9,FontStyle.Regular);
			else if(m_LanguageType == LanguageType.SimpleChinese)
				Normal_Font = new Font("微软雅黑",9,FontStyle.Regular);
			else
				Normal_Font = new Font("宋体",9,FontStyle.Regular);

			// The splitter keeps its own family and size and only turns bold.
			Font Bold_Font = new Font(label_Splitter.Font.Name,label_Splitter.Font.Size,FontStyle.Bold);
			Font StatusStrip_Font = new Font(Normal_Font.Name,toolStripStatusLabel1.Font.Size,toolStripStatusLabel1.Font.Style);
			Font ExplainStrip_Font = new Font(Normal_Font.Name,tls_DataTypeExplain.Font.Size,tls_DataTypeExplain.Font.Style);
			Font Standard_Font = new Font(Normal_Font.Name,label_FileName_Standard.Font.Size,label_FileName_Standard.Font.Style);
			
			label_FileName_Standard.Font = Standard_Font;
			
			menuStrip1.Font = Normal_Font;
			statusStrip1.Font = Normal_Font;


			toolStripStatusLabel1.Font = StatusStrip_Font;
			tls_DataTypeExplain.Font = ExplainStrip_Font;
			label_Splitter.Font = Bold_Font;

			// The two language items keep their own families, set bold at size 9.
			menuShortCut_Chinese.Font = new Font(menuShortCut_Chinese.Font.Name,9,FontStyle.Bold);
			menuShortCut_English.Font = new Font(menuShortCut_English.Font.Name,9,FontStyle.Bold);

			tabPage1.Font = Normal_Font;
			Label_FullPath.Font = Normal_Font;
			groupBox_DirectoryTree.Font = Normal_Font;
			groupBox_FilesList.Font = Normal_Font;
			// The file list and the directory tree keep their own sizes and styles.
			filesList.Font
				= new Font(Normal_Font.Name,filesList.Font.Size,filesList.Font.Style);
			directoryTree.Font
				= new Font(Normal_Font.Name,directoryTree.Font.Size,directoryTree.Font.Style);
			btnDeviceInform.Font = Normal_Font;
			// This second assignment wins, so the button ends up bold at size 9 in the language's
			// family.
			btnDeviceInform.Font = new Font(btnDeviceInform.Font.Name,9,FontStyle.Bold);
			groupBox_InforManagement.Font = Normal_Font;
			groupBox_DataOperate.Font = Normal_Font;
			label_targetDirectory.Font = Normal_Font;
			label_ExportOrder.Font = Normal_Font;
			rtnAscendingSort.Font  = Normal_Font;
			rtnDescendingSort.Font = Normal_Font;
			btnExportFile.Font = Normal_Font;
			btnDeleteFile.Font = Normal_Font;
			btnDeleteAllFile.Font = Normal_Font;

			groupBox_ProInforManage.Font = Normal_Font;
			label_ProjectNumber_Current.Font= Normal_Font;
			label_ProjectNumber_Start.Font= Normal_Font;
			label_ProjectCount.Font= Normal_Font;
			btnAddProject.Font = Normal_Font;
			btnDeleteProject.Font = Normal_Font;

			groupBox_HoleInforManage.Font = Normal_Font;
			label_HoleNumber_Current.Font= Normal_Font;
			label_HoleNumber_Start.Font= Normal_Font;
			label_HoleCount.Font= Normal_Font;
			btnAddHole.Font= Normal_Font;
			btnDeleteHole.Font= Normal_Font;
			btnModifyHole.Font= Normal_Font;

			// Temp List
			label_StartDepth.Font= Normal_Font;
			label_EndDepth.Font = Normal_Font;
			label_MeasureDepth.Font = Normal_Font;
			label_MeasureSpacing.Font = Normal_Font;
			label_MeasureUnit.Font = Normal_Font;
			label_SensorNumber.Font = Normal_Font;
			label_MeasureOperator.Font = Normal_Font;

			// Set tabPage2
			tabPage2.Font = Normal_Font;
			groupBox_DataOperation_tabpage2.Font = Normal_Font;
			label_StandardLineChoose.Font = Normal_Font;
			label_StandardLineInfor.Font = Normal_Font;
			label_StartDepth_StandardLine.Font= Normal_Font;
			label_EndDepth_StandardLine.Font = Normal_Font;
			label_MeasureSpacing_StandardLine.Font = Normal_Font;
			label_FileName_StandardLine.Font = Normal_Font;

			groupBox_Analysis_tabpage2.Font = Normal_Font;
			label_ShowDataType.Font = Normal_Font;
			label_CalculationOrder.Font = Normal_Font;
			cbBShowDataType.Font = Normal_Font;
			cbBCalculationOrder.Font = Normal_Font;
			btnSetStandardLine.Font = Normal_Font;
			btnImportData.Font = Normal_Font;
			btnClearData.Font = Normal_Font;
			btnSaveAsExcel.Font = Normal_Font;

			groupBox_FileList_tabpage2.Font = Normal_Font;
			FileLvw_ImportData.Font = Normal_Font;
			chkSelectAll.Font = Normal_Font;
			chkSelectNone.Font = Normal_Font;

			groupBox_DataInfor_Seclected_tabpage2.Font = Normal_Font;
			label_ProjectNumber_Selected.Font = Normal_Font;
			label_HoleNumber_Selected.Font = Normal_Font;
			label_StartDepth_Selected.Font = Normal_Font;
			label_EndDepth_Selected.Font = Normal_Font;
			label_MeasureSpacing_Selected.Font = Normal_Font;
			
			groupBox__DetailsData_tabpage2.Font = Normal_Font;
			label_X_Min_X.Font = Normal_Font;
			label_X_Span_X.Font = Normal_Font;
			label_X_Min_Y.Font = Normal_Font;
			label_X_Span_Y.Font = Normal_Font;
			btnSetUserRangeToIplox_X.Font = Normal_Font;
			btnSetIplox_X_AutoZoom.Font = Normal_Font;
			
			label_Y_Min_X.Font = Normal_Font;
			label_Y_Span_X.Font = Normal_Font;
			label_Y_Min_Y.Font = Normal_Font;
			label_Y_Span_Y.Font = Normal_Font;
			btnSetUserRangeToIplox_Y.Font = Normal_Font;
			btnSetIplox_Y_AutoZoom.Font = Normal_Font;
		}

		// Places the "|" between the two language items of the right-aligned menu
		private void AdjustSplitterLocation()
		{
			// Gap adds the right edge of one item to the left edge of the other, giving twice
			// their midpoint; subtracting the label width and halving centres the label there.
			// Example: edges at 500 and 510 with a 6-pixel label give (1010 - 6) / 2 = 502, so the
			// label spans 502 to 508 around 505.
			int Gap = menuShortCut_Chinese.Bounds.Right + menuShortCut_English.Bounds.Left;
			// Item bounds are relative to the menu strip, so the strip's Left and Top are added;
			// vertically, a 12-pixel label in a 24-pixel strip sits 6 pixels down.
			label_Splitter.Location = new Point(menuStrip1.Left + (Gap - label_Splitter.Width) / 2,
			                                    menuStrip1.Top + (menuStrip1.Height - label_Splitter.Height) / 2);
			// BringToFront keeps the label drawn above the menu strip it overlaps.
			label_Splitter.BringToFront();
		}

		/// <summary>
		/// Recomputed on every paint so the label follows the items when the window is resized or
		/// the captions change.
		/// </summary>
		private void OnPaint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
			AdjustSplitterLocation();
		}

		/// <summary>
		/// Switches to Chinese, stores the choice with m_Setting and saves it, then relabels the
		/// whole form.
		/// </summary>
		private void OnBtnSimpleChineseClick(object sender, System.EventArgs e)
		{
			// 如果是否当前语言，则再次操作无意义
			if(m_LanguageType == LanguageType.SimpleChinese)
			{
				return ;
			}

			// Change SystemLanguage
			m_LanguageType = LanguageType.SimpleChinese;
			// m_LanguageType and m_SystemLanguage are both updated before SetupLanguage and
			// AdjustFont read them.
			m_SystemLanguage.SetLanguageType(LanguageType.SimpleChinese);
			// Save to Setting
			m_Setting.SetLanguageIndex((int)LanguageType.SimpleChinese);
			m_Setting.SaveToDb();
			// Change All Language
			SetupLanguage();
			// MyComputer & MyDocument , i don't know why? So i have set this code here.
			if(directoryTree.Nodes.Count > 0)
			{
				// The root nodes are renamed only while they still carry the English captions;
				// nodes with any other text are left alone.
				if(directoryTree.Nodes[0].Text == "MyComputer")
				{
					directoryTree.Nodes[0].Text = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyComputer;
				}
				if(directoryTree.Nodes[1].Text == "MyDocuments")
				{
					directoryTree.Nodes[1].Text = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyDocuments;
				}
			}
		}

		/// <summary>
		/// Mirrors the Chinese handler, except that the root nodes are renamed only while they
		/// still carry the Chinese captions.
		/// </summary>
		private void OnBtnEnglishClick(object sender, System.EventArgs e)
		{
			// 如果是否当前语言，则再次操作无意义
			if(m_LanguageType == LanguageType.English)
			{
				return ;
			}

			// Change SystemLanguage
			m_LanguageType = LanguageType.English;
			m_SystemLanguage.SetLanguageType(LanguageType.English);
			// Save to Setting
			m_Setting.SetLanguageIndex((int)LanguageType.English);
			m_Setting.SaveToDb();
			// Change All Language
			SetupLanguage();

			// MyComputer & MyDocument , i don't know why? So i have set this code here.
			if(directoryTree.Nodes.Count > 0)
			{
				if(directoryTree.Nodes[0].Text == "我的电脑")
				{
					directoryTree.Nodes[0].Text = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyComputer;
				}
				if(directoryTree.Nodes[1].Text == "我的文档")
				{
					directoryTree.Nodes[1].Text = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyDocuments;
				}
			}
		}


		/// <summary>
		/// Each tab switch clears the status text, hides the progress bar and stops the reset
		/// timer, so a pending tick cannot later write the ready text over the new tab's status.
		/// </summary>
		private void OntabControlSelectedIndexChanged(object Sender, System.EventArgs e)
		{
			toolStripStatusLabel1.Text = "";
			toolStripStatusLabel1.ForeColor = Color.Black;
			// The data type explanation is shown only on tabs other than the first.
			if(tabControl1.SelectedIndex == 0)
			{
				tls_DataTypeExplain.Visible = false;
			}
			else
			{
				tls_DataTypeExplain.Visible = true;
			}
			toolStripProgressBar1.Visible = false;
			Timer_RestStatusStrip.Stop();
			m_TabControlSelectedIndex = tabControl1.SelectedIndex;
		}

		/// <summary>
		/// Acts once per start: it stops itself on its first tick, hides the bar and shows the
		/// ready text.
		/// </summary>
		private void OnTimer_RestStatusStrip(object Sender, System.EventArgs e)
		{
			Timer_RestStatusStrip.Stop();
			toolStripProgressBar1.Visible = false;
			toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Ready;
		}

		/// <summary>
		/// SetSetting runs before ShowDialog because the dialog fills its rows from the licence
		/// path and language; the dialog is disposed once closed, even if loading throws.
		/// </summary>
		private void OnbtnDeviceInformClick(object sender, System.EventArgs e)
		{
			DeviceInformationDlg deviceInformationDlg = new DeviceInformationDlg();
			try 
			{
				deviceInformationDlg.SetSetting(m_LicenseFullName,m_LanguageType);
				deviceInformationDlg.ShowDialog();
			}
			finally 
			{
				if (deviceInformationDlg != null)
					deviceInformationDlg.Dispose();
			}
			
		}

		/// <summary>
		/// Refresh invalidates the form and redraws it and its child controls at once while
		/// scrolling.
		/// </summary>
		private void OnControlScroll(object sender, ScrollEventArgs e)
		{
			this.Refresh();
		}

		private void OnbtnSwitchButtonClick(object sender, System.EventArgs e)
		{
			// The point is relative to the button, so the menu opens at its centre.
			Point p = new Point(btnSwitchButton.Width / 2, btnSwitchButton.Height / 2);
			contextMenuStrip1.Show(btnSwitchButton, p);
		}

		/// <summary>
		/// Index 0 selects the add item in CMenuItemBaseLineBtn_SetCheckedState.
		/// </summary>
		private void OnCMenuItemAddBaseLineClick(object sender, System.EventArgs e)
		{
			CMenuItemBaseLineBtn_SetCheckedState(0);
		}
		
	}
}
