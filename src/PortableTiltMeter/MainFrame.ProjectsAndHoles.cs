/*
 * Manages the project and hole folder tree on the selected tilt-meter drive, and exports its
 * measurement files. Project folders are named "A" plus a three-digit number and hole folders "P"
 * plus a three-digit number. Each new hole gets a six-line Config.zc written from the form's text
 * boxes. ConvertPathToProOrHoleNumber classifies a name: the code treats type 1 as a project and
 * type 2 as a hole, and anything else (type 0) is refused or skipped. Handlers choose their target
 * from m_ControlFoucsType, m_SelectedTreeNode and m_ListDirectoryInfo, then report through
 * toolStripStatusLabel1 and restart Timer_RestStatusStrip.
 */
using System;
using PortableTiltMeter.FormLanguage;
using System.IO;
using System.Linq;
using System.Data.SQLite;
using System.Xml.Linq;

using System.Collections.Generic;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;


namespace PortableTiltMeter
{
    /// <summary>
    /// 便携式轴斜微震计主界面类
    /// </summary>
    public partial class MainFrame : Form
    {
        /// <summary>
        /// 删除文件--功能实现(仅删除PTM自身相关数据)
        /// </summary>
        /// <param name="ArrayPathParam">指定文件路径数组</param>
        private void DeleteFiles(string[] ArrayPathParam)
        {
            // Walks a list of paths recursively and removes only measurement files. A file is
            // deleted when its extension is ".zc" and it is neither Config.zc nor Licence.zc, so
            // hole configuration and licence files survive. Directories are descended into but
            // never removed themselves.
            for (int i = 0; i < ArrayPathParam.Length; i++)
            {
                // The try sits inside the loop, so a failure on one entry shows a message box and
                // the walk continues with the next entry.
                try
                {
                    if (File.Exists(ArrayPathParam[i]))
                    {
                        FileInfo file = new FileInfo(ArrayPathParam[i]);

                        if (file.Name != "Config.zc" && file.Name != "Licence.zc" && file.Extension == ".zc")
                        {
                            File.Delete(file.FullName);
                            // Maximum is raised before Value, so Value never goes above Maximum; a
                            // ProgressBar throws if Value is set beyond Maximum.
                            toolStripProgressBar1.Maximum += 1;
                            toolStripProgressBar1.Value += 1;
                        }
                    }
                    else if (Directory.Exists(ArrayPathParam[i]))
                    {
                        DirectoryInfo Dir = new DirectoryInfo(ArrayPathParam[i]);

                        // Attributes.ToString() gives a comma list such as "Hidden, Directory", so
                        // the Contains test skips hidden or system folders and everything beneath
                        // them.
                        if (!Dir.Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) && !Dir.Attributes.ToString().Contains(FileAttributes.System.ToString()))
                        {
                            // Recurses into the folder's files and subfolders.
                            DeleteFiles(Directory.GetFileSystemEntries(ArrayPathParam[i]));
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                }
            }
        }

        /// <summary>
        /// 删除文件--功能实现(删除当前路径下所有文件及文件夹)
        /// </summary>
        /// <param name="ArrayPathParam">指定文件路径数组</param>
        private void DeleteAllFiles(string[] ArrayPathParam)
        {
            // Deletes every top-level entry that is not hidden or system. Files are removed one by
            // one. A folder is removed with all its contents in one recursive Directory.Delete
            // call, so the progress bar advances once per folder, however much it held.
            for (int i = 0; i < ArrayPathParam.Length; i++)
            {
                try
                {
                    if (File.Exists(ArrayPathParam[i]))
                    {
                        FileInfo file = new FileInfo(ArrayPathParam[i]);

                        // Hidden and system files at this level are kept, for example a drive's
                        // system folders or files.
                        if (!file.Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) && !file.Attributes.ToString().Contains(FileAttributes.System.ToString()))
                        {
                            File.Delete(file.FullName);
                            toolStripProgressBar1.Maximum += 1;
                            toolStripProgressBar1.Value += 1;
                        }
                    }
                    else if (Directory.Exists(ArrayPathParam[i]))
                    {
                        DirectoryInfo Dir = new DirectoryInfo(ArrayPathParam[i]);

                        if (!Dir.Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) && !Dir.Attributes.ToString().Contains(FileAttributes.System.ToString()))
                        {
                            // The recursive delete does not repeat the hidden/system test for
                            // anything inside this folder.
                            Directory.Delete(ArrayPathParam[i], true);

                            toolStripProgressBar1.Maximum += 1;
                            toolStripProgressBar1.Value += 1;
                        }
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                }
            }
        }

