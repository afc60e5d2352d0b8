using System;
using PortableTiltMeter.FormLanguage;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.IO.Ports;

using Excel = Microsoft.Office.Interop.Excel;


namespace PortableTiltMeter
{
    public partial class MainFrame : Form
    {
        private const string STR_NewLine = "\r\n";

        private void ModifyHoleConfigurationFile(string ProjectFullPathParam)
        {
            String ConfigFilePathAndName = ProjectFullPathParam + "\\" + "Config.zc";

            try
            {
                if (File.Exists(ConfigFilePathAndName))
                {
                    FileInfo fileInfo = new FileInfo(ConfigFilePathAndName);
                    if (fileInfo.Name == "Config.zc")
                    {
                        File.Delete(fileInfo.FullName);
                    }
                }

                AddHoleConfigurationFile(ProjectFullPathParam);
            }
            catch (Exception e)
            {
                MessageBox.Show(String.Format("The process failed: {0}", e.ToString()), "Error");
            }

        }

        // Show the current project number and hole number
        private void ShowCurrentProAndHoleNumber()
        {
            int tmpDirectoryType = 0;
            int tmpTreeViewParentNumber = 0, tmpTreeViewCurrentNodeNumber = 0;

            String tmpProjectRealShowString;
            tmpProjectRealShowString = ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref tmpDirectoryType,
                                                ref tmpTreeViewCurrentNodeNumber);
            if (tmpDirectoryType == 1)
            {
                txtProjectNumber_Current.Text = tmpProjectRealShowString;
                txtHoleNumber_Current.Text = "";
            }
            else
            {
                txtHoleNumber_Current.Text = tmpProjectRealShowString;
                if (m_SelectedTreeNode.Parent != null)
                {
                    tmpDirectoryType = 0;
                    tmpProjectRealShowString = ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Parent.Text,
                            ref tmpDirectoryType, ref tmpTreeViewParentNumber);
                    if (tmpDirectoryType == 1)
                    {
                        txtProjectNumber_Current.Text = tmpProjectRealShowString;
                    }
                    else
                    {
                        txtProjectNumber_Current.Text = "";
                    }
                }
            }

