/*
 * Runs a two-pane browser for tilt meter data: a tree of drives and folders beside a list of the
 * selected folder's entries, plus export and delete of ".zc" measurement files. The tree fills
 * lazily: every drive or folder node gets a "..." placeholder child so it shows an expand box, and
 * ShowSubNode swaps that for real subfolders when BeforeExpand fires. A node's FullPath carries
 * display text such as "Data(D:)", and GetFileRealFullPath maps it back to a disk path through the
 * two drive lists LoadTreeView fills side by side. MyGetFileSystemEntries rebuilds
 * m_ListDirectoryInfo on each listing, one entry per returned name and in the same order, and
 * ShowFileSystemEntries reads attributes from it by that index. m_SelectedTreeNode, set in
 * AfterSelect, is the anchor that navigation, the path text box, export and delete all read.
 */
#pragma warning disable 108,114

namespace PortableTiltMeter {
    using System ;
    using PortableTiltMeter.FormLanguage ;
    using System.Collections.Generic ;
    using System.ComponentModel ;
    using System.Data.SQLite ;
    using System.Drawing.Printing ;
    using System.IO ;
    using System.Linq ;
    using System.Windows.Forms ;

    using AxiPlotLibrary ;

    using Excel = Microsoft.Office.Interop.Excel ;


    // Code-behind containing events for the user to interact with the GUI and view the portable tilt meter measurement data.


    public partial class MainFrame : System.Windows.Forms.Form {

        #region LoadTreeView

        /// <summary>
        /// 加载树形菜单的根目录项
        /// </summary>
        private void LoadTreeView() {
            //添加逻辑再盘
            DriveInfo DriveInformation;
            // Each entry is a root string such as "C:\".
            string[] DriveArray = Environment.GetLogicalDrives();
            // Appending the separator and taking Root turns the system folder, e.g.
            // "C:\Windows\System32\", into its drive root "C:\".
            m_RootDirectoryInfo = new System.IO.DirectoryInfo(Environment.GetFolderPath(System.Environment.SpecialFolder.System) + Path.DirectorySeparatorChar);
            m_RootDirectoryInfo = m_RootDirectoryInfo.Root;



            // Tree and both drive lists are cleared together so a reload cannot leave stale
            // drives; the lists must stay the same length and order because GetFileRealFullPath
            // pairs them by index.
            directoryTree.Nodes.Clear();
            // FullPath joins node texts with this separator, and GetFileRealFullPath splits paths
            // on the same character.
            directoryTree.PathSeparator = "\\";
            m_ListDriverPathName.Clear();
            m_ListDriverFullName.Clear();

            // 添加根目录--我的电脑
            string strMyComputer = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyComputer;
            // Image 0 is the normal icon and image 9 the selected icon for the root.
            TreeNode RootTreeNode = new TreeNode(strMyComputer, 0, 9); // 0 --代表我的电脑 正常状态下的图标
            // The localized label is kept in Tag as well, so the node can be recognized by Tag or
            // Text in AfterSelect and the path translators.
            RootTreeNode.Tag = strMyComputer;
            directoryTree.Nodes.Add(RootTreeNode); // 将“我的电脑”作为根目录

            // Seeds the rollback node so ShowFileSystemEntries has somewhere to return to even
            // before any user selection.
            m_CachedTreeNode = RootTreeNode; // 保存上一次选择的节点


            // 将我的文档添加到根目录
            string strMyDocumnets = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyDocuments;
            // The node starts with the real Documents path as text, but the next lines overwrite
            // Text with the localized label, so its FullPath begins with the label and must be
            // mapped back by GetFileRealFullPath.
            TreeNode RootMyDocumnetTreeNode = new TreeNode(Environment.GetFolderPath(System.Environment.SpecialFolder.Personal));
            RootMyDocumnetTreeNode.Tag = strMyDocumnets;
            RootMyDocumnetTreeNode.Text = strMyDocumnets;
            RootMyDocumnetTreeNode.ImageIndex = 4;
            RootMyDocumnetTreeNode.SelectedImageIndex = 11;
            // Documents becomes a second top-level node beside the computer root, not one of its
            // children.
            directoryTree.Nodes.Add(RootMyDocumnetTreeNode); // 将“我的文档”作为根目录
            // Placeholder child only; ShowSubNode clears it and adds real subfolders on first
            // expand.
            RootMyDocumnetTreeNode.Nodes.Add("...");

            foreach (string Drive in DriveArray) {
                //功能主要将得到盘符和盘卷标体现在界面卜.
                DriveInformation = new DriveInfo(Drive);
                // Guarantees a trailing separator, e.g. "D:" becomes "D:\" while "D:\" stays as
                // is; this real root is what the drive list stores.
                string DriveName = DriveInformation.Name.EndsWith(Path.DirectorySeparatorChar.ToString()) ? DriveInformation.Name : DriveInformation.Name + Path.DirectorySeparatorChar;
                if (DriveInformation.IsReady == true)  {
                    // Ready drives show label plus letter, e.g. label "Data" and name "D:\" give
                    // "Data(D:)", since Split('\\')[0] keeps only "D:".
                    RootTreeNode = new TreeNode(DriveInformation.VolumeLabel + "(" + DriveInformation.Name.Split('\\')[0] + ")");
                } else {
                    // A drive that is not ready is labelled by its type, e.g. "CDRom(E:)", because
                    // reading VolumeLabel on such a drive throws.
                    RootTreeNode = new TreeNode(DriveInformation.DriveType.ToString() + "(" + DriveInformation.Name.Split('\\')[0] + ")");
                }
                // Name and Tag carry the real root path, while Text carries the display name that
                // ends up in FullPath.
                RootTreeNode.Name = DriveName;
                RootTreeNode.Tag = RootTreeNode.Name;
                //此处通过盘类型给树节点定义不同的图片
                switch (DriveInformation.DriveType) {
                    // Only removable, fixed, network and CD-ROM drives are added; any other drive
                    // type falls through the switch and never reaches the tree or the drive lists.
                    case System.IO.DriveType.Removable :
                        // 移动磁盘
                        RootTreeNode.ImageIndex = 7;
                        RootTreeNode.SelectedImageIndex = 14;
                        directoryTree.Nodes[0].Nodes.Add(RootTreeNode);

                        RootTreeNode.Nodes.Add("...");

                        // The real root and display text are appended as a pair so index i in both
                        // lists describes the same drive.
                        m_ListDriverPathName.Add(DriveName);
                        m_ListDriverFullName.Add(RootTreeNode.Text);

                        break;
                    case System.IO.DriveType.Fixed :
                        // 固定硬盘
                        RootTreeNode.ImageIndex = 3;
                        RootTreeNode.SelectedImageIndex = 10;

                        // Compares drive letters only, e.g. "C:\" and "C:\Windows\system32" both
                        // split to "C", to spot the system drive.
                        if (DriveInformation.Name.Split(':')[0] == Environment.SystemDirectory.Split(':')[0]) {
                            // Only an unlabelled system drive is renamed, e.g. to the localized
                            // system-disk text plus "(C:)"; a labelled one keeps its label.
                            if (DriveInformation.VolumeLabel == "") {
                                RootTreeNode.Text = m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MySystemDisk + "(" + DriveInformation.Name.Split('\\')[0] + ")";
                            }
                            // System-drive icons override the fixed-disk icons set just above.
                            RootTreeNode.ImageIndex = 8;
                            RootTreeNode.SelectedImageIndex = 15;

                        }

                        directoryTree.Nodes[0].Nodes.Add(RootTreeNode);
                        RootTreeNode.Nodes.Add("...");
                        m_ListDriverPathName.Add(DriveName);
                        // Stored after any renaming above, so the list holds exactly the text
                        // shown in the tree and in FullPath.
                        m_ListDriverFullName.Add(RootTreeNode.Text);

                        break;
                    case  System.IO.DriveType.Network:
                        RootTreeNode.ImageIndex = 6;
                        RootTreeNode.SelectedImageIndex = 13;
                        directoryTree.Nodes[0].Nodes.Add(RootTreeNode);
                        RootTreeNode.Nodes.Add("...");

                        m_ListDriverPathName.Add(DriveName);
                        m_ListDriverFullName.Add(RootTreeNode.Text);
                        break;
                    case  System.IO.DriveType.CDRom :
                        RootTreeNode.ImageIndex = 5;
                        RootTreeNode.SelectedImageIndex = 12;
                        directoryTree.Nodes[0].Nodes.Add(RootTreeNode);
                        RootTreeNode.Nodes.Add("...");

                        m_ListDriverPathName.Add(DriveName);
                        m_ListDriverFullName.Add(RootTreeNode.Text);
                        break;
                }
            }
            // Setting SelectedNode fires BeforeSelect and AfterSelect, which fill the file list
            // for the computer root.
            directoryTree.Nodes[0].Expand();
            directoryTree.SelectedNode = directoryTree.Nodes[0]; // 只有在此行代码执行后，才有事件BeforeSelect和AfterSelect产生
        }
        #endregion LoadTreeView