        /// <summary>
        /// 全盘格式化按钮--事件响应(仅对测斜仪设备)
        /// </summary>
        private void OnbtnDeleteAllFileClick(object sender, EventArgs e)
        {
            // Wipes the selected tilt-meter drive after confirmation, using DeleteAllFiles on the
            // drive root.
            MainFrameLanguage Language = m_SystemLanguage.m_MainFrameLanguage;

            using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
            {
                if (!IsPTMDeviceSelected())
                {
                    // An empty path from TranslateNodeTextToFilePath selects the "drive does not
                    // exist" text; any other path means a drive is chosen but it is not a
                    // tilt-meter device.
                    string Msg = (TranslateNodeTextToFilePath("NullPtrParam") == "") ? Language.m_DriveNotExist_Msg : Language.m_NotTiltMeterDevice_Msg;
                    temp_MyMessageBox.Show(Msg, Language.m_FormatTitleMsg, ButtonType.OK, m_LanguageType);
                    return;
                }
                // The prompt appends the root path so the user sees which drive will be wiped;
                // only a Yes result lets the wipe proceed.
                if (temp_MyMessageBox.Show(Language.m_FormatTiltMeterConfirmMsg + m_RootDirectoryInfo.FullName, Language.m_FormatTitleMsg,
                                           ButtonType.OKCancel, m_LanguageType) != DialogResult.Yes)
                {
                    return;
                }
            }

            toolStripProgressBar1.Visible = true;
            // Value starts at 0 and Maximum at 1, and each deletion raises both by one. Value
            // therefore stays exactly one below Maximum, which lets the completion branch below
            // snap the bar to full.
            toolStripProgressBar1.Maximum = 1;
            toolStripProgressBar1.Value = 0;
            toolStripStatusLabel1.Text = Language.m_DiskFormat_Running;
            // Refresh paints the running text and progress bar before the synchronous deletion
            // occupies the UI thread.
            this.Refresh();

            DeleteAllFiles(Directory.GetFileSystemEntries(m_RootDirectoryInfo.FullName));

            // With the counters set up as above this holds after the walk, including when nothing
            // was deleted: 0 < 1.
            if (toolStripProgressBar1.Value < toolStripProgressBar1.Maximum)
            {
                toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                toolStripStatusLabel1.Text = Language.m_DiskFormat_Completed;
                // A WinForms Timer that is already running does not restart on Start, so it is
                // stopped first to give the completed text its full display interval.
                if (Timer_RestStatusStrip.Enabled)
                {
                    Timer_RestStatusStrip.Stop();
                }
                Timer_RestStatusStrip.Start();
            }

            // Rebuilds the tree so deleted projects disappear from view.
            ReFreshTreeViewRootNode();
        }

        /// <summary>
        /// 保存导出目录与导出顺序，下次启动时恢复
        /// </summary>
        private void SaveExportSetting()
        {
            // Stores the export order as the integer value of the DataSortingTypeForExport enum,
            // taken from the ascending radio button.
            m_DataSortingTypeForExport = rtnAscendingSort.Checked ? (int)DataSortingTypeForExport.DataSortingType_Ascending
                                                                  : (int)DataSortingTypeForExport.DataSortingType_Descending;
            m_Setting.SetSaveDataDir(txtSaveDataDir.Text);
            m_Setting.SetDataSortingTypeForExport(m_DataSortingTypeForExport);
            // The two setters only stage values on m_Setting; SaveToDb is what persists them.
            m_Setting.SaveToDb();
        }

        /// <summary>
        /// 导出当前日期文件，并按序排列
        /// </summary>
        private void ExportFilesByDate(FileInfo FileParam)
        {
            // Copies one data file into txtSaveDataDir\ProjectNumber\HoleNumber\FileName. The
            // project and hole numbers are read from the file's own parsed content, not from its
            // source folder. Measurement lines are written in the order chosen on the form.
            List<string> temp_List_string = new List<string>();

            try
            {
                //从文件中读取数据
                using (StreamReader DataSR = new StreamReader(FileParam.FullName))
                {
                    // Reads every line into memory; the raw lines are what get copied, and
                    // PTMDataItem is used only for metadata and the measurement count.
                    while (DataSR.Peek() >= 0)
                    {
                        temp_List_string.Add(DataSR.ReadLine());
                    }
                }

                //数据解析出来,装入数据项中
                PTMDataItem m_PtmDataItem = new PTMDataItem();
                m_PtmDataItem.LoadData(temp_List_string);

                // A damaged file is reported and not exported, and no destination folder is
                // created for it.
                if (m_PtmDataItem.m_IsDataDamaged)
                {
                    MessageBox.Show("Cannot Read The File Which Is Damaged~!", "Error");
                    return;
                }

                string WriteData_Dir = @"\";
                string WriteData_Dir_ProNumber = txtSaveDataDir.Text + WriteData_Dir + m_PtmDataItem.m_ProjectNumber;
                string WriteData_Dir_ProHolNumber = WriteData_Dir_ProNumber + WriteData_Dir + m_PtmDataItem.m_HoleNumber;
                string WriteData_FileName = FileParam.Name;
                // Example: save dir "D:\Out", project "A003", hole "P012" and file "x.zc" give
                // "D:\Out\A003\P012\x.zc".
                string WriteData_Dir_ProNumber_HoleNumber_FileName = WriteData_Dir_ProHolNumber + @"\" + WriteData_FileName;

                //创建文件目录
                if (!Directory.Exists(WriteData_Dir_ProHolNumber))
                {
                    // CreateDirectory also creates the missing project level, so one call covers
                    // both folders.
                    Directory.CreateDirectory(WriteData_Dir_ProHolNumber);
                }

                //创建文件
                if (File.Exists(WriteData_Dir_ProNumber_HoleNumber_FileName))
                {
                    File.Delete(WriteData_Dir_ProNumber_HoleNumber_FileName);
                }

                //将数据写入文件中
                using (StreamWriter WriteDataFile = new StreamWriter(WriteData_Dir_ProNumber_HoleNumber_FileName))
                {
                    // The first 12 lines are copied unchanged as the header. Measurement lines are
                    // taken to start at index 12, so a file shorter than 12 + measurement count
                    // raises an index exception, which the catch below reports.
                    for (int j = 0; j < 12; j++)
                    {
                        WriteDataFile.WriteLine(temp_List_string[j]);
                    }

                    //判断是否为升序排序
                    if (rtnAscendingSort.Checked)
                    {
                        // Ascending output copies the lines as stored when m_IsDataReSort is
                        // false, and reversed when it is true. The descending loop below does the
                        // opposite, so the stored order plus that flag decide which way to read.
                        for (int i = 0; i < m_PtmDataItem.m_List_PTMMeasureData.Count; i++)
                        {
                            if (m_PtmDataItem.m_IsDataReSort)
                            {
                                WriteDataFile.WriteLine(temp_List_string[(m_PtmDataItem.m_List_PTMMeasureData.Count - 1) - i + 12]);
                            }
                            else
                            {
                                WriteDataFile.WriteLine(temp_List_string[i + 12]);
                            }
                        }

                        // Returning inside the using block still disposes the writer, so the file
                        // is flushed and closed before the descending loop would run.
                        return;
                    }

                    for (int i = 0; i < m_PtmDataItem.m_List_PTMMeasureData.Count; i++)
                    {
                        if (!m_PtmDataItem.m_IsDataReSort)
                        {
                            WriteDataFile.WriteLine(temp_List_string[(m_PtmDataItem.m_List_PTMMeasureData.Count - 1) - i + 12]);
                        }
                        else
                        {
                            WriteDataFile.WriteLine(temp_List_string[i + 12]);
                        }
                    }
                }
            }
            catch (Exception e)
            {
                // Any read, parse, folder or write error for this file is shown and swallowed, so
                // the recursive caller goes on to the next file.
                MessageBox.Show(string.Format("The process failed: {0}", e.ToString()), "Error");
            }
        }