            // Check if the modify hole information button should enabled
            BtnEnabledCheckedAndSet();

        }

        // Show the current project number and hole number
        private void ShowCurrentProAndHoleNumber(String FileName)
        {

            int tmpDirectoryType = 0;
            int tmpTreeViewParentNumber = 0, tmpTreeViewCurrentNodeNumber = 0;

            String tmpProjectRealShowString;
            tmpProjectRealShowString = ConvertPathToProOrHoleNumber(FileName, ref tmpDirectoryType, ref tmpTreeViewCurrentNodeNumber);
            if (tmpDirectoryType == 1)
            {
                txtProjectNumber_Current.Text = tmpProjectRealShowString;
                txtHoleNumber_Current.Text = "";
            }
            else
            {
                txtHoleNumber_Current.Text = tmpProjectRealShowString;
                TreeNode tmpTreeNode = m_SelectedTreeNode;
                if (tmpTreeNode != null)
                {
                    tmpDirectoryType = 0;
                    tmpProjectRealShowString = ConvertPathToProOrHoleNumber(tmpTreeNode.Text,
                            ref tmpDirectoryType, ref tmpTreeViewParentNumber);
                    if (tmpDirectoryType == 1)
                    {
                        txtProjectNumber_Current.Text = tmpProjectRealShowString;
                    }
                    else
                    {
                        txtProjectNumber_Current.Text = "";
                    }
                }
            }

            BtnEnabledCheckedAndSet();

        }

        // Type 1 for a project folder A###, 2 for a hole folder P###, 0 otherwise; the number is the ###
        private String ConvertPathToProOrHoleNumber(String DirectoryName, ref int DirectoryType, ref int DirectoryNumber)
        {
            DirectoryType = 0;
            if (!System.Text.RegularExpressions.Regex.IsMatch(DirectoryName, "^[AP][0-9]{3}$"))
            {
                return "";
            }
            DirectoryType = (DirectoryName[0] == 'A') ? 1 : 2;
            DirectoryNumber = Convert.ToInt32(DirectoryName.Substring(1));
            return DirectoryName;
        }

        // Check if the selected node lies on a PTM device, i.e. a drive whose root holds Licence.zc
        private bool IsPTMDeviceSelected()
        {
            m_LicenseFullName = "";
            TreeNode tmpDriveNode = m_SelectedTreeNode;
            while (tmpDriveNode != null && tmpDriveNode.Parent != null && tmpDriveNode.Parent.Parent != null)
            {
                tmpDriveNode = tmpDriveNode.Parent;
            }
            if (tmpDriveNode == null || tmpDriveNode.Parent == null || tmpDriveNode.Parent != directoryTree.Nodes[0]
                || !File.Exists(Path.Combine(tmpDriveNode.Name, "Licence.zc")))
            {
                return false;
            }
            m_RootDirectoryInfo = new DirectoryInfo(tmpDriveNode.Name);
            m_LicenseFullName = Path.Combine(tmpDriveNode.Name, "Licence.zc");
            return true;
        }

        // Show the measure depth from the start and end depth
        private void RefreshMeasureDepth()
        {
            float tmpMeasureDepth = Convert.ToSingle(txtEndDepth.Text) - Convert.ToSingle(txtStartDepth.Text);
            txtMeasureDepth.Text = String.Format("{0:000.0}", tmpMeasureDepth);
        }







        // Get the selected file full path in the files list
        private String[] GetSelectedFileFullPath()
        {
            String tmpFullPath;
            tmpFullPath = TranslateNodeTextToFilePath("NullPtrParam");

            // Check if the full path is empty
            if (tmpFullPath == "")
            {
                return new String[0];
            }

            String[] tmpFileFullPath;

            // If the selected index is larger than 0 and the current focus is the file list
            if (m_ControlFoucsType == ControlFoucsType.FilesListFocus && m_FileLvwSelectIndex >= 0)
            {
                if (filesList.SelectedItems.Count < 0)
                {
                    return new String[0];
                }

                // Initialize the temporary string array to store the file full path
                tmpFileFullPath = new String[filesList.SelectedItems.Count];
                for (int i = 0; i < tmpFileFullPath.Length; i++)
                {
                    String tmpString;
                    // Get the file full path
                    tmpString = GetFileRealFullPath(tmpFullPath) + "\\" + filesList.SelectedItems[i].SubItems[1].Text;
                    tmpString = tmpString.Replace("\\\\", "\\");

                    tmpFileFullPath[i] = tmpString;
                }

            }
            else  // else if the current focus is not the file list
            {
                tmpFileFullPath = new String[1];
                tmpFullPath = GetFileRealFullPath(tmpFullPath);

                tmpFullPath = tmpFullPath.Replace("\\\\", "\\");

                tmpFileFullPath[0] = tmpFullPath;
            }
            return tmpFileFullPath;

        }

        // Get the index of the m_ListDirectoryInfo which you have selected in the List view
        private int GetLvwSelectedItemIndexInListDirectoryInfo()
        {
            int tmpIndex = -1;

            // Check if the selected index is in the range
            if (m_FileLvwSelectIndex >= 0 && m_FileLvwSelectIndex < filesList.Items.Count)
            {
                int i = 0;
                for (i = 0; i < m_ListDirectoryInfo.Count; i++)
                {
                    if (filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text == m_ListDirectoryInfo[i].Name)
                    {
                        break;
                    }
                }

                if (i < m_ListDirectoryInfo.Count)
                {
                    tmpIndex = i;
                }
                return tmpIndex;
            }
            else  // Else if not
            {
                filesList.Focus();
                return -1;    // Here just return
            }
        }

        // Check if the Modify Button should Enable or Unable
        private void BtnEnabledCheckedAndSet()
        {
            // if the project number is not null and the PTM device is connected
            if (txtProjectNumber_Current.Text != "" && m_IsPTMDeviceSelected)
            {
                SetHoleInforEditEnabled(true);
                SetMeasureParamInforEditEnabled(true);
                if (txtHoleNumber_Current.Text == "")   // if the hole number is null
                {
                    SetHoleInforModifyBtnEnabled(false);
                }
                else   // else to active the modify hole information button
                {
                    SetHoleInforModifyBtnEnabled(true);
                }

            }
            else  // Else disable all the button, editbox.
            {
                SetHoleInforEditEnabled(false);
                SetMeasureParamInforEditEnabled(false);
                SetHoleInforModifyBtnEnabled(false);

            }

        }

        // Project Related Information Group  // Set the Project infor edit status enabled or disabled
        private void SetProjectInforEditEnabled(bool EnabledParam)
        {
            txtProjectNumber_Start.Enabled = EnabledParam;
            txtProjectCount.Enabled = EnabledParam;
            btnAddProject.Enabled = EnabledParam;
            btnDeleteProject.Enabled = EnabledParam;

        }

        // Hole Related Information Group   Set the Hole infor edit status enabled or disabled
        private void SetHoleInforEditEnabled(bool EnabledParam)
        {
            txtHoleNumber_Start.Enabled = EnabledParam;
            txtHoleCount.Enabled = EnabledParam;
            btnAddHole.Enabled = EnabledParam;
            btnDeleteHole.Enabled = EnabledParam;
        }

        // Measure Param Related Information Group  Set the Hole infor edit status enabled or disabled
        private void SetMeasureParamInforEditEnabled(bool EnabledParam)
        {
            txtStartDepth.Enabled = EnabledParam;
            txtEndDepth.Enabled = EnabledParam;
            txtMeasureDepth.Enabled = EnabledParam;
            txtMeasureSpacing.Enabled = EnabledParam;
            txtMeasureUnit.Enabled = EnabledParam;
            txtSensorNumber.Enabled = EnabledParam;
            txtMeasureOperator.Enabled = EnabledParam;
        }

        // Hole Related Information Group   Set the Hole infor add and delete button edit status enabled or disabled
        private void SetHoleInforAddAndDeleteBtnEnabled(bool EnabledParam)
        {
            btnAddHole.Enabled = EnabledParam;
            btnDeleteHole.Enabled = EnabledParam;
        }
        // Hole Related Information Group	Set the Hole infor modify button edit status enabled or disabled
        private void SetHoleInforModifyBtnEnabled(bool EnabledParam)
        {
            btnModifyHole.Enabled = EnabledParam;
        }

        // Refresh the tree view root node
        private void ReFreshTreeViewRootNode()
        {
            // Find the index of the current root in the list
            int tmpIndex = 0;
            for (tmpIndex = 0; tmpIndex < m_ListDriverPathName.Count; tmpIndex++)
            {
                if (m_RootDirectoryInfo.FullName == m_ListDriverPathName[tmpIndex])
                {
                    break;
                }
            }

            // Check if the index is in the range and the node is not null
            if (tmpIndex < m_ListDriverPathName.Count && tmpIndex >= 0 && directoryTree.Nodes[0].Nodes[tmpIndex] != null)
            {
                directoryTree.SelectedNode = directoryTree.Nodes[0].Nodes[tmpIndex];

                // show all the folders in the Tree Node
                ShowFileSystemEntries(directoryTree.Nodes[0].Nodes[tmpIndex]);


                directoryTree.SelectedNode.Collapse();
                directoryTree.SelectedNode.Expand();
                m_SelectedTreeNode = directoryTree.SelectedNode;
                directoryTree.Focus();
            }

        }




        // Check if the project number format is correct
        private void OntxtProjectNumber_Start_Validating(object sender, CancelEventArgs e)
        {
            int tmpInt = -1;
            int tmpDirectoryType = 0;
            using (MyMessageBox tmpMsgBox = new MyMessageBox())
            {
                ConvertPathToProOrHoleNumber(txtProjectNumber_Start.Text, ref tmpDirectoryType, ref tmpInt);

                // Check if the project number is in the range from o to 999
                if (tmpDirectoryType == 1 && tmpInt >= 0 && tmpInt <= 999)
                {

                }
                else
                {
                    // Show a wring tip to guild the user input the correct format
                    MainFrameLanguage tmpMainFrameLanguage;
                    tmpMainFrameLanguage = this.m_SystemLanguage.m_MainFrameLanguage;
                    tmpMsgBox.Show(tmpMainFrameLanguage.m_Input_WrongFormat_Msg,
                                    tmpMainFrameLanguage.m_Input_WrongFormat_TitleMsg, ButtonType.OK, this.m_LanguageType);
                    txtProjectNumber_Start.Text = "A" + String.Format("{0:D3}", 1);
                    e.Cancel = true;
                }
            }

        }

        // Check if the hole number format is correct
        private void OntxtHoleNumber_Start_Validating(object sender, CancelEventArgs e)
        {
            int tmpInt = -1;
            int tmpDirectoryType = 0;
            using (MyMessageBox tmpMsgBox = new MyMessageBox())
            {
                ConvertPathToProOrHoleNumber(txtHoleNumber_Start.Text, ref tmpDirectoryType, ref tmpInt);
                // Check if the hole number is in the range from o to 999;
                if (tmpDirectoryType == 2 && tmpInt >= 0 && tmpInt <= 999)
                {

                }
                else
                {
                    // show a wrong tip to guild user to input the correct format
                    MainFrameLanguage tmpMainFrameLanguage;
                    tmpMainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
                    tmpMsgBox.Show(tmpMainFrameLanguage.m_Input_WrongFormat_Msg, tmpMainFrameLanguage.m_Input_WrongFormat_TitleMsg, ButtonType.OK, this.m_LanguageType);
                    txtHoleNumber_Start.Text = "P" + String.Format("{0:D3}", 1);
                    e.Cancel = true;
                }
            }

        }

        // Check if the project count is in the range from 1 to 999
        private void OntxtProjectCount_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !CheckCountInput(txtProjectCount);
        }

        // Check if the hole count is in the range from 1 to 999
        private void OntxtHoleCount_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !CheckCountInput(txtHoleCount);
        }

        private void OntxtStartDepth_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !CheckDepthInput(txtStartDepth, "000.0");
            RefreshMeasureDepth();
        }

        private void OntxtEndDepth_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !CheckDepthInput(txtEndDepth, "060.0");
            RefreshMeasureDepth();
        }

        private void OntxtMeasureSpacing_Validating(object sender, CancelEventArgs e)
        {
            e.Cancel = !CheckDepthInput(txtMeasureSpacing, "000.5");
        }

        // A count is a whole number from 1 to 999; a wrong input is shown and reset to 1
        private bool CheckCountInput(TextBox CountTextBox)
        {
            int tmpInt;
            MainFrameLanguage tmpMainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
            String tmpMsg = null;
            if (!int.TryParse(CountTextBox.Text, out tmpInt))
            {
                tmpMsg = tmpMainFrameLanguage.m_Input_WrongFormat_Msg;
            }
            else if (tmpInt < 1 || tmpInt > 999)
            {
                tmpMsg = tmpMainFrameLanguage.m_Input_OutRange_Msg;
            }
            return ShowInputError(CountTextBox, tmpMsg, "1");
        }

        // A depth or spacing is a number from 0 to 999.5 and a multiple of 0.5; a wrong input is shown and reset
        private bool CheckDepthInput(TextBox DepthTextBox, String DefaultText)
        {
            float tmpFloat;
            MainFrameLanguage tmpMainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
            String tmpMsg = null;
            if (!float.TryParse(DepthTextBox.Text, out tmpFloat))
            {
                tmpMsg = tmpMainFrameLanguage.m_Input_WrongFormat_Msg;
            }
            else if (tmpFloat < 0 || tmpFloat > 999.5f)
            {
                tmpMsg = tmpMainFrameLanguage.m_Input_OutRangeFloat_Msg;
            }
            else if (tmpFloat * 2 != Math.Floor(tmpFloat * 2))
            {
                tmpMsg = tmpMainFrameLanguage.m_Input_NotIntMultiple_Msg;
            }
            return ShowInputError(DepthTextBox, tmpMsg, DefaultText);
        }

        private bool ShowInputError(TextBox InputTextBox, String Msg, String DefaultText)
        {
            if (Msg == null)
            {
                return true;
            }
            using (MyMessageBox tmpMsgBox = new MyMessageBox())
            {
                tmpMsgBox.Show(Msg, m_SystemLanguage.m_MainFrameLanguage.m_Input_WrongFormat_TitleMsg, ButtonType.OK, this.m_LanguageType);
            }
            InputTextBox.Text = DefaultText;
            return false;
        }

        // Check if the sensor number is 3 char
        private void OntxtSensorNumber_Validating(object sender, CancelEventArgs e)
        {
            if (txtSensorNumber.Text.Length != 3)
            {
                using (MyMessageBox tmpMsgBox = new MyMessageBox())
                {
                    MainFrameLanguage tmpMainFrameLanguage;
                    tmpMainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
                    tmpMsgBox.Show(String.Format(tmpMainFrameLanguage.m_Input_WrongLength_Msg, 3),
                                tmpMainFrameLanguage.m_Input_WrongFormat_TitleMsg, ButtonType.OK, this.m_LanguageType);
                    txtSensorNumber.Text = "S01";
                    e.Cancel = true;
                }
            }
        }


        // Check if the measure operator is 3 char
        private void OntxtMeasureOperator_Validating(object sender, CancelEventArgs e)
        {
            if (txtMeasureOperator.Text.Length != 3)
            {
                using (MyMessageBox tmpMsgBox = new MyMessageBox())
                {
                    MainFrameLanguage tmpMainFrameLanguage;
                    tmpMainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
                    tmpMsgBox.Show(String.Format(tmpMainFrameLanguage.m_Input_WrongLength_Msg, 3),
                                tmpMainFrameLanguage.m_Input_WrongFormat_TitleMsg, ButtonType.OK, this.m_LanguageType);
                    txtMeasureOperator.Text = "QUN";
                    e.Cancel = true;
                }
            }
        }

        // The control key down event for txtBox of the sensor number in the measure information frame
        private void OntxtSensorNumberKeyDown(object sender, KeyEventArgs e)
        {
            m_IsBackSpaceKey = false;
            if (e.KeyCode == Keys.Back)
            {
                m_IsBackSpaceKey = true;
            }
        }

        // The control key press event for txtBox of the sensor number in the measure information frame
        private void OntxtSensorNumberKeyPress(object sender, KeyPressEventArgs e)
        {
            // 48 - 57 is 0 - 9
            // 97 - 122 is a-z
            // 65 -90 is A -Z

            // Check if the last press key is Backspace
            // if m_IsBackSpaceKey is true, meaning the last press key is Backspace
            // and press the key again, like delete it again, just keep handle = false
            if (m_IsBackSpaceKey)
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 97 && e.KeyChar <= 122) ||
                (e.KeyChar >= 65 && e.KeyChar <= 90))  // Check if the press key is 0-9 or a-z or A-Z
            {
                e.Handled = false;  // allow the input
            }
            else
            {
                e.Handled = true;  // not allow the input
            }

        }

        // The control key down event for txtBox of the measure operator in the measure information frame
        private void OntxtMeasureOperatorKeyDown(object sender, KeyEventArgs e)
        {
            m_IsBackSpaceKey = false;
            if (e.KeyCode == Keys.Back)
            {
                m_IsBackSpaceKey = true;
            }
        }

        // The control key press event for txtBox of the measure operator in the measure information frame
        private void OntxtMeasureOperatorKeyPress(object sender, KeyPressEventArgs e)
        {
            // 48 - 57 is 0 - 9
            // 97 - 122 is a-z
            // 65 -90 is A -Z

            // Check if the last press key is Backspace
            // if m_IsBackSpaceKey is true, meaning the last press key is Backspace
            // and press the key again, like delete it again, just keep handle = false
            if (m_IsBackSpaceKey)
            {
                e.Handled = false;
            }
            else if ((e.KeyChar >= 48 && e.KeyChar <= 57) || (e.KeyChar >= 97 && e.KeyChar <= 122) ||
                (e.KeyChar >= 65 && e.KeyChar <= 90))  // Check if the press key is 0-9 or a-z or A-Z
            {
                e.Handled = false;  // allow the input
            }
            else
            {
                e.Handled = true;  // not allow the input
            }




        }


        // Update the Standard combo box list
        private void UpdateTheCBBStandardList(String StandardLinesName)
        {
            //Get the file in the selected directory
            string[] TheStandardFiles = Directory.GetFiles(m_CurrentStandardDir);

            List<string> StandardLines = new List<string>();
            //Add the category. 
            for (int i = 0; i < TheStandardFiles.Length; i++)
            {
                FileInfo tmpFileInfo = new FileInfo(TheStandardFiles[i]);
                if (tmpFileInfo.Exists && tmpFileInfo.Extension == ".zc")
                {
                    StandardLines.Add(tmpFileInfo.Name);
                }
            }

            // Add a Null Standard lines to original data
            StandardLines.Insert(0, "Null");

            // Set the combo box list as the Standard lines
            cbBStandardList.DataSource = StandardLines;

            // find if the StandardLinesName can be found in the Standard Lines
            int tmpIndex = 0;
            for (tmpIndex = 0; tmpIndex < StandardLines.Count; tmpIndex++)
            {
                if (StandardLinesName == StandardLines[tmpIndex])
                {
                    break;
                }
            }

            cbBStandardList.SelectedIndex = (tmpIndex >= 0 && tmpIndex < StandardLines.Count) ? tmpIndex : 0;


            if (cbBStandardList.SelectedIndex == 0)  // the null standard lines is default
            {
                cbBShowDataType.Items.Clear();
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);    // ShowDataType.ORIGINAL_VALUE
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);       // ShowDataType.CHECK_VALUE
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);           // ShowDataType.OFFSET
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);        // ShowDataType.OFFSET_ALL

                cbBShowDataType.SelectedIndex = (int)ShowDataType.ORIGINAL_VALUE;
                label_FileName_Standard.Text = "Null";
                ShowDataTypeExplain(cbBShowDataType.SelectedIndex); 

                label_CalculationOrder.Visible = false;
                cbBCalculationOrder.Visible = false;
            }
            else  // if the standard lines is something else
            {
                cbBShowDataType.Items.Clear();
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);    // ShowDataType.ORIGINAL_VALUE
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);       // ShowDataType.CHECK_VALUE
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);           // ShowDataType.OFFSET
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);        // ShowDataType.OFFSET_ALL
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Displacement);     // ShowDataType.DISPLACEMENT
                cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_DisplacementAll);  // ShowDataType.DISPLACEMENT_ALL

                cbBShowDataType.SelectedIndex = (int)ShowDataType.DISPLACEMENT_ALL;
                ShowDataTypeExplain(cbBShowDataType.SelectedIndex);               
            }

        }

        // /////////////////////////////////////////////////////////
        // Paragraph: Event Handler Zone
        // /////////////////////////////////////////////////////////


        // Selected Standard List area Event Handler are following

        // Main Frame Right Part about importing data and set the standards
        // After the selected standard lists index changed
        private void OncbBStandardListSelectedIndexChanged(object sender, EventArgs e)
        {
            //Check if the index is really changed
            if (m_CBBStandardListSelectedIndex != cbBStandardList.SelectedIndex)
            {
                m_CBBStandardListSelectedIndex = cbBStandardList.SelectedIndex;

                if (!m_IsAutoSelectedIndexChanged)
                {
                    // Here Using Clear Data to Clear the import data list
                    OnbtnClearDataClick(sender, e);
                }

                if (m_CBBStandardListSelectedIndex == 0)  // the null standard lines is default
                {
                    m_StandardPTMDataItem = new PTMDataItem();

                    label_StartDepth_Standard.Text = "000.0";
                    label_EndDepth_Standard.Text = "000.0";
                    label_MeasureSpacing_Standard.Text = "000.0";
                    label_FileName_Standard.Text = "Null";

                    cbBShowDataType.Items.Clear();
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);   // ShowDataType.ORIGINAL_VALUE
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);      // ShowDataType.CHECK_VALUE
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);          // ShowDataType.OFFSET
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);       // ShowDataType.OFFSET_ALL
                    cbBShowDataType.SelectedIndex = (int)ShowDataType.ORIGINAL_VALUE;
                    ShowDataTypeExplain(cbBShowDataType.SelectedIndex); 

                }
                else   // if the standard lines is something else
                {
                    m_StandardPTMDataItem = LoadFileToPTMDataItem(m_CurrentStandardDir + "\\" +  cbBStandardList.SelectedItem.ToString());

                    label_StartDepth_Standard.Text = m_StandardPTMDataItem.m_Start_Depth_String;
                    label_EndDepth_Standard.Text = m_StandardPTMDataItem.m_End_Depth_String;
                    label_MeasureSpacing_Standard.Text = m_StandardPTMDataItem.m_Spacing_String;
                    label_FileName_Standard.Text = m_StandardPTMDataItem.m_DateTime.ToString("yyyy-MM-dd HH:mm");

                    cbBShowDataType.Items.Clear();
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OriginalValue);   // ShowDataType.ORIGINAL_VALUE
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_CheckValue);      // ShowDataType.CHECK_VALUE
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Offset);          // ShowDataType.OFFSET
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_OffsetAll);       // ShowDataType.OFFSET_ALL
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_Displacement);    // ShowDataType.DISPLACEMENT
                    cbBShowDataType.Items.Add(m_SystemLanguage.m_MainFrameLanguage.m_cbBShowDataType_Item_DisplacementAll); // ShowDataType.DISPLACEMENT_ALL

                    cbBShowDataType.SelectedIndex = (int)ShowDataType.DISPLACEMENT_ALL;
                    ShowDataTypeExplain(cbBShowDataType.SelectedIndex);

                }


            }



        }

        // Auto Changed is finished
        private void OncbBStandardListClick(object sender, EventArgs e)
        {
            m_IsAutoSelectedIndexChanged = false;

        }

        // Add, delete or clear the baseline by the current button index
        private void OnbtnSetStandardLineClick(object sender, EventArgs e)
        {
            switch (m_BaseLineButtonIndex)
            {
                case 0:  // add baseline
                    AddBaseLine();
                    break;

                case 1:  // delete baseline
                    DeleteBaseLine();
                    break;

                case 2:  // clear baseline
                    ClearBaseLine();
                    break;

            }

        }

        // Imort the clinometer datas to the list view
        private void OnbtnImportDataClick(object sender, EventArgs e)
        {
            // Imort the clinometer datas
            using (OpenFileDialog ImportDialog = new OpenFileDialog())
            {
                ImportDialog.Filter = @"Clinometer Data" + @"|" + "*" + ".zc"; // "Clinometer Data|*.zc";
                ImportDialog.Multiselect = true;

                if (ImportDialog.ShowDialog() == DialogResult.OK)
                {
                    List<PTMDataItem> tmpListPTMDataItem = new List<PTMDataItem>();
                    List<string> tmpListPTMDataItemFileName = new List<string>();
                    for (int i = 0; i < ImportDialog.FileNames.Length; i++)
                    {
                        PTMDataItem tmpPTMDataItem = LoadFileToPTMDataItem(ImportDialog.FileNames[i]);

                        if (tmpPTMDataItem.m_IsDataDamaged)  // If the clinometer data is damaged
                        {
                            UpdateProcessTimerStart();
                            MessageBox.Show(ImportDialog.SafeFileNames[i] + " Is Damaged~!" + STR_NewLine
                                                + STR_NewLine + "The System Will Skip Loading This File!",
                                                "Error");

                            UpdateProcessTimerEnd();
                            continue;

                        }

                        // If the file is already exist, ignore the file
                        if (m_ListPTMDataItemFileName_Selected.Contains(ImportDialog.SafeFileNames[i]))
                        {
                            UpdateProcessTimerStart();
                            MessageBox.Show(ImportDialog.SafeFileNames[i] + " Is Already Exist~!" + STR_NewLine
                                                + STR_NewLine + "The System Will Skip Loading This File!",
                                                "Error");

                            UpdateProcessTimerEnd();
                            continue;
                        }

                        // if the user select a standard line not NULL
                        // Need to check if the project number , hole number, start depth, end depth, spacing , the data lines is same as the standard lines.
                        if (cbBStandardList.SelectedIndex > 0)
                        {
                            if (tmpPTMDataItem.m_ProjectNumber != m_StandardPTMDataItem.m_ProjectNumber)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The Project Number Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");

                                UpdateProcessTimerEnd();
                                continue;
                            }

                            if (tmpPTMDataItem.m_HoleNumber != m_StandardPTMDataItem.m_HoleNumber)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The Hole Number Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");

                                UpdateProcessTimerEnd();
                                continue;
                            }

                            if (tmpPTMDataItem.m_Start_Depth_Float != m_StandardPTMDataItem.m_Start_Depth_Float)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The Start Depth Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");

                                UpdateProcessTimerEnd();
                                continue;
                            }

                            if (tmpPTMDataItem.m_End_Depth_Float != m_StandardPTMDataItem.m_End_Depth_Float)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The End Depth Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");

                                UpdateProcessTimerEnd();
                                continue;
                            }

                            if (tmpPTMDataItem.m_Spacing_Float != m_StandardPTMDataItem.m_Spacing_Float)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The Measure Spacing Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");

                                UpdateProcessTimerEnd();
                                continue;
                            }

                            if (tmpPTMDataItem.m_Readings != m_StandardPTMDataItem.m_Readings)
                            {
                                UpdateProcessTimerStart();
                                MessageBox.Show("The Measure Data Count Does Not Match..."
                                                    + "Can not Compare The Data~!" + STR_NewLine
                                                    + STR_NewLine + "The System Will Skip Loading This File!",
                                                    "Error");
                                UpdateProcessTimerEnd();
                                continue;
                            }
                        }

                        tmpListPTMDataItem.Add(tmpPTMDataItem);
                        tmpListPTMDataItemFileName.Add(ImportDialog.SafeFileNames[i]);

                        m_ListPTMDataItem_Selected.Add(tmpPTMDataItem);
                        m_ListPTMDataItemFileName_Selected.Add(ImportDialog.SafeFileNames[i]);
                        ListViewItem tmpLvwItem = new ListViewItem("", -1);
                        tmpLvwItem.SubItems.Add(ImportDialog.SafeFileNames[i]);
                        tmpLvwItem.Checked = true;
                        FileLvw_ImportData.Items.Add(tmpLvwItem);
                        m_ListPTMDataItemVisibled_Selected.Add(true);
                    }

                    UpdateTheIplot(cbBStandardList.SelectedIndex,
                                    cbBShowDataType.SelectedIndex,
                                    cbBCalculationOrder.SelectedIndex,
                                    m_ListPTMDataItem_Selected,
                                    m_ListPTMDataItemFileName_Selected
                                   );

                }

                // Show tlp_ZoomIplox_X and tlp_ZoomIplox_Y controls after the data is loaded
                if (m_ListPTMDataItem_Selected.Count > 0)
                {
                    tlp_ZoomIplox_X.Enabled = true;
                    tlp_ZoomIplox_Y.Enabled = true;

                    // Set the Data Grid View
                    SetDataGridView(cbBStandardList.SelectedIndex, 
                                    cbBShowDataType.SelectedIndex,
                                    cbBCalculationOrder.SelectedIndex,
                                    m_ListPTMDataItem_Selected,
                                    m_ListPTMDataItemFileName_Selected
                                   );
                }
                else  // The data is empty, the tlp_ZoomIplox_X and tlp_ZoomIplox_Y controls is useless
                {
                    tlp_ZoomIplox_X.Enabled = false;
                    tlp_ZoomIplox_Y.Enabled = false;
                }


                // Select the last file, in another word, auto select the latest import data file
                // and focus on it
                if (FileLvw_ImportData.Items.Count > 0)
                {
                    for (int i = 0; i < FileLvw_ImportData.Items.Count - 1; i++)
                    {
                        FileLvw_ImportData.Items[i].Selected = false;
                    }

                    FileLvw_ImportData.Items[FileLvw_ImportData.Items.Count - 1].Selected = true;

                    FileLvw_ImportData.Focus();

                    CheckFileLvw_ImportDataCheckedStatus();
                }

            }

        }

    }
}