        /// <summary>
        /// The error flag is reset before each expansion so only a failure in this ShowSubNode call
        /// makes AfterExpand collapse the node.
        /// </summary>
        private void OnTreeViewBeforeExpand(object Sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
            m_IsTreeNodeExpandError = false;
            ShowSubNode(e.Node); // 显示当前节点的下一级节点
        }

        /// <summary>
        /// Collapsing here undoes the expansion of a node whose folder could not be read; the else
        /// branch re-expands an already expanded node.
        /// </summary>
        private void OnTreeViewAfterExpand(object Sender, System.Windows.Forms.TreeViewEventArgs e) {
            if (m_IsTreeNodeExpandError) {
                e.Node.Collapse(); // 结束展开
            } else {
                e.Node.Expand(); // 继续展开
            }
        }

        private void OnTreeViewBeforeSelect(object Sender, System.Windows.Forms.TreeViewCancelEventArgs e) {
            // 此处保存上一次选择的节点，用于当读取树节点失败时，使树选择回到上一次成功的位置
            m_CachedTreeNode = directoryTree.SelectedNode;
        }

        /// <summary>
        /// Runs on every selection, including those set from code in LoadTreeView, the delete
        /// handler and the rollback in ShowFileSystemEntries.
        /// </summary>
        private void OnTreeViewAfterSelect(object Sender, System.Windows.Forms.TreeViewEventArgs e) {
            string strMyComputer =m_SystemLanguage.m_MainFrameLanguage.m_DirectoryTree_MyComputer;

            //操作树节点，所对应的操作情况
            m_SelectedTreeNode = e.Node;

            // The early return leaves m_SelectedTreeNode pointing at the placeholder node.
            if (e.Node.Text.ToString() == "...") { // 当点击最后的结点“...”时, 当节点扩展目录出错时，节点会增加结点“...”，自动扫描时也会扫描到“...“，所以此处进行处理
                //上面的...是界面上面节点的最后一行的...可在循环里查看
                filesList.Items.Clear();
                return;
            } else if ((e.Node.Tag.ToString() == strMyComputer) || (e.Node.Text.ToString() == strMyComputer )) { // 当点击"我的电脑"时
                filesList.Items.Clear();
            }

            ShowFileSystemEntries(e.Node);
            // Resetting to -1 makes the next row selection always count as a change in
            // OnFilesListItemSelectionChanged.
            m_FileLvwSelectIndex = -1;


            // Project-info editing is enabled only when IsPTMDeviceSelected returns true for the
            // new selection.
            m_IsPTMDeviceSelected = IsPTMDeviceSelected();
            ShowCurrentProAndHoleNumber();
            if (m_IsPTMDeviceSelected) {
                SetProjectInforEditEnabled(true);
            } else {
                SetProjectInforEditEnabled(false);
            }
        }