        /// <summary>
        /// 导出当前日期文件，并按序排列
        /// </summary>
        private void ExportFilesByDate(string[] ArrayPathParam)
        {
            // Walks the paths recursively and exports each measurement file whose creation time
            // falls inside the range set by the four date and time pickers. It uses the same file
            // filter as DeleteFiles.
            for (int i = 0; i < ArrayPathParam.Length; i++)
            {
                if (File.Exists(ArrayPathParam[i]))
                {
                    FileInfo file;

                    file = new FileInfo(ArrayPathParam[i]);

                    if (file.Name != "Config.zc" && file.Name != "Licence.zc" && file.Extension == ".zc")
                    {
                        // Joins the date part of one picker with the time part of another through
                        // a text round trip, for example "2020-05-01" + " " + "08:30:00".
                        DateTime BeginTime = DateTime.Parse(dateTimePicker_BeginDate.Value.ToString("yyyy-MM-dd") + " " +
                                                            dateTimePicker_BeginTime.Value.ToString("HH:mm:ss"));

                        DateTime EndTime = DateTime.Parse(dateTimePicker_EndDate.Value.ToString("yyyy-MM-dd") + " " +
                                                            dateTimePicker_EndTime.Value.ToString("HH:mm:ss"));

                        // Both bounds are exclusive: a file created exactly at BeginTime or
                        // EndTime is not exported.
                        if (file.CreationTime > BeginTime && file.CreationTime < EndTime)
                        {
                            ExportFilesByDate(file);
                            //进度条
                            toolStripProgressBar1.Maximum += 1;
                            toolStripProgressBar1.Value += 1;
                        }
                    }
                }
                else if (Directory.Exists(ArrayPathParam[i]))
                {
                    DirectoryInfo Dir = new DirectoryInfo(ArrayPathParam[i]);

                    if (!Dir.Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) && !Dir.Attributes.ToString().Contains(FileAttributes.System.ToString()))
                    {
                        ExportFilesByDate(Directory.GetFileSystemEntries(ArrayPathParam[i]));
                    }
                }
            }
        }