        private void OnDirectoryTreeGotFocus(object sender, System.EventArgs e) {
            // Records the last focused pane; export restores focus to it, and delete uses it to
            // choose between refreshing the list and moving to the parent node.
            m_ControlFoucsType = ControlFoucsType.DirectoryTreeFocus;
        }

        /// <summary>
        /// 显示当前节点的下一级所有目录
        /// </summary>
        /// <param name="NodeParam"></param>
        private void ShowSubNode(TreeNode NodeParam) {
            MyMessageBox MesBox = null;
            // An empty path means the computer root, whose children are the drive nodes from
            // LoadTreeView, so they are left untouched.
            string NodeFullPath = TranslateTreeNodeToFilePath(NodeParam);
            if (NodeFullPath == "") {
                return;
            }
            try {
                // Subfolders are read before Nodes.Clear, so if reading throws the node keeps its
                // old children, placeholder included.
                DirectoryInfo[] Dis = GetSubDirectories(NodeFullPath);
                NodeParam.Nodes.Clear();
                foreach (DirectoryInfo Di in Dis) {
                    // Attribute flags are tested through their text, e.g. "Hidden, Directory"
                    // contains "Hidden"; hidden or system folders get no node.
                    if (Di.Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) == false
                        && Di.Attributes.ToString().Contains(FileAttributes.System.ToString()) == false
                        ) {
                            TreeNode tnChildNode = new TreeNode(Di.Name);
                            tnChildNode.Name = Di.Name;
                            tnChildNode.Tag = tnChildNode.Name;
                            tnChildNode.ImageIndex = 1;
                            tnChildNode.SelectedImageIndex = 2;
                            NodeParam.Nodes.Add(tnChildNode);
                            // Each child folder gets its own placeholder so it can be expanded
                            // later.
                            tnChildNode.Nodes.Add("...");
                    }
                }
                //添加逻辑盘符下的文件结点

                if (NodeParam.Nodes.Count < 1) {
                    bool HasDrive = false;
                    for (int i = 0; i < m_ListDriverFullName.Count; i++ ) {
                        if (NodeParam.Text.ToString().Contains(m_ListDriverFullName[i])) {
                            HasDrive = true;
                            break;
                        }
                    }
                    if (HasDrive == true) {
                        NodeParam.Nodes.Add("...");
                    }
                }
            } catch (Exception ex) {
                // Read by OnTreeViewAfterExpand to collapse the node again.
                m_IsTreeNodeExpandError = true;
                using (MesBox = new MyMessageBox()) {
                    MesBox.Show(ex.Message, "", ButtonType.OK, m_LanguageType);
                }
            }
        }

        private DirectoryInfo[] GetSubDirectories(string PathParam) {
            // Display paths are converted to disk paths first; Directory.GetDirectories throws on
            // a missing or inaccessible folder and callers catch it.
            PathParam = GetFileRealFullPath(PathParam);
            string[] stringArr = System.IO.Directory.GetDirectories(PathParam);
            DirectoryInfo[] diArr = new DirectoryInfo[stringArr.Length];
            for (int i = 0; i < diArr.Length; i++) {
                diArr[i] = new DirectoryInfo(stringArr[i]);
            }
            return diArr;
        }

        private void ShowFileSystemEntries(TreeNode NodeParam) {
            MyMessageBox MesBox = null;
            string NodeFullPath = TranslateTreeNodeToFilePath(NodeParam);
            try {
                // The text box shows the display path, and it is set before the empty-path check
                // so the computer root still shows its label.
                txtSelectedFullPath.Text = NodeParam.FullPath;
                if (NodeFullPath == "") {
                    return;
                }
                // Entries are fetched before the list is cleared, so a failed read leaves the old
                // rows in place.
                string[] Arr = MyGetFileSystemEntries(NodeFullPath);
                filesList.Items.Clear();
                m_ListOriginalLvwImageIndex.Clear();
                for (int i = 0; i < Arr.Length; i++) {
                    // i indexes Arr and m_ListDirectoryInfo in step; skipped hidden or system
                    // entries mean list row numbers can fall behind i.
                    if (m_ListDirectoryInfo[i].Attributes.ToString().Contains(FileAttributes.Hidden.ToString()) == false
                        && m_ListDirectoryInfo[i].Attributes.ToString().Contains(FileAttributes.System.ToString()) == false
                        ) {
                            // The first column holds only the icon; the name goes to SubItems[1],
                            // which the selection and double-click handlers read, and the kind to
                            // SubItems[2].
                            ListViewItem lvi = new ListViewItem("", -1);
                            lvi.SubItems.Add(Arr[i]);

                            
                            // Every entry is wrapped as a DirectoryInfo, so Exists is true only
                            // for real folders and files fall to the else branch.
                            if (m_ListDirectoryInfo[i].Exists) {
                                lvi.SubItems.Add("Directory");
                                lvi.ImageIndex = 0;
                                // m_ListOriginalLvwImageIndex gets one icon index per added row,
                                // in row order.
                                m_ListOriginalLvwImageIndex.Add(0);
                            } else {
                                FileInfo aFileInfo = new FileInfo(m_ListDirectoryInfo[i].FullName);
                                // The extension test uses ordinary string equality, so only ".zc"
                                // in lower case gets icon 1; every other file gets icon 2.
                                if (aFileInfo.Exists && aFileInfo.Extension == ".zc") {
                                    lvi.SubItems.Add("File");
                                    lvi.ImageIndex = 1; 
                                    m_ListOriginalLvwImageIndex.Add(1);
                                } else {
                                    lvi.SubItems.Add("File");
                                    lvi.ImageIndex = 2;
                                    m_ListOriginalLvwImageIndex.Add(2);
                                }

                            }
                            filesList.Items.Add(lvi);
                    }
                }
            } catch (Exception ex) {
                using (MesBox = new MyMessageBox()) {
                    MesBox.Show(ex.Message, "", ButtonType.OK, m_LanguageType);
                }
                // Reselecting the cached node fires AfterSelect again, which lists that node's
                // folder in place of the failed one.
                directoryTree.SelectedNode = m_CachedTreeNode;
                directoryTree.Focus();
            }
        }

        private string[] MyGetFileSystemEntries(string PathParam) {
            // The list is cleared first, so if reading throws it stays empty rather than holding
            // the previous folder.
            m_ListDirectoryInfo.Clear();
            PathParam = GetFileRealFullPath(PathParam);
            System.IO.DirectoryInfo[] directoryArr;
            int Lenth;
            string[] stringArr;
            // Files and folders come back in one array in the order the file system returns them.
            string[] tempStringArr = System.IO.Directory.GetFileSystemEntries(PathParam);
            Lenth = tempStringArr.Length;
            directoryArr = new DirectoryInfo[Lenth];
            stringArr = new String[Lenth];
            for (int i = 0; i < directoryArr.Length; i++) {
                // Wrapping files in DirectoryInfo still gives their Name; Exists on it later tells
                // folders from files.
                directoryArr[i] = new DirectoryInfo(tempStringArr[i]);
                stringArr[i] = directoryArr[i].Name;
                m_ListDirectoryInfo.Add(directoryArr[i]);
            }
            return stringArr;
        }

        private void OnFilesListColumnClick(object Sender, System.Windows.Forms.ColumnClickEventArgs e) {
            // Clicking the same column alternates the flag passed to the comparer: a first click
            // on column 2 passes true and stores false, the next passes false and stores true, the
            // third passes true again.
            if (m_FileLvwSortColumnIndex == e.Column) {
                this.filesList.ListViewItemSorter = new ListViewItemComparer(e.Column, m_FileLvwShowOrderFlag);
                m_FileLvwShowOrderFlag = ! m_FileLvwShowOrderFlag;
            } else {
                this.filesList.ListViewItemSorter = new ListViewItemComparer(e.Column, true);
                // A new column always starts with true, and the stored false is what its next
                // click will pass.
                m_FileLvwShowOrderFlag = false;
                m_FileLvwSortColumnIndex = e.Column;
            }
        }

        private void OnFilesListItemSelectionChanged(object sender, System.Windows.Forms.ListViewItemSelectionChangedEventArgs e) {
            // Selection-change events repeat for the same row, e.g. on select and deselect; the
            // index check loads each row's file only once.
            if (m_FileLvwSelectIndex != e.ItemIndex) {
                PTMDataItem ptmDataItem;
                PTMConfigItem ptmConfigItem;
                string strFilePath;

                m_FileLvwSelectIndex = e.ItemIndex;
                // Rows whose name does not end in ".zc" are shown as folder information by name
                // rather than parsed.
                if (filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text.EndsWith(".zc") == false) {
                    ShowCurrentProAndHoleNumber(filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text); // 显示选择的文件夹信息
                } else {
                    // The disk path comes from the selected tree node plus the row name; for a
                    // drive root such as "D:\" this yields "D:\\x.zc", which the next line
                    // collapses to "D:\x.zc".
                    strFilePath = GetFileRealFullPath(TranslateNodeTextToFilePath("NullPtrParam")) + "\\" + filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text;
                    strFilePath = strFilePath.Replace("\\\\", "\\");
                    // Only the exact name "Config.zc" is read as configuration; every other ".zc"
                    // file is read as measurement data.
                    if (filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text == "Config.zc") {
                        ptmConfigItem = LoadFileToPTMConfigItem(strFilePath);
                        if (ptmConfigItem.m_IsDataDamaged) {
                            MessageBox.Show(filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text + " Is Damaged~!!!", "Error");
                        } else {
                            txtStartDepth.Text = ptmConfigItem.m_Start_Depth_String;
                            txtEndDepth.Text = ptmConfigItem.m_End_Depth_String;
                            txtMeasureSpacing.Text = ptmConfigItem.m_Spacing_String;
                            txtMeasureUnit.Text = ptmConfigItem.m_Unit;
                            txtSensorNumber.Text = ptmConfigItem.m_SensorNumber;
                            txtMeasureOperator.Text = ptmConfigItem.m_Operator;

                            // Runs only after all six fields are filled from the parsed item.
                            RefreshMeasureDepth();
                        }
                    } else {
                        ptmDataItem = LoadFileToPTMDataItem(strFilePath);
                        if (ptmDataItem.m_IsDataDamaged) {
                            MessageBox.Show(filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text + " Is Damaged~!!!", "Error");
                        } else {
                            txtStartDepth.Text = ptmDataItem.m_Start_Depth_String;
                            txtEndDepth.Text = ptmDataItem.m_End_Depth_String;
                            txtMeasureSpacing.Text = ptmDataItem.m_Spacing_String;
                            txtMeasureUnit.Text = ptmDataItem.m_Unit;
                            txtSensorNumber.Text = ptmDataItem.m_SensorNumber;
                            txtMeasureOperator.Text = ptmDataItem.m_Operator;

                            RefreshMeasureDepth();
                        }
                    }
                }
            }
        }