        /// <summary>
        /// 工程增加按钮--事件响应
        /// </summary>
        private void OnbtnAddProjectClick(object sender, EventArgs e)
        {
            // Creates txtProjectCount new project folders under the drive root, numbered upward
            // from txtProjectNumber_Start. It only runs when a tilt-meter device is selected and
            // its root is known.
            if (m_IsPTMDeviceSelected)
            {
                if (m_RootDirectoryInfo != null)
                {
                    int count, start;
                    int NextNumber = -1;

                    string FullPath;

                    int DirectoryType = 0;
                    string StartName;

                    // Only StartName and the number returned through NextNumber are used here; the
                    // parsed type is ignored, so a "P"-prefixed start still produces "A" folders.
                    StartName = ConvertPathToProOrHoleNumber(txtProjectNumber_Start.Text, ref DirectoryType, ref NextNumber);
                    count = Convert.ToInt32(txtProjectCount.Text);

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
                    this.Refresh();

                    // Nothing is created when the start text does not parse or the count is zero
                    // or less, yet the status below still reports completion.
                    if (StartName != "" && count > 0)
                    {
                        do
                        {
                            // Numbers that already exist are skipped and do not use up the count.
                            // Example: start A005, count 3, A006 present gives A005, A007 and
                            // A008.
                            start = NextNumber;
                            NextNumber++;

                            // D3 pads to at least three digits: 7 becomes "A007", while 1234 stays
                            // "A1234". The name is appended straight to the root's FullName with
                            // no separator added here.
                            FullPath = m_RootDirectoryInfo.FullName + string.Format("A{0:D3}", start);

                            if (!Directory.Exists(FullPath))
                            {
                                Directory.CreateDirectory(FullPath);

                                count--;
                            }
                        }
                        while (count > 0);
                    }

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

                    if (Timer_RestStatusStrip.Enabled)
                    {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                    
                    //添加后刷新
                    ReFreshTreeViewRootNode();
                }
            }
        }

        /// <summary>
        /// 工程删除按钮--事件响应
        /// </summary>
        private void OnbtnDeleteProjectClick(object sender, EventArgs e)
        {
            // Deletes the selected project folders after one confirmation that lists them all.
            string[] ArraySelectedFileFullPath;

            ArraySelectedFileFullPath = GetSelectedFileFullPath();

            if (ArraySelectedFileFullPath.Length != 0)
            {
                int DirectoryNumber = 0;
                List<DirectoryInfo> ListDelPath = new List<DirectoryInfo>();

                #region--Getting deleted directorys--
                // Keeps only selected paths that exist as directories and whose folder name
                // classifies as a project; files, holes and unrecognised folders are dropped
                // without notice.
                for (int i = 0; i < ArraySelectedFileFullPath.Length; i++)
                {
                    DirectoryInfo temp_DirectoryInfo = new DirectoryInfo(ArraySelectedFileFullPath[i]);

                    if (temp_DirectoryInfo.Exists)
                    {
                        int DirectoryType = 0;

                        // DirectoryNumber receives each parsed number but is not read afterwards;
                        // only the type and returned text decide membership.
                        string temp_ProNumber = ConvertPathToProOrHoleNumber(temp_DirectoryInfo.Name, ref DirectoryType, ref DirectoryNumber);

                        if (DirectoryType == 1 && temp_ProNumber != "")
                        {
                            ListDelPath.Add(temp_DirectoryInfo);
                        }
                    }
                }
                #endregion

                // If nothing qualified, no prompt appears and the status text is left unchanged.
                if (ListDelPath.Count >= 1)
                {
                    string RefreshInfo = m_SystemLanguage.m_MainFrameLanguage.m_Data_BeenChosen;

                    for (int i = 0; i < ListDelPath.Count; i++)
                    {
                        RefreshInfo += ListDelPath[i].FullName + "\r\n";
                    }
                    RefreshInfo += "\r\n" + m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteConfirm;

                    using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                    {
                        // 弹出删除确认窗口
                        if (temp_MyMessageBox.Show(RefreshInfo,
                                               m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteTitle,
                                               ButtonType.YesNo, m_LanguageType) == DialogResult.Yes)
                        {
                            using (temp_MyMessageBox)
                            {
                                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
                                this.Refresh();

                                DeleteFiles(ListDelPath);

                                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

                                if (Timer_RestStatusStrip.Enabled)
                                {
                                    Timer_RestStatusStrip.Stop();
                                }
                                Timer_RestStatusStrip.Start();


                                // With the list focused, the same tree node is shown again, and
                                // collapse then expand rebuilds its children without the deleted
                                // projects.
                                if (m_ControlFoucsType == ControlFoucsType.FilesListFocus)
                                {
                                    ShowFileSystemEntries(m_SelectedTreeNode);
                                    directoryTree.SelectedNode.Collapse();
                                    directoryTree.SelectedNode.Expand();
                                    m_SelectedTreeNode = directoryTree.SelectedNode;
                                    filesList.Focus();
                                }
                                else
                                {
                                    // With the tree focused, the selected node was itself a
                                    // deleted project, so selection moves to its parent and its
                                    // children are rebuilt. At the root, with no parent, only
                                    // focus is reset.
                                    if (m_SelectedTreeNode.Parent != null)
                                    {
                                        directoryTree.SelectedNode = m_SelectedTreeNode.Parent;
                                        m_SelectedTreeNode = directoryTree.SelectedNode;
                                        ShowSubNode(directoryTree.SelectedNode);
                                    }

                                    directoryTree.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 钻孔增加按钮--事件相应
        /// </summary>
        private void OnbtnAddHoleClick(object sender, EventArgs e)
        {
            // Adds hole folders to a project after checking the depth fields. It works from either
            // the file list or the tree, and both paths must end with m_SelectedTreeNode on a
            // project node.
            float StartDepth = Convert.ToSingle(txtStartDepth.Text);
            float EndDepth = Convert.ToSingle(txtEndDepth.Text);
            float MeasureDepth = Convert.ToSingle(txtMeasureDepth.Text);
            float MeasureSpacing = Convert.ToSingle(txtMeasureSpacing.Text);

            int DirectoryType = 0;
            int DirectoryNumber = 0;

            // Convert.ToSingle throws on text that is not a number, before either check runs.
            if (MeasureDepth <= 0)
            {
                using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                {
                    MainFrameLanguage Language = m_SystemLanguage.m_MainFrameLanguage;
        
                    temp_MyMessageBox.Show(Language.m_Input_WrongMeasureDepth_Msg,
                                                Language.m_Input_WrongFormat_TitleMsg,
                                                    ButtonType.OK, m_LanguageType);
                }
            }
            else
            {
                // MeasureDepth must be a whole multiple of the spacing and strictly larger than
                // it. Example: 20 with 0.5 passes, 10 with 3 fails (remainder 1), and 5 with 5
                // fails. A spacing of 0 makes the float remainder NaN, which fails the == 0 test.
                if ((MeasureDepth % MeasureSpacing == 0) && !(MeasureDepth <= MeasureSpacing))
                {
                    string ConvertPath;
                    string CreatePath;

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
                    this.Refresh();

                    if (m_ControlFoucsType == ControlFoucsType.FilesListFocus)
                    {
                        //在右侧文件列表中添加钻孔,然后刷新目录树
                        int SelectIndex = GetLvwSelectedItemIndexInListDirectoryInfo();

                        if (SelectIndex >= 0)
                        {
                            // 根据已选取的工程文件夹路径生成对应钻孔文件夹名称
                            ConvertPathToProOrHoleNumber(m_ListDirectoryInfo[SelectIndex].Name, ref DirectoryType, ref DirectoryNumber);

                            if (DirectoryType == 0)
                            {
                                ShowOperationSkipMsg();
                                return;
                            }
                            else if (DirectoryType == 1)
                            {
                                // A project selected in the list is opened as if double-clicked,
                                // so the shared code below reads the project through
                                // m_SelectedTreeNode. A hole item falls through with no
                                // navigation.
                                OnFilesListDoubleClick(sender, e);
                            }
                        }
                        else
                        {
                            ShowOperationSkipMsg();
                            return;
                        }
                    }
                    else
                    {
                        //目录树添加钻孔,然后刷新目录树
                        if (m_SelectedTreeNode != null)
                        {
                            // 根据已选取的工程节点名称,在该工程中创建对应钻孔文件夹
                            ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref DirectoryType, ref DirectoryNumber);

                            if (DirectoryType == 2)
                            {
                                // A hole node in the tree triggers OnBtnLastGradeClick before the
                                // shared code re-reads m_SelectedTreeNode; a project node needs no
                                // move.
                                OnBtnLastGradeClick(sender, e);
                            }
                            else if (DirectoryType == 0)
                            {
                                ShowOperationSkipMsg();
                                return;
                            }
                        }
                        else
                        {
                            ShowOperationSkipMsg();
                            return;
                        }
                    }

                    // Shared step for both focus paths: holes are created only when the selected
                    // node now classifies as a project. Any other type does nothing, but the
                    // status still reads completed.
                    if (m_SelectedTreeNode != null)
                    {
                        // 根据已选取的工程节点名称,在该工程中创建对应钻孔文件夹
                        ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref DirectoryType, ref DirectoryNumber);

                        if (DirectoryType == 1)
                        {
                            // TranslateNodeTextToFilePath returns "" when there is no usable path,
                            // and that case is reported as skipped.
                            ConvertPath = TranslateNodeTextToFilePath(@"NullPtrParam");
                            if (ConvertPath == "")
                            {
                                ShowOperationSkipMsg();
                                return;
                            }

                            CreatePath = GetFileRealFullPath(ConvertPath);
                            
                            // Collapses doubled separators, for example "E:\\A001" becomes
                            // "E:\A001".
                            CreatePath = CreatePath.Replace(@"\\", @"\");
                            
                            if (CreatePath != "")
                            {
                                AddHole(CreatePath);
                            }

                            ShowFileSystemEntries(m_SelectedTreeNode);

                            // A node with no child nodes yet has them built by ShowSubNode;
                            // otherwise collapse and expand refresh the existing children to show
                            // the new holes.
                            if (m_SelectedTreeNode.Nodes.Count < 1)
                            {
                                ShowSubNode(m_SelectedTreeNode);
                            }
                            else
                            {
                                directoryTree.SelectedNode.Collapse();
                                directoryTree.SelectedNode.Expand();
                            }
                            m_SelectedTreeNode = directoryTree.SelectedNode;
                            directoryTree.Focus();
                        }
                    }

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

                    if (Timer_RestStatusStrip.Enabled)
                    {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                }
                else
                {
                    using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                    {
                        MainFrameLanguage Language = m_SystemLanguage.m_MainFrameLanguage;

                        temp_MyMessageBox.Show(Language.m_Input_WrongMeasureSpacing_Msg,
                                                    Language.m_Input_WrongFormat_TitleMsg,
                                                        ButtonType.OK, m_LanguageType);
                    }
                }
            }
        }

        /// <summary>
        /// 钻孔删除按钮--事件相应(不支持批量删除)
        /// </summary>
        private void OnbtnDeleteHoleClick_Old(object sender, EventArgs e)
        {
            // Deletes one hole folder, chosen from the list or the tree, without confirmation. The
            // running status is set before validation, so a rejected choice is left showing the
            // skip text instead.
            toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
            this.Refresh();

            int DirectoryType = 0;
            int DirectoryNumber = 0;

            if (m_ControlFoucsType == ControlFoucsType.FilesListFocus)
            {
                // 右侧文件列表
                int index;

                index = GetLvwSelectedItemIndexInListDirectoryInfo();

                if (index >= 0)
                {
                    // 根据已选取的钻孔文件夹路径(全路径)生成对应告知命令向文件路径
                    ConvertPathToProOrHoleNumber(m_ListDirectoryInfo[index].Name, ref DirectoryType, ref DirectoryNumber);

                    // Only a hole may be deleted here; project-level and unrecognised selections
                    // are refused.
                    if (DirectoryType == 0 || DirectoryType == 1)
                    {
                        ShowOperationSkipMsg();
                        return;
                    }

                    try
                    {
                        if (Directory.Exists(m_ListDirectoryInfo[index].FullName))
                        {
                            // Recursive delete, so the hole's Config.zc and data files go with it.
                            Directory.Delete(m_ListDirectoryInfo[index].FullName, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                    }
                }
                else
                {
                    ShowOperationSkipMsg();
                    return;
                }
            }
            else
            {
                // 目录树
                if (m_SelectedTreeNode != null)
                {
                    // 根据已选取的钻孔树节点名称生成对应的文件路径
                    ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref DirectoryType, ref DirectoryNumber);

                    if (DirectoryType == 0 || DirectoryType == 1)
                    {
                        ShowOperationSkipMsg();
                        return;
                    }

                    try
                    {
                        // Resolves the selected tree node to its path; "" means no path could be
                        // formed.
                        string DeletePath = TranslateNodeTextToFilePath(@"NullPtrParam");
                        if (DeletePath == "")
                        {
                            ShowOperationSkipMsg();
                            return;
                        }
                        DeletePath = GetFileRealFullPath(DeletePath);
                        DeletePath = DeletePath.Replace(@"\\", @"\");

                        if (DeletePath != "" && Directory.Exists(DeletePath))
                        {
                            Directory.Delete(DeletePath, true);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                    }
                }
                else
                {
                    ShowOperationSkipMsg();
                    return;
                }
            }

            // 清空右侧文件列表，然后再刷新
            if (m_SelectedTreeNode.Parent != null && m_ControlFoucsType == ControlFoucsType.DirectoryTreeFocus)
            {
                directoryTree.SelectedNode = m_SelectedTreeNode.Parent;
            }
            // The view is refreshed from m_SelectedTreeNode before the field is synced to the
            // tree's current selection further down.
            ShowFileSystemEntries(m_SelectedTreeNode);
            if (m_SelectedTreeNode.Nodes.Count < 1)
            {
                ShowSubNode(m_SelectedTreeNode);
            }
            else
            {
                directoryTree.SelectedNode.Collapse();
                directoryTree.SelectedNode.Expand();
            }
            m_SelectedTreeNode = directoryTree.SelectedNode;
            directoryTree.Focus();

            toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

            if (Timer_RestStatusStrip.Enabled)
            {
                Timer_RestStatusStrip.Stop();
            }
            Timer_RestStatusStrip.Start();
        }

        /// <summary>
        /// 钻孔删除按钮--事件相应
        /// </summary>
        private void OnbtnDeleteHoleClick(object sender, EventArgs e)
        {
            // Deletes every selected hole folder after one confirmation, as the project deletion
            // does but filtered to hole names and deleted inline.
            string[] ArraySelectedFileFullPath;

            ArraySelectedFileFullPath = GetSelectedFileFullPath();

            if (ArraySelectedFileFullPath.Length != 0)
            {
                int DirectoryNumber = 0;
                List<DirectoryInfo> ListDelPath = new List<DirectoryInfo>();

                #region--Getting deleted directorys--
                // Keeps only existing directories whose names classify as holes; any other
                // selection is dropped without notice.
                for (int i = 0; i < ArraySelectedFileFullPath.Length; i++)
                {
                    DirectoryInfo temp_DirectoryInfo = new DirectoryInfo(ArraySelectedFileFullPath[i]);

                    if (temp_DirectoryInfo.Exists)
                    {
                        int DirectoryType = 0;

                        string temp_HoleNumber = ConvertPathToProOrHoleNumber(temp_DirectoryInfo.Name, ref DirectoryType, ref DirectoryNumber);

                        if (DirectoryType == 2 && temp_HoleNumber != "")
                        {
                            ListDelPath.Add(temp_DirectoryInfo);
                        }
                    }
                }
                #endregion

                if (ListDelPath.Count >= 1)
                {
                    string RefreshInfo = m_SystemLanguage.m_MainFrameLanguage.m_Data_BeenChosen;

                    for (int i = 0; i < ListDelPath.Count; i++)
                    {
                        RefreshInfo += ListDelPath[i].FullName + "\r\n";
                    }
                    RefreshInfo += "\r\n" + m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteConfirm;

                    using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                    {
                        // 弹出删除确认窗口
                        if (temp_MyMessageBox.Show(RefreshInfo,
                                               m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteTitle,
                                               ButtonType.YesNo, m_LanguageType) == DialogResult.Yes)
                        {
                            using (temp_MyMessageBox)
                            {
                                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
                                this.Refresh();

                                try
                                {
                                    // One try wraps the whole loop, so the first failure ends the
                                    // remaining deletions, and only that error is shown.
                                    for (int i = 0; i < ListDelPath.Count; i++)
                                    {
                                        if (Directory.Exists(ListDelPath[i].FullName))
                                        {
                                            // Removes each hole folder with everything inside it.
                                            Directory.Delete(ListDelPath[i].FullName, true);
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                                }

                                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

                                if (Timer_RestStatusStrip.Enabled)
                                {
                                    Timer_RestStatusStrip.Stop();
                                }
                                Timer_RestStatusStrip.Start();

                                if (m_ControlFoucsType == ControlFoucsType.FilesListFocus)
                                {
                                    ShowFileSystemEntries(m_SelectedTreeNode);
                                    directoryTree.SelectedNode.Collapse();
                                    directoryTree.SelectedNode.Expand();
                                    m_SelectedTreeNode = directoryTree.SelectedNode;
                                    filesList.Focus();
                                }
                                else
                                {
                                    // With tree focus the deleted hole's node is gone, so
                                    // selection moves to its parent project and its children are
                                    // rebuilt.
                                    if (m_SelectedTreeNode.Parent != null)
                                    {
                                        directoryTree.SelectedNode = m_SelectedTreeNode.Parent;
                                        m_SelectedTreeNode = directoryTree.SelectedNode;
                                        ShowSubNode(directoryTree.SelectedNode);
                                    }

                                    directoryTree.Focus();
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 钻孔修改按钮--事件相应
        /// </summary>
        private void OnbtnModifyHoleClick(object sender, EventArgs e)
        {
            // Rewrites a hole's configuration from the form fields. It applies the same depth and
            // spacing checks as adding holes, then requires m_SelectedTreeNode to end up on a hole
            // node.
            float StartDepth = Convert.ToSingle(txtStartDepth.Text);
            float EndDepth = Convert.ToSingle(txtEndDepth.Text);
            float MeasureDepth = Convert.ToSingle(txtMeasureDepth.Text);
            float MeasureSpacing = Convert.ToSingle(txtMeasureSpacing.Text);

            int DirectoryType = 0;
            int DirectoryNumber = 0;

            if (MeasureDepth <= 0)
            {
                using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                {
                    MainFrameLanguage Language = m_SystemLanguage.m_MainFrameLanguage;
        
                    temp_MyMessageBox.Show(Language.m_Input_WrongMeasureDepth_Msg,
                                                Language.m_Input_WrongFormat_TitleMsg,
                                                    ButtonType.OK, m_LanguageType);
                }
            }
            else
            {
                // Same rule as adding holes: depth must be a whole multiple of the spacing and
                // larger than it.
                if ((MeasureDepth % MeasureSpacing == 0) && !(MeasureDepth <= MeasureSpacing))
                {
                    string ConvertPath;

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Running;
                    this.Refresh();

                    if (m_ControlFoucsType == ControlFoucsType.FilesListFocus)
                    {
                        // 右侧文件列表
                        int index = GetLvwSelectedItemIndexInListDirectoryInfo();

                        if (index >= 0)
                        {
                            // 根据已选取的告知命令向文件路径生成对应钻孔文件夹名称
                            ConvertPathToProOrHoleNumber(m_ListDirectoryInfo[index].Name, ref DirectoryType, ref DirectoryNumber);

                            if (DirectoryType == 2)
                            {
                                // A hole selected in the list is opened as if double-clicked, so
                                // the shared step below finds it as m_SelectedTreeNode.
                                OnFilesListDoubleClick(sender, e);
                            }
                            else if (!(DirectoryType == 0 && m_ListDirectoryInfo[index].Name == @"Config.zc"))
                            {
                                ShowOperationSkipMsg();
                                return;
                            }
                        }
                        else
                        {
                            ShowOperationSkipMsg();
                            return;
                        }
                    }
                    else
                    {
                        // 目录树
                        if (m_SelectedTreeNode != null)
                        {
                            // 根据已选取的钻孔树节点名称生成对应的文件路径
                            ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref DirectoryType, ref DirectoryNumber);

                            // In the tree only a hole node can be modified.
                            if (DirectoryType == 0 || DirectoryType == 1)
                            {
                                ShowOperationSkipMsg();
                                return;
                            }
                        }
                        else
                        {
                            ShowOperationSkipMsg();
                            return;
                        }
                    }

                    if (m_SelectedTreeNode != null)
                    {
                        // 根据已选取的钻孔树节点名称生成对应的文件路径
                        ConvertPathToProOrHoleNumber(m_SelectedTreeNode.Text, ref DirectoryType, ref DirectoryNumber);

                        // The configuration is rewritten only when the node is a hole after the
                        // navigation above.
                        if (DirectoryType == 2)
                        {
                            ConvertPath = TranslateNodeTextToFilePath(@"NullPtrParam");
                            if (ConvertPath == "")
                            {
                                ShowOperationSkipMsg();
                                return;
                            }

                            ConvertPath = GetFileRealFullPath(ConvertPath);
                            
                            // Collapses doubled separators before the path is passed on.
                            ConvertPath = ConvertPath.Replace(@"\\", @"\");

                            if (ConvertPath != "")
                            {
                                ModifyHoleConfigurationFile(ConvertPath);
                            }

                            directoryTree.Focus();
                        }
                    }

                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Completed;

                    if (Timer_RestStatusStrip.Enabled)
                    {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                }
                else
                {
                    using (MyMessageBox temp_MyMessageBox = new MyMessageBox())
                    {
                        MainFrameLanguage Language = m_SystemLanguage.m_MainFrameLanguage;

                        temp_MyMessageBox.Show(Language.m_Input_WrongMeasureSpacing_Msg,
                                                    Language.m_Input_WrongFormat_TitleMsg,
                                                        ButtonType.OK, m_LanguageType);
                    }
                }
            }
        }

        /// <summary>
        /// Operation Skip Message
        /// </summary>
        private void ShowOperationSkipMsg()
        {
            // Shows the skip text and restarts the reset timer. Every refused selection in the
            // add, modify and delete handlers ends here.
            toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileOperate_Skip;

            if (Timer_RestStatusStrip.Enabled)
            {
                Timer_RestStatusStrip.Stop();
            }
            Timer_RestStatusStrip.Start();
        }

        /// <summary>
        /// 当前工程编号修改后，工程编号起始自动更新
        /// </summary>
        private void OntxtProjectNumber_CurrentTextChanged(object sender, EventArgs e)
        {
            // Suggests the next free-looking project start as the current number plus one. The -1
            // start means the result is not used if the call leaves the number untouched. Example:
            // "A007" gives "A008", and text that is not a project name gives "A001".
            int DirectoryNumber = -1;
            int DirectoryType = 0;
            
            ConvertPathToProOrHoleNumber(txtProjectNumber_Current.Text, ref DirectoryType, ref DirectoryNumber);
            
            if (DirectoryType == 1 && DirectoryNumber >= 0)
            {
                DirectoryNumber++;
                txtProjectNumber_Start.Text = string.Format("A{0:D3}", DirectoryNumber);
            }
            else
            {
                txtProjectNumber_Start.Text = string.Format("A{0:D3}", 1);
            }
        }

        /// <summary>
        /// 当前钻孔编号修改后，钻孔编号起始自动更新
        /// </summary>
        private void OntxtHoleNumber_CurrentTextChanged(object sender, EventArgs e)
        {
            // Hole counterpart of the project suggestion: "P004" gives "P005", and anything that
            // is not a hole name gives "P001".
            int DirectoryNumber = -1;
            int DirectoryType = 0;

            ConvertPathToProOrHoleNumber(txtHoleNumber_Current.Text, ref DirectoryType, ref DirectoryNumber);
            
            if (DirectoryType == 2 && DirectoryNumber >= 0)
            {
                DirectoryNumber++;
                txtHoleNumber_Start.Text = string.Format("P{0:D3}", DirectoryNumber);
            }
            else
            {
                txtHoleNumber_Start.Text = string.Format("P{0:D3}", 1);
            }
        }

        /// <summary>
        /// 增加钻孔
        /// </summary>
        private void AddHole(string ProjectFullPathParam)
        {
            // Thin wrapper: the path passed in is the project folder, and all work happens in
            // AddHoleDirectory.
            AddHoleDirectory(ProjectFullPathParam);
        }

        /// <summary>
        /// 增加钻孔文件目录
        /// </summary>
        private void AddHoleDirectory(string ProjectFullPathParam)
        {
            // Creates txtHoleCount hole folders under the given project, numbered upward from
            // txtHoleNumber_Start. Each new folder gets a Config.zc.
            if (m_IsPTMDeviceSelected)
            {
                int count, start;
                int NextNumber = -1;

                string FullPath;

                int DirectoryType = 0;
                string StartName;

                // As with projects, the parsed type is ignored and only the returned text and
                // number are used.
                StartName = ConvertPathToProOrHoleNumber(txtHoleNumber_Start.Text, ref DirectoryType, ref NextNumber);
                count = Convert.ToInt32(txtHoleCount.Text);

                if (StartName != "" && count > 0)
                {
                    do
                    {
                        // Existing hole folders are skipped without touching their Config.zc, and
                        // only newly created folders reduce the count. Example: start P001, count
                        // 2, P001 present gives P002 and P003.
                        start = NextNumber;
                        NextNumber++;

                        FullPath = ProjectFullPathParam + @"\" + string.Format("P{0:D3}", start);

                        if (!Directory.Exists(FullPath))
                        {
                            Directory.CreateDirectory(FullPath);
                            AddHoleConfigurationFile(FullPath);

                            count--;
                        }
                    }
                    while (count > 0);
                }
            }
        }

        /// <summary>
        /// 增加钻孔配置文件
        /// </summary>
        private void AddHoleConfigurationFile(string ProjectFullPathParam)
        {
            // The parameter receives the hole folder created by AddHoleDirectory. Config.zc is
            // written there, and StreamWriter replaces any file already present.
            using (StreamWriter file = new StreamWriter(ProjectFullPathParam + @"\" + "Config.zc"))
            {
                // Each line is the raw text box value followed by " = " and a fixed key, for
                // example "0.5 = SPACING". The values are not validated here, so StartDepth,
                // EndDepth and the other fields are stored exactly as typed.
                file.WriteLine(txtStartDepth.Text + " = START DEPTH");
                file.WriteLine(txtEndDepth.Text + " = END DEPTH");
                file.WriteLine(txtMeasureSpacing.Text + " = SPACING");
                file.WriteLine(txtMeasureUnit.Text + " = UNIT");
                file.WriteLine(txtSensorNumber.Text + " = SENSOR NO");
                file.WriteLine(txtMeasureOperator.Text + " = OPERATOR");
            }

            return;
        }
    }
}