        private void OnFilesListDoubleClick(object sender, System.EventArgs e) {
            // Proceeds only when GetLvwSelectedItemIndexInListDirectoryInfo returns a non-negative
            // index.
            int index = GetLvwSelectedItemIndexInListDirectoryInfo();
            if (index >= 0) {
                // Expanding fires BeforeExpand, so ShowSubNode rebuilds the children before they
                // are searched by name.
                m_SelectedTreeNode.Expand();
                int SelectedItemIndex;
                for (SelectedItemIndex = 0; SelectedItemIndex < m_SelectedTreeNode.Nodes.Count; SelectedItemIndex++) {
                    if (filesList.Items[m_FileLvwSelectIndex].SubItems[1].Text == m_SelectedTreeNode.Nodes[SelectedItemIndex].Text)
                        break;
                }
                // Only a folder row finds a matching child node; for a file row the loop runs out
                // and only focus moves.
                if (SelectedItemIndex < m_SelectedTreeNode.Nodes.Count) {
                    directoryTree.SelectedNode = m_SelectedTreeNode.Nodes[SelectedItemIndex];
                }

                directoryTree.Focus();
                // Cleared so the next row selection in the list is treated as a change.
                m_FileLvwSelectIndex = -1;
            }
        }

        private void OnFilesListGotFocus(object sender, System.EventArgs e) {
            m_ControlFoucsType = ControlFoucsType.FilesListFocus;
        }

        private void OnBtnLastGradeClick(object sender, System.EventArgs e) {
            // Top-level nodes have no parent, so on them the button only moves focus to the tree.
            if (m_SelectedTreeNode.Parent != null) {
                directoryTree.SelectedNode = m_SelectedTreeNode.Parent;
            }
            directoryTree.Focus();
        }

        private void OnTXTSelectedFullPathEnter(object sender, System.EventArgs e) {
            string FullPath ;
            // On focus the box switches from the display path to the real disk path, e.g.
            // "D:\Logs"; the computer root gives "" and the text is left alone.
            FullPath = TranslateNodeTextToFilePath("NullPtrParam");
            if (FullPath != "") {
                FullPath=GetFileRealFullPath(FullPath);
                txtSelectedFullPath.Text = FullPath;
            }
        }

        private void OnTXTSelectedFullPathLeave(object sender, System.EventArgs e) {
            // Leaving restores the display path and resets the flag, so the next mouse down
            // selects all text again.
            txtSelectedFullPath.Text = m_SelectedTreeNode.FullPath;
            m_HasTXTSelectedFullPathClicked = false;
        }

        private void OnTXTSelectedFullPathMouseDown(object sender, System.Windows.Forms.MouseEventArgs e) {
            // Only the first mouse down after entering selects everything; later clicks place the
            // caret normally.
            if (m_HasTXTSelectedFullPathClicked == false){
                txtSelectedFullPath.SelectAll();
                m_HasTXTSelectedFullPathClicked = true;
            }
        }

        /// <summary>
        /// Returns "" for the computer root, the real Documents path for the Documents node itself,
        /// and otherwise FullPath in display form, e.g. "&lt;computer label&gt;\Data(D:)\Logs",
        /// which still needs GetFileRealFullPath.
        /// </summary>
        private string TranslateTreeNodeToFilePath(TreeNode NodeParam) {

            MainFrameLanguage mainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
            string strMyComputer = mainFrameLanguage.m_DirectoryTree_MyComputer;
            string strMyDocuments = mainFrameLanguage.m_DirectoryTree_MyDocuments;

            string NodeFullPath; // 树选择结点的全路径
            if ((NodeParam.Tag.ToString() == strMyComputer) || (NodeParam.Text.ToString() == strMyComputer)) {
                return "";
            } else {
                if (NodeParam.Text.ToString() == strMyDocuments) {
                    NodeFullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
                } else {
                    NodeFullPath = NodeParam.FullPath;
                }

                return NodeFullPath;
            }
        }

        private string TranslateNodeTextToFilePath(string PathParam) {

            MainFrameLanguage mainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
            string strMyComputer = mainFrameLanguage.m_DirectoryTree_MyComputer;
            string strMyDocuments = mainFrameLanguage.m_DirectoryTree_MyDocuments;

            // Works on m_SelectedTreeNode rather than the argument, and returns "" when nothing
            // has been selected yet or the computer root is selected.
            if (m_SelectedTreeNode == null){
                return "";
            }
            string NodeFullPath; // 树选择结点的全路径
            if ((m_SelectedTreeNode.Tag.ToString() == strMyComputer) || (m_SelectedTreeNode.Text.ToString() == strMyComputer )) {
                return "";
            }
            if (m_SelectedTreeNode.Text.ToString() == strMyDocuments) {
                NodeFullPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

            } else {
                NodeFullPath = m_SelectedTreeNode.FullPath;
            }

            return NodeFullPath;
        }

        /// <summary>
        /// 将结点属性文件转换回本机文件系统中文件夹真实的全路径
        /// </summary>
        /// <param name="PathParam"></param>
        /// <returns></returns>
        private string GetFileRealFullPath(string PathParam) {
            // Trace for "<computer label>\Data(D:)\Logs": the prefix is removed, "Data(D:)"
            // matches a drive display name and becomes "D:\", giving "D:\\Logs", and the doubled
            // separator is collapsed to "D:\Logs".
            MainFrameLanguage mainFrameLanguage = m_SystemLanguage.m_MainFrameLanguage;
            string strMyComputer = mainFrameLanguage.m_DirectoryTree_MyComputer;
            string strMyDocuments = mainFrameLanguage.m_DirectoryTree_MyDocuments;

            //将*Computer 串替换为""
            PathParam = PathParam.Replace(strMyComputer + "\\", "");

            // A path whose first segment matches no display name, such as an already real
            // "D:\Logs", passes through this loop unchanged.
            for (int i = 0; i < m_ListDriverFullName.Count;i++ ) {
                //逻辑盘符列表中的字符串逐个与路径Param中字符串 0标号之前的部分比较，如果相等
                //则把该字符串替换了放到盘符列表中的名称
                if (PathParam.Split('\\')[0] == m_ListDriverFullName[i]) {
                    PathParam = PathParam.Replace(m_ListDriverFullName[i], m_ListDriverPathName[i]);
                    if (PathParam.Contains(m_ListDriverPathName[i] + "\\")) {
                        PathParam = PathParam.Replace(m_ListDriverPathName[i] + "\\", m_ListDriverPathName[i]);
                    }
                    break;
                }
            }

            // Only paths starting with the Documents label are rewritten, e.g. "<documents
            // label>\Data" becomes the real Documents folder plus "\Data"; the bare label becomes
            // the folder itself.
            if (PathParam.Split('\\')[0] == strMyDocuments) {
                // 当路径参数以“我的文档”开始时,做替换处理：将路径参数的前部分"我的文档"替换为真实的路径
                string[] stringArr;
                stringArr = PathParam.Split('\\');

                stringArr[0] = Environment.GetFolderPath(Environment.SpecialFolder.Personal);

                PathParam = "";
                // Segments are rejoined with a single separator between them, none before the
                // first.
                for (int i = 0; i < stringArr.Length; i++) {
                    if (PathParam != "") {
                        PathParam = PathParam + "\\";
                    }
                    PathParam = PathParam + stringArr[i]; 
                }
            }
            return PathParam;
        }

        private void OnbtnSaveDataDirSelectClick(object sender, System.EventArgs e) {
            string strDescription;
            // Any language other than English and simplified Chinese falls back to the Chinese
            // prompt.
            if (m_LanguageType == LanguageType.English) {
                strDescription = "Select A Folder...";
            } else if (m_LanguageType == LanguageType.SimpleChinese) {
                strDescription = "选择一个文件夹";
            } else {
                strDescription = "选择一个文件夹";
            }
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            // The dialog opens at the current export folder, and a new choice is saved at once
            // through SaveExportSetting.
            fbd.SelectedPath = txtSaveDataDir.Text;
            fbd.Description = strDescription;
            if (fbd.ShowDialog() == DialogResult.OK) {
                txtSaveDataDir.Text = fbd.SelectedPath;
                SaveExportSetting();
            }
        }

        private void OnbtnExportFileEnter(object sender, System.EventArgs e) {

        }

        private void OnbtnExportFileClick(object sender, System.EventArgs e) {
            string[] SelectedFileFullPath = GetSelectedFileFullPath();
            // Nothing happens when no entries are selected.
            if (SelectedFileFullPath.Length > 0) {
                SaveExportSetting();
                // 操作状态条
                toolStripProgressBar1.Visible = true;
                // The bar starts at Maximum 1 and Value 0; ExportFiles raises both by one per
                // exported file, so Value stays one short of Maximum until the step below.
                toolStripProgressBar1.Maximum = 1;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileExport_Running;
                // Repaints the status strip before the export, which runs on the UI thread.
                this.Refresh();

                ExportFiles(SelectedFileFullPath); // 导出选择的文件

                // 操作状态条
                if (toolStripProgressBar1.Value < toolStripProgressBar1.Maximum) {
                    toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileExport_Completed;
                    // Stopping before Start restarts the timer's interval from now even if it was
                    // already running.
                    if (Timer_RestStatusStrip.Enabled) {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                }

                // Focus returns to whichever pane had it when the button was pressed.
                if (m_ControlFoucsType == ControlFoucsType.FilesListFocus) {
                    filesList.Focus();
                } else {
                    directoryTree.Focus();
                } 
            }
        }

        private void OnbtnDeleteFileClick(object sender, System.EventArgs e) {
            MyMessageBox MesBox = null;
            string strConfirmMessage;
            bool IsDeleteConfirmed;

            string[] SelectedFileFullPath = GetSelectedFileFullPath();
            int Length = SelectedFileFullPath.Length;
            if (Length > 0) {
                strConfirmMessage = m_SystemLanguage.m_MainFrameLanguage.m_Data_BeenChosen;
                for (int i = 0; i < SelectedFileFullPath.Length; i++) {
                    // The confirmation lists every selected path on its own line.
                    strConfirmMessage = strConfirmMessage + SelectedFileFullPath[i] + "\r\n";
                }
                strConfirmMessage = strConfirmMessage + "\r\n" + m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteConfirm;
                using (MesBox = new MyMessageBox()) {
                    // Deletion proceeds only when MyMessageBox.Show returns DialogResult.Yes.
                    IsDeleteConfirmed = MesBox.Show(strConfirmMessage, 
                        m_SystemLanguage.m_MainFrameLanguage.m_Data_DeleteTitle,
                        ButtonType.OKCancel, 
                        m_LanguageType) == DialogResult.Yes;
                }
                if (IsDeleteConfirmed == false) {
                    return;
                }

                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Maximum = 1;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileDelete_Running;
                this.Refresh();

                DeleteFiles(SelectedFileFullPath);


                // Whatever DeleteFiles did to the bar, it is filled here if still below Maximum.
                if (toolStripProgressBar1.Value < toolStripProgressBar1.Maximum) {
                    toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileDelete_Completed;
                    if (Timer_RestStatusStrip.Enabled) {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                }

                // With the list focused, the list is reloaded and the tree node is collapsed and
                // expanded so BeforeExpand rebuilds its children from disk.
                if (m_ControlFoucsType == ControlFoucsType.FilesListFocus) {
                    ShowFileSystemEntries(m_SelectedTreeNode); // 刷新显示文件结点下的所有文件
                    TreeNode aTreeNode = directoryTree.SelectedNode;
                    aTreeNode.Collapse();
                    aTreeNode.Expand();
                    m_SelectedTreeNode = directoryTree.SelectedNode;

                    if (filesList.Items.Count > 0) {
                        // Selects the last remaining row so keyboard work can continue in the
                        // list.
                        filesList.Items[filesList.Items.Count - 1].Selected = true;
                        filesList.Focus();
                    } else {
                        directoryTree.Focus();
                    }
                } else {
                    // With the tree focused, selection moves to the parent and ShowSubNode
                    // rebuilds the parent's children so the tree matches disk.
                    if (m_SelectedTreeNode.Parent != null) {
                        directoryTree.SelectedNode = m_SelectedTreeNode.Parent; // 切换到父结点
                        m_SelectedTreeNode = directoryTree.SelectedNode;
                        ShowSubNode(directoryTree.SelectedNode);
                    }

                    directoryTree.Focus();
                }
            }
        }

        private void OnbtnExportFileConditionClick(object sender, System.EventArgs e) {
            // The whole selected folder is exported through ExportFilesByDate; the computer root
            // gives "" and nothing runs.
            string FileFullPath = TranslateNodeTextToFilePath("NullPtrParam");
            if (FileFullPath != "") {
                SaveExportSetting();
                string[] TempStringArr = new String[1];
                string FilePath;
                FilePath = GetFileRealFullPath(FileFullPath);
                // Collapses the doubled separator that a drive root produces, e.g. "D:\\Logs" to
                // "D:\Logs".
                FilePath = FilePath.Replace("\\\\", "\\");
                TempStringArr[0] = FilePath;


                toolStripProgressBar1.Visible = true;
                toolStripProgressBar1.Maximum = 1;
                toolStripProgressBar1.Value = 0;
                toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileExport_Running;
                this.Refresh();

                ExportFilesByDate(TempStringArr);


                if (toolStripProgressBar1.Value < toolStripProgressBar1.Maximum) {
                    toolStripProgressBar1.Value = toolStripProgressBar1.Maximum;
                    toolStripStatusLabel1.Text = m_SystemLanguage.m_MainFrameLanguage.m_FileExport_Completed;
                    if (Timer_RestStatusStrip.Enabled) {
                        Timer_RestStatusStrip.Stop();
                    }
                    Timer_RestStatusStrip.Start();
                }
            }
        }

        private void ExportFiles(FileInfo FileParam) {
            PTMDataItem ptmDataItem;
            
            List<string> ptmDataStringList = new List<string>();
            
            string SaveDataDir;
            string FoldPath;
            string FileName;
            string FilePathName = "";
            try {
                StreamReader myStreamReader = new StreamReader(FileParam.FullName);
                try {
                    // Peek returns -1 at end of stream, so every line of the file is read.
                    while (myStreamReader.Peek() >= 0) {
                        ptmDataStringList.Add(myStreamReader.ReadLine());
                    }
                } finally {
                    if (myStreamReader != null){
                        myStreamReader.Dispose();
                    }
                }

                ptmDataItem = new PTMDataItem();
                ptmDataItem.LoadData(ptmDataStringList);
                // A damaged item stops the export of this file before any folder or output file is
                // touched.
                if (ptmDataItem.m_IsDataDamaged) {
                    MessageBox.Show("Cannot Read The File Which Is Damaged~!", "Error");
                    return;
                }

                // 构建保存文件的目录
                SaveDataDir = txtSaveDataDir.Text;
                string Dot = @"\";


                FoldPath = SaveDataDir + Dot + ptmDataItem.m_ProjectNumber + Dot + ptmDataItem.m_HoleNumber;
                FileName = FileParam.Name;
                FilePathName = FoldPath + @"\" + FileName;

                if (!Directory.Exists(FoldPath)) {
                    Directory.CreateDirectory(FoldPath);
                }

                if (File.Exists(FilePathName)) {
                    File.Delete(FilePathName);
                }
                //开始导出数据

                using (StreamWriter myStreamWriter = new StreamWriter(SaveDataDir + Dot + ptmDataItem.m_ProjectNumber + Dot + ptmDataItem.m_HoleNumber + Dot + FileName)) {
                    // The first 12 lines are copied unchanged as the header; measurement lines
                    // start at index 12, so a file with fewer than 12 plus Count lines makes the
                    // indexing throw, which the catch reports.
                    for (int i = 0; i < 12; i++) {
                        myStreamWriter.WriteLine(ptmDataStringList[i]);
                    }
                    // With Count 3 the data lines are 12, 13, 14; ascending writes 12, 13, 14
                    // unless m_IsDataReSort is set, in which case it writes 14, 13, 12.
                    if (rtnAscendingSort.Checked == true) { // 按照正序输出数据

                        for (int i = 0; i < ptmDataItem.m_List_PTMMeasureData.Count; i++) {
                            if (ptmDataItem.m_IsDataReSort) {
                                myStreamWriter.WriteLine(ptmDataStringList[ptmDataItem.m_List_PTMMeasureData.Count + 12 - i - 1]);
                            } else {
                                myStreamWriter.WriteLine(ptmDataStringList[i + 12]);
                            }
                        }
                    } else { // 按照逆序输出数据
                        // Descending with Count 3 writes 14, 13, 12 (i runs 1 to 3 over 15 - i),
                        // or 12, 13, 14 when m_IsDataReSort is set, so the flag reverses either
                        // direction.
                        for (int i = 1; i <= ptmDataItem.m_List_PTMMeasureData.Count; i++) {
                            if (ptmDataItem.m_IsDataReSort == false) {
                                myStreamWriter.WriteLine(ptmDataStringList[ptmDataItem.m_List_PTMMeasureData.Count + 12 - i]);
                            } else {
                                myStreamWriter.WriteLine(ptmDataStringList[(i - 1) + 12]);
                            }
                        }
                    }
                }
            } catch (Exception ex) {
                // Any failure, including IO errors, is reported with the full exception text and
                // the export of this one file ends there.
                MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
            }
        }

        private void ExportFiles(string[] ArrayPathParam) {
            for (int i = 0; i < ArrayPathParam.Length; i++) {
                // Config.zc and Licence.zc are skipped, other ".zc" files are exported, and all
                // other files are ignored.
                if (File.Exists(ArrayPathParam[i])) { // 如果是 文件
                    FileInfo tempFileInfo = new FileInfo(ArrayPathParam[i]);
                    if (tempFileInfo.Name == "Config.zc") {
                        continue;
                    } else if (tempFileInfo.Name == "Licence.zc") {
                        continue;
                    } else if (tempFileInfo.Extension == ".zc") {
                        ExportFiles(tempFileInfo);
                        // Maximum and Value rise together, keeping Value one below Maximum for the
                        // caller to finish.
                        toolStripProgressBar1.Maximum = toolStripProgressBar1.Maximum + 1;
                        toolStripProgressBar1.Value = toolStripProgressBar1.Value + 1;
                    }

                    
                } else if (Directory.Exists(ArrayPathParam[i])) { // 如果选择的是文件夹
                    DirectoryInfo tempDirectoryInfo = new DirectoryInfo(ArrayPathParam[i]);
                    // Folders are walked recursively through their entries unless hidden or
                    // system; paths that are neither file nor folder are ignored.
                    if (tempDirectoryInfo.Attributes.ToString()
                        .Contains(FileAttributes.Hidden.ToString()) == false
                        && tempDirectoryInfo.Attributes.ToString()
                        .Contains(FileAttributes.System.ToString()) == false
                        ) {
                            ExportFiles(Directory.GetFileSystemEntries(ArrayPathParam[i]));
                    }
                }
            }
        }

        // A missing or unreadable file gives a damaged item
        private PTMDataItem LoadFileToPTMDataItem(string FilePathParam) {
            PTMDataItem ptmDataItem = new PTMDataItem();
            try {
                // Any exception from reading or LoadData also yields a damaged item, so callers
                // only need to check m_IsDataDamaged.
                ptmDataItem.LoadData(new List<string>(File.ReadAllLines(FilePathParam)));
            } catch (Exception) {
                ptmDataItem.m_IsDataDamaged = true;
            }
            return ptmDataItem;
        }

        // Config.zc: one "value = KEY" line each for START DEPTH, END DEPTH, SPACING, UNIT, SENSOR NO, OPERATOR
        private PTMConfigItem LoadFileToPTMConfigItem(string FilePathParam) {
            PTMConfigItem ptmConfigItem = new PTMConfigItem();
            try {
                foreach (string Line in File.ReadAllLines(FilePathParam)) {
                    // Lines whose key matches none of the six cases are ignored, and a repeated
                    // key keeps the last value; if the split gives fewer than two parts, indexing
                    // throws and the whole file counts as damaged.
                    string[] KeyValue = ptmConfigItem.GetDataFromString(Line, "=");
                    switch (KeyValue[1]) {
                        case "START DEPTH": ptmConfigItem.m_Start_Depth_String = KeyValue[0]; break;
                        case "END DEPTH": ptmConfigItem.m_End_Depth_String = KeyValue[0]; break;
                        case "SPACING": ptmConfigItem.m_Spacing_String = KeyValue[0]; break;
                        case "UNIT": ptmConfigItem.m_Unit = KeyValue[0]; break;
                        case "SENSOR NO": ptmConfigItem.m_SensorNumber = KeyValue[0]; break;
                        case "OPERATOR": ptmConfigItem.m_Operator = KeyValue[0]; break;
                    }
                }
                ptmConfigItem.CheckIsDataDamaged();
                if (!ptmConfigItem.m_IsDataDamaged) {
                    // Invariant culture makes "1.5" parse as 1.5 whatever the system's decimal
                    // separator; a value that fails to parse throws and marks the item damaged.
                    System.Globalization.CultureInfo Invariant = System.Globalization.CultureInfo.InvariantCulture;
                    ptmConfigItem.m_Start_Depth_Float = Convert.ToSingle(ptmConfigItem.m_Start_Depth_String, Invariant);
                    ptmConfigItem.m_End_Depth_Float = Convert.ToSingle(ptmConfigItem.m_End_Depth_String, Invariant);
                    ptmConfigItem.m_Spacing_Float = Convert.ToSingle(ptmConfigItem.m_Spacing_String, Invariant);
                }
            } catch (Exception) {
                ptmConfigItem.m_IsDataDamaged = true;
            }
            return ptmConfigItem;
        }

        private void DeleteFiles(List<DirectoryInfo> ListDirectoryInfoParam) {
            for (int i = 0; i < ListDirectoryInfoParam.Count; i++) {
                try {
                    // Only paths that exist as folders are deleted, recursively with all their
                    // contents; file paths are skipped.
                    if (Directory.Exists(ListDirectoryInfoParam[i].FullName)) {
                        Directory.Delete(ListDirectoryInfoParam[i].FullName, true);
                    }
                } catch (Exception ex) {
                    // Each failure is reported on its own and the loop continues with the next
                    // entry.
                    MessageBox.Show(string.Format("The process failed: {0}", ex.ToString()), "Error");
                }
            }
        }
    }
}
