namespace PortableTiltMeter
{
    partial class MainFrame
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainFrame));
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("节点4");
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("节点1", new System.Windows.Forms.TreeNode[] {
            treeNode4});
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("节点5");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("节点2", new System.Windows.Forms.TreeNode[] {
            treeNode5});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("节点6");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("节点3", new System.Windows.Forms.TreeNode[] {
            treeNode6});
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("节点0", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3});
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuShortCut_Help = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShortCut_English = new System.Windows.Forms.ToolStripMenuItem();
            this.menuShortCut_Chinese = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.tls_DataTypeExplain = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.btnLastGrade = new System.Windows.Forms.Button();
            this.Label_FullPath = new System.Windows.Forms.Label();
            this.txtSelectedFullPath = new System.Windows.Forms.TextBox();
            this.groupBox_DirectoryTree = new System.Windows.Forms.GroupBox();
            this.directoryTree = new System.Windows.Forms.TreeView();
            this.directoryIcons = new System.Windows.Forms.ImageList(this.components);
            this.groupBox_FilesList = new System.Windows.Forms.GroupBox();
            this.filesList = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.filesIcons = new System.Windows.Forms.ImageList(this.components);
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeviceInform = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox_InforManagement = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_DataOperate = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_ConditionExport_tabpage1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel21 = new System.Windows.Forms.TableLayoutPanel();
            this.Label_dateTimePicker_BeginDate = new System.Windows.Forms.Label();
            this.Label_dateTimePicker_BeginTime = new System.Windows.Forms.Label();
            this.Label_dateTimePicker_EndDate = new System.Windows.Forms.Label();
            this.Label_dateTimePicker_EndTime = new System.Windows.Forms.Label();
            this.dateTimePicker_BeginDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_BeginTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndDate = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_EndTime = new System.Windows.Forms.DateTimePicker();
            this.btnExportFileCondition = new System.Windows.Forms.Button();
            this.groupBox_BasicOperation_tabpage1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel22 = new System.Windows.Forms.TableLayoutPanel();
            this.btnDeleteAllFile = new System.Windows.Forms.Button();
            this.btnExportFile = new System.Windows.Forms.Button();
            this.btnDeleteFile = new System.Windows.Forms.Button();
            this.label_targetDirectory = new System.Windows.Forms.Label();
            this.label_ExportOrder = new System.Windows.Forms.Label();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.txtSaveDataDir = new System.Windows.Forms.TextBox();
            this.btnSaveDataDirSelect = new System.Windows.Forms.Button();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.rtnAscendingSort = new System.Windows.Forms.RadioButton();
            this.rtnDescendingSort = new System.Windows.Forms.RadioButton();
            this.groupBox_ProInforManage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.label_ProjectNumber_Start = new System.Windows.Forms.Label();
            this.label_ProjectCount = new System.Windows.Forms.Label();
            this.txtProjectNumber_Start = new System.Windows.Forms.TextBox();
            this.txtProjectCount = new System.Windows.Forms.TextBox();
            this.btnAddProject = new System.Windows.Forms.Button();
            this.btnDeleteProject = new System.Windows.Forms.Button();
            this.label_ProjectNumber_Current = new System.Windows.Forms.Label();
            this.txtProjectNumber_Current = new System.Windows.Forms.TextBox();
            this.groupBox_HoleInforManage = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label_HoleNumber_Current = new System.Windows.Forms.Label();
            this.label_HoleNumber_Start = new System.Windows.Forms.Label();
            this.label_HoleCount = new System.Windows.Forms.Label();
            this.txtHoleNumber_Current = new System.Windows.Forms.TextBox();
            this.txtHoleNumber_Start = new System.Windows.Forms.TextBox();
            this.btnAddHole = new System.Windows.Forms.Button();
            this.btnDeleteHole = new System.Windows.Forms.Button();
            this.txtHoleCount = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.label_StartDepth = new System.Windows.Forms.Label();
            this.label_EndDepth = new System.Windows.Forms.Label();
            this.label_MeasureDepth = new System.Windows.Forms.Label();
            this.label_MeasureSpacing = new System.Windows.Forms.Label();
            this.txtStartDepth = new System.Windows.Forms.TextBox();
            this.txtEndDepth = new System.Windows.Forms.TextBox();
            this.btnModifyHole = new System.Windows.Forms.Button();
            this.txtMeasureDepth = new System.Windows.Forms.TextBox();
            this.txtMeasureSpacing = new System.Windows.Forms.TextBox();
            this.label_MeasureUnit = new System.Windows.Forms.Label();
            this.label_SensorNumber = new System.Windows.Forms.Label();
            this.label_MeasureOperator = new System.Windows.Forms.Label();
            this.txtSensorNumber = new System.Windows.Forms.TextBox();
            this.txtMeasureOperator = new System.Windows.Forms.TextBox();
            this.txtMeasureUnit = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tlp_ZoomIplox_X = new System.Windows.Forms.TableLayoutPanel();
            this.label_X_Min_X = new System.Windows.Forms.Label();
            this.label_X_Span_X = new System.Windows.Forms.Label();
            this.label_X_Min_Y = new System.Windows.Forms.Label();
            this.label_X_Span_Y = new System.Windows.Forms.Label();
            this.btnSetUserRangeToIplox_X = new System.Windows.Forms.Button();
            this.btnSetIplox_X_AutoZoom = new System.Windows.Forms.Button();
            this.NumUDMinX_X = new System.Windows.Forms.NumericUpDown();
            this.NumUDSpanX_X = new System.Windows.Forms.NumericUpDown();
            this.NumUDMinX_Y = new System.Windows.Forms.NumericUpDown();
            this.NumUDSpanX_Y = new System.Windows.Forms.NumericUpDown();
            this.axiPlotX_Y = new AxiPlotLibrary.AxiPlotX();
            this.axiPlotX_X = new AxiPlotLibrary.AxiPlotX();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox_DataOperation_tabpage2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.cbBStandardList = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CMenuItemAddBaseLine = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuItemDeleteBaseLine = new System.Windows.Forms.ToolStripMenuItem();
            this.CMenuItemClearBaseLine = new System.Windows.Forms.ToolStripMenuItem();
            this.btnSetStandardLine = new System.Windows.Forms.Button();
            this.btnSwitchButton = new System.Windows.Forms.Button();
            this.label_StandardLineInfor = new System.Windows.Forms.Label();
            this.label_StandardLineChoose = new System.Windows.Forms.Label();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.label_StartDepth_StandardLine = new System.Windows.Forms.Label();
            this.label_StartDepth_Standard = new System.Windows.Forms.Label();
            this.label_MeasureSpacing_StandardLine = new System.Windows.Forms.Label();
            this.label_MeasureSpacing_Standard = new System.Windows.Forms.Label();
            this.label_EndDepth_StandardLine = new System.Windows.Forms.Label();
            this.label_EndDepth_Standard = new System.Windows.Forms.Label();
            this.label_FileName_StandardLine = new System.Windows.Forms.Label();
            this.label_FileName_Standard = new System.Windows.Forms.Label();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.btnImportData = new System.Windows.Forms.Button();
            this.btnClearData = new System.Windows.Forms.Button();
            this.btnSaveAsExcel = new System.Windows.Forms.Button();
            this.groupBox_FileList_tabpage2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel23 = new System.Windows.Forms.TableLayoutPanel();
            this.FileLvw_ImportData = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.tableLayoutPanel24 = new System.Windows.Forms.TableLayoutPanel();
            this.chkSelectAll = new System.Windows.Forms.CheckBox();
            this.chkSelectNone = new System.Windows.Forms.CheckBox();
            this.groupBox_DataInfor_Seclected_tabpage2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.label_ProjectNumber_Selected = new System.Windows.Forms.Label();
            this.label_HoleNumber_Selected = new System.Windows.Forms.Label();
            this.label_StartDepth_Selected = new System.Windows.Forms.Label();
            this.label_EndDepth_Selected = new System.Windows.Forms.Label();
            this.label_MeasureSpacing_Selected = new System.Windows.Forms.Label();
            this.txtProjectNumber_Selected = new System.Windows.Forms.TextBox();
            this.txtHoleNumber_Selected = new System.Windows.Forms.TextBox();
            this.txtStartDepth_Selected = new System.Windows.Forms.TextBox();
            this.txtEndDepth_Selected = new System.Windows.Forms.TextBox();
            this.txtMeasureSpacing_Selected = new System.Windows.Forms.TextBox();
            this.groupBox__DetailsData_tabpage2 = new System.Windows.Forms.GroupBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.groupBox_Analysis_tabpage2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.label_ShowDataType = new System.Windows.Forms.Label();
            this.cbBShowDataType = new System.Windows.Forms.ComboBox();
            this.label_CalculationOrder = new System.Windows.Forms.Label();
            this.cbBCalculationOrder = new System.Windows.Forms.ComboBox();
            this.tlp_ZoomIplox_Y = new System.Windows.Forms.TableLayoutPanel();
            this.label_Y_Min_X = new System.Windows.Forms.Label();
            this.label_Y_Span_X = new System.Windows.Forms.Label();
            this.label_Y_Min_Y = new System.Windows.Forms.Label();
            this.label_Y_Span_Y = new System.Windows.Forms.Label();
            this.btnSetUserRangeToIplox_Y = new System.Windows.Forms.Button();
            this.btnSetIplox_Y_AutoZoom = new System.Windows.Forms.Button();
            this.NumUDMinY_X = new System.Windows.Forms.NumericUpDown();
            this.NumUDSpanY_X = new System.Windows.Forms.NumericUpDown();
            this.NumUDMinY_Y = new System.Windows.Forms.NumericUpDown();
            this.NumUDSpanY_Y = new System.Windows.Forms.NumericUpDown();
            this.label_Splitter = new System.Windows.Forms.Label();
            this.Timer_RestStatusStrip = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox_DirectoryTree.SuspendLayout();
            this.groupBox_FilesList.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_InforManagement.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox_DataOperate.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.groupBox_ConditionExport_tabpage1.SuspendLayout();
            this.tableLayoutPanel21.SuspendLayout();
            this.groupBox_BasicOperation_tabpage1.SuspendLayout();
            this.tableLayoutPanel22.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupBox_ProInforManage.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.groupBox_HoleInforManage.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.tlp_ZoomIplox_X.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinX_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanX_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinX_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanX_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX_X)).BeginInit();
            this.tableLayoutPanel6.SuspendLayout();
            this.groupBox_DataOperation_tabpage2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.groupBox_FileList_tabpage2.SuspendLayout();
            this.tableLayoutPanel23.SuspendLayout();
            this.tableLayoutPanel24.SuspendLayout();
            this.groupBox_DataInfor_Seclected_tabpage2.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox__DetailsData_tabpage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.groupBox_Analysis_tabpage2.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            this.tlp_ZoomIplox_Y.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinY_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanY_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinY_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanY_Y)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuShortCut_Help,
            this.menuShortCut_English,
            this.menuShortCut_Chinese});
            this.menuStrip1.Location = new System.Drawing.Point(0, 3);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1009, 27);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuShortCut_Help
            // 
            this.menuShortCut_Help.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuShortCut_Help.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.menuShortCut_Help.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.menuShortCut_Help.Name = "menuShortCut_Help";
            this.menuShortCut_Help.Size = new System.Drawing.Size(49, 23);
            this.menuShortCut_Help.Text = "Help";
            // 
            // menuShortCut_English
            // 
            this.menuShortCut_English.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuShortCut_English.AutoSize = false;
            this.menuShortCut_English.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.menuShortCut_English.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.menuShortCut_English.Margin = new System.Windows.Forms.Padding(2, 0, 8, 0);
            this.menuShortCut_English.Name = "menuShortCut_English";
            this.menuShortCut_English.Padding = new System.Windows.Forms.Padding(0);
            this.menuShortCut_English.Size = new System.Drawing.Size(55, 23);
            this.menuShortCut_English.Text = "English";
            // 
            // menuShortCut_Chinese
            // 
            this.menuShortCut_Chinese.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.menuShortCut_Chinese.AutoSize = false;
            this.menuShortCut_Chinese.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.menuShortCut_Chinese.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.menuShortCut_Chinese.Margin = new System.Windows.Forms.Padding(9, 0, 6, 0);
            this.menuShortCut_Chinese.Name = "menuShortCut_Chinese";
            this.menuShortCut_Chinese.Padding = new System.Windows.Forms.Padding(0);
            this.menuShortCut_Chinese.Size = new System.Drawing.Size(58, 23);
            this.menuShortCut_Chinese.Text = "中文简体";
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.tls_DataTypeExplain,
            this.toolStripProgressBar1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 839);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1009, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Microsoft YaHei UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.toolStripStatusLabel1.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(140, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // tls_DataTypeExplain
            // 
            this.tls_DataTypeExplain.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.tls_DataTypeExplain.Margin = new System.Windows.Forms.Padding(3, 3, 0, 2);
            this.tls_DataTypeExplain.Name = "tls_DataTypeExplain";
            this.tls_DataTypeExplain.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tls_DataTypeExplain.Size = new System.Drawing.Size(851, 17);
            this.tls_DataTypeExplain.Spring = true;
            this.tls_DataTypeExplain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.AutoSize = false;
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            this.toolStripProgressBar1.Visible = false;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 30);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1009, 809);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel4);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1001, 783);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "设备交互";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 3;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 497F));
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_DirectoryTree, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.groupBox_FilesList, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel18, 2, 0);
            this.tableLayoutPanel4.Controls.Add(this.panel1, 2, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(995, 777);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 4;
            this.tableLayoutPanel4.SetColumnSpan(this.tableLayoutPanel5, 2);
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 187F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel5.Controls.Add(this.btnLastGrade, 3, 0);
            this.tableLayoutPanel5.Controls.Add(this.Label_FullPath, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.txtSelectedFullPath, 1, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Font = new System.Drawing.Font("微软雅黑", 10F);
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(492, 30);
            this.tableLayoutPanel5.TabIndex = 3;
            // 
            // btnLastGrade
            // 
            this.btnLastGrade.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.btnLastGrade.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnLastGrade.FlatAppearance.BorderSize = 0;
            this.btnLastGrade.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightSkyBlue;
            this.btnLastGrade.FlatAppearance.MouseOverBackColor = System.Drawing.Color.LightBlue;
            this.btnLastGrade.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLastGrade.Image = ((System.Drawing.Image)(resources.GetObject("btnLastGrade.Image")));
            this.btnLastGrade.Location = new System.Drawing.Point(465, 3);
            this.btnLastGrade.Name = "btnLastGrade";
            this.btnLastGrade.Size = new System.Drawing.Size(24, 24);
            this.btnLastGrade.TabIndex = 2;
            this.btnLastGrade.UseVisualStyleBackColor = true;
            // 
            // Label_FullPath
            // 
            this.Label_FullPath.AutoSize = true;
            this.Label_FullPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_FullPath.Location = new System.Drawing.Point(3, 0);
            this.Label_FullPath.Name = "Label_FullPath";
            this.Label_FullPath.Size = new System.Drawing.Size(54, 30);
            this.Label_FullPath.TabIndex = 0;
            this.Label_FullPath.Text = "路径：";
            this.Label_FullPath.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSelectedFullPath
            // 
            this.tableLayoutPanel5.SetColumnSpan(this.txtSelectedFullPath, 2);
            this.txtSelectedFullPath.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSelectedFullPath.Location = new System.Drawing.Point(63, 3);
            this.txtSelectedFullPath.Name = "txtSelectedFullPath";
            this.txtSelectedFullPath.ReadOnly = true;
            this.txtSelectedFullPath.Size = new System.Drawing.Size(396, 25);
            this.txtSelectedFullPath.TabIndex = 1;
            // 
            // groupBox_DirectoryTree
            // 
            this.groupBox_DirectoryTree.Controls.Add(this.directoryTree);
            this.groupBox_DirectoryTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DirectoryTree.Location = new System.Drawing.Point(3, 39);
            this.groupBox_DirectoryTree.Name = "groupBox_DirectoryTree";
            this.groupBox_DirectoryTree.Size = new System.Drawing.Size(243, 735);
            this.groupBox_DirectoryTree.TabIndex = 0;
            this.groupBox_DirectoryTree.TabStop = false;
            this.groupBox_DirectoryTree.Text = "目录列表";
            // 
            // directoryTree
            // 
            this.directoryTree.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.directoryTree.Dock = System.Windows.Forms.DockStyle.Fill;
            this.directoryTree.Font = new System.Drawing.Font("微软雅黑", 13F);
            this.directoryTree.HideSelection = false;
            this.directoryTree.ImageIndex = 1;
            this.directoryTree.ImageList = this.directoryIcons;
            this.directoryTree.Location = new System.Drawing.Point(3, 17);
            this.directoryTree.Name = "directoryTree";
            treeNode4.Name = "节点4";
            treeNode4.Text = "节点4";
            treeNode1.Name = "节点1";
            treeNode1.Text = "节点1";
            treeNode5.Name = "节点5";
            treeNode5.Text = "节点5";
            treeNode2.Name = "节点2";
            treeNode2.Text = "节点2";
            treeNode6.Name = "节点6";
            treeNode6.Text = "节点6";
            treeNode3.Name = "节点3";
            treeNode3.Text = "节点3";
            treeNode7.Name = "节点0";
            treeNode7.Text = "节点0";
            this.directoryTree.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode7});
            this.directoryTree.SelectedImageIndex = 2;
            this.directoryTree.Size = new System.Drawing.Size(237, 715);
            this.directoryTree.TabIndex = 0;
            // 
            // directoryIcons
            // 
            this.directoryIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("directoryIcons.ImageStream")));
            this.directoryIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.directoryIcons.Images.SetKeyName(0, "Computer.ico");
            this.directoryIcons.Images.SetKeyName(1, "ClosedFolder.ico");
            this.directoryIcons.Images.SetKeyName(2, "OpenFolder.ico");
            this.directoryIcons.Images.SetKeyName(3, "FixedDriver.ico");
            this.directoryIcons.Images.SetKeyName(4, "MyDocuments.ico");
            this.directoryIcons.Images.SetKeyName(5, "DVDDriver.ico");
            this.directoryIcons.Images.SetKeyName(6, "NetDriver.ico");
            this.directoryIcons.Images.SetKeyName(7, "RemovableDriver.ico");
            this.directoryIcons.Images.SetKeyName(8, "SystemDriver.ico");
            this.directoryIcons.Images.SetKeyName(9, "ComputerSelected.ico");
            this.directoryIcons.Images.SetKeyName(10, "FixedDriverSelected.ico");
            this.directoryIcons.Images.SetKeyName(11, "MyDocumentsSelected.ico");
            this.directoryIcons.Images.SetKeyName(12, "DVDDriverSelected.ico");
            this.directoryIcons.Images.SetKeyName(13, "NetDriverSelected.ico");
            this.directoryIcons.Images.SetKeyName(14, "RemovableDriverSelected.ico");
            this.directoryIcons.Images.SetKeyName(15, "SystemDriverSelected.ico");
            // 
            // groupBox_FilesList
            // 
            this.groupBox_FilesList.Controls.Add(this.filesList);
            this.groupBox_FilesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_FilesList.Location = new System.Drawing.Point(252, 39);
            this.groupBox_FilesList.Name = "groupBox_FilesList";
            this.groupBox_FilesList.Size = new System.Drawing.Size(243, 735);
            this.groupBox_FilesList.TabIndex = 1;
            this.groupBox_FilesList.TabStop = false;
            this.groupBox_FilesList.Text = "文件列表";
            // 
            // filesList
            // 
            this.filesList.Activation = System.Windows.Forms.ItemActivation.OneClick;
            this.filesList.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.filesList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4,
            this.columnHeader5});
            this.filesList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.filesList.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.filesList.FullRowSelect = true;
            this.filesList.GridLines = true;
            this.filesList.HideSelection = false;
            this.filesList.Location = new System.Drawing.Point(3, 17);
            this.filesList.Name = "filesList";
            this.filesList.Size = new System.Drawing.Size(237, 715);
            this.filesList.SmallImageList = this.filesIcons;
            this.filesList.TabIndex = 0;
            this.filesList.UseCompatibleStateImageBehavior = false;
            this.filesList.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 36;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "文件名";
            this.columnHeader4.Width = 200;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "类型";
            this.columnHeader5.Width = 88;
            // 
            // filesIcons
            // 
            this.filesIcons.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("filesIcons.ImageStream")));
            this.filesIcons.TransparentColor = System.Drawing.Color.Transparent;
            this.filesIcons.Images.SetKeyName(0, "ClosedFolder.ico");
            this.filesIcons.Images.SetKeyName(1, "app.ico");
            this.filesIcons.Images.SetKeyName(2, "File.ico");
            this.filesIcons.Images.SetKeyName(3, "ClosedFolder_Flat.ico");
            this.filesIcons.Images.SetKeyName(4, "LastGrade.ico");
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 5;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel18.Controls.Add(this.btnDeviceInform, 4, 0);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(498, 0);
            this.tableLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 1;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(497, 36);
            this.tableLayoutPanel18.TabIndex = 4;
            // 
            // btnDeviceInform
            // 
            this.btnDeviceInform.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnDeviceInform.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeviceInform.FlatAppearance.BorderSize = 0;
            this.btnDeviceInform.FlatAppearance.MouseOverBackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.btnDeviceInform.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeviceInform.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold);
            this.btnDeviceInform.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.btnDeviceInform.Location = new System.Drawing.Point(400, 0);
            this.btnDeviceInform.Margin = new System.Windows.Forms.Padding(0);
            this.btnDeviceInform.Name = "btnDeviceInform";
            this.btnDeviceInform.Size = new System.Drawing.Size(97, 36);
            this.btnDeviceInform.TabIndex = 0;
            this.btnDeviceInform.Text = "设备信息";
            this.btnDeviceInform.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.groupBox_InforManagement);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(498, 36);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(497, 741);
            this.panel1.TabIndex = 5;
            // 
            // groupBox_InforManagement
            // 
            this.groupBox_InforManagement.Controls.Add(this.tableLayoutPanel2);
            this.groupBox_InforManagement.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox_InforManagement.Location = new System.Drawing.Point(0, 0);
            this.groupBox_InforManagement.Name = "groupBox_InforManagement";
            this.groupBox_InforManagement.Size = new System.Drawing.Size(497, 735);
            this.groupBox_InforManagement.TabIndex = 3;
            this.groupBox_InforManagement.TabStop = false;
            this.groupBox_InforManagement.Text = "信息管理";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.groupBox_DataOperate, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.groupBox_ProInforManage, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.groupBox_HoleInforManage, 0, 2);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 4;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 248F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 117F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 348F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(491, 715);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // groupBox_DataOperate
            // 
            this.groupBox_DataOperate.Controls.Add(this.tableLayoutPanel8);
            this.groupBox_DataOperate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DataOperate.Location = new System.Drawing.Point(3, 3);
            this.groupBox_DataOperate.Name = "groupBox_DataOperate";
            this.groupBox_DataOperate.Size = new System.Drawing.Size(485, 242);
            this.groupBox_DataOperate.TabIndex = 0;
            this.groupBox_DataOperate.TabStop = false;
            this.groupBox_DataOperate.Text = "数据操作";
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Controls.Add(this.groupBox_ConditionExport_tabpage1, 0, 4);
            this.tableLayoutPanel8.Controls.Add(this.groupBox_BasicOperation_tabpage1, 0, 2);
            this.tableLayoutPanel8.Controls.Add(this.label_targetDirectory, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.label_ExportOrder, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel11, 1, 0);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel12, 1, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 5;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(479, 222);
            this.tableLayoutPanel8.TabIndex = 0;
            // 
            // groupBox_ConditionExport_tabpage1
            // 
            this.tableLayoutPanel8.SetColumnSpan(this.groupBox_ConditionExport_tabpage1, 3);
            this.groupBox_ConditionExport_tabpage1.Controls.Add(this.tableLayoutPanel21);
            this.groupBox_ConditionExport_tabpage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ConditionExport_tabpage1.Location = new System.Drawing.Point(3, 137);
            this.groupBox_ConditionExport_tabpage1.Name = "groupBox_ConditionExport_tabpage1";
            this.groupBox_ConditionExport_tabpage1.Size = new System.Drawing.Size(473, 82);
            this.groupBox_ConditionExport_tabpage1.TabIndex = 11;
            this.groupBox_ConditionExport_tabpage1.TabStop = false;
            this.groupBox_ConditionExport_tabpage1.Text = "条件导出";
            // 
            // tableLayoutPanel21
            // 
            this.tableLayoutPanel21.ColumnCount = 5;
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel21.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel21.Controls.Add(this.Label_dateTimePicker_BeginDate, 0, 0);
            this.tableLayoutPanel21.Controls.Add(this.Label_dateTimePicker_BeginTime, 2, 0);
            this.tableLayoutPanel21.Controls.Add(this.Label_dateTimePicker_EndDate, 0, 1);
            this.tableLayoutPanel21.Controls.Add(this.Label_dateTimePicker_EndTime, 2, 1);
            this.tableLayoutPanel21.Controls.Add(this.dateTimePicker_BeginDate, 1, 0);
            this.tableLayoutPanel21.Controls.Add(this.dateTimePicker_BeginTime, 3, 0);
            this.tableLayoutPanel21.Controls.Add(this.dateTimePicker_EndDate, 1, 1);
            this.tableLayoutPanel21.Controls.Add(this.dateTimePicker_EndTime, 3, 1);
            this.tableLayoutPanel21.Controls.Add(this.btnExportFileCondition, 4, 0);
            this.tableLayoutPanel21.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel21.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel21.Name = "tableLayoutPanel21";
            this.tableLayoutPanel21.RowCount = 3;
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel21.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel21.Size = new System.Drawing.Size(467, 62);
            this.tableLayoutPanel21.TabIndex = 0;
            // 
            // Label_dateTimePicker_BeginDate
            // 
            this.Label_dateTimePicker_BeginDate.AutoSize = true;
            this.Label_dateTimePicker_BeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_dateTimePicker_BeginDate.Location = new System.Drawing.Point(3, 0);
            this.Label_dateTimePicker_BeginDate.Name = "Label_dateTimePicker_BeginDate";
            this.Label_dateTimePicker_BeginDate.Size = new System.Drawing.Size(87, 30);
            this.Label_dateTimePicker_BeginDate.TabIndex = 0;
            this.Label_dateTimePicker_BeginDate.Text = "起始日期：";
            this.Label_dateTimePicker_BeginDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_dateTimePicker_BeginTime
            // 
            this.Label_dateTimePicker_BeginTime.AutoSize = true;
            this.Label_dateTimePicker_BeginTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_dateTimePicker_BeginTime.Location = new System.Drawing.Point(189, 0);
            this.Label_dateTimePicker_BeginTime.Name = "Label_dateTimePicker_BeginTime";
            this.Label_dateTimePicker_BeginTime.Size = new System.Drawing.Size(87, 30);
            this.Label_dateTimePicker_BeginTime.TabIndex = 1;
            this.Label_dateTimePicker_BeginTime.Text = "起始时间：";
            this.Label_dateTimePicker_BeginTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_dateTimePicker_EndDate
            // 
            this.Label_dateTimePicker_EndDate.AutoSize = true;
            this.Label_dateTimePicker_EndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_dateTimePicker_EndDate.Location = new System.Drawing.Point(3, 30);
            this.Label_dateTimePicker_EndDate.Name = "Label_dateTimePicker_EndDate";
            this.Label_dateTimePicker_EndDate.Size = new System.Drawing.Size(87, 30);
            this.Label_dateTimePicker_EndDate.TabIndex = 2;
            this.Label_dateTimePicker_EndDate.Text = "结束日期：";
            this.Label_dateTimePicker_EndDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Label_dateTimePicker_EndTime
            // 
            this.Label_dateTimePicker_EndTime.AutoSize = true;
            this.Label_dateTimePicker_EndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Label_dateTimePicker_EndTime.Location = new System.Drawing.Point(189, 30);
            this.Label_dateTimePicker_EndTime.Name = "Label_dateTimePicker_EndTime";
            this.Label_dateTimePicker_EndTime.Size = new System.Drawing.Size(87, 30);
            this.Label_dateTimePicker_EndTime.TabIndex = 3;
            this.Label_dateTimePicker_EndTime.Text = "结束时间：";
            this.Label_dateTimePicker_EndTime.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dateTimePicker_BeginDate
            // 
            this.dateTimePicker_BeginDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker_BeginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_BeginDate.Location = new System.Drawing.Point(96, 5);
            this.dateTimePicker_BeginDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dateTimePicker_BeginDate.Name = "dateTimePicker_BeginDate";
            this.dateTimePicker_BeginDate.Size = new System.Drawing.Size(87, 21);
            this.dateTimePicker_BeginDate.TabIndex = 4;
            // 
            // dateTimePicker_BeginTime
            // 
            this.dateTimePicker_BeginTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker_BeginTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_BeginTime.Location = new System.Drawing.Point(282, 5);
            this.dateTimePicker_BeginTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dateTimePicker_BeginTime.Name = "dateTimePicker_BeginTime";
            this.dateTimePicker_BeginTime.ShowUpDown = true;
            this.dateTimePicker_BeginTime.Size = new System.Drawing.Size(87, 21);
            this.dateTimePicker_BeginTime.TabIndex = 5;
            // 
            // dateTimePicker_EndDate
            // 
            this.dateTimePicker_EndDate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker_EndDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dateTimePicker_EndDate.Location = new System.Drawing.Point(96, 35);
            this.dateTimePicker_EndDate.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dateTimePicker_EndDate.Name = "dateTimePicker_EndDate";
            this.dateTimePicker_EndDate.Size = new System.Drawing.Size(87, 21);
            this.dateTimePicker_EndDate.TabIndex = 6;
            // 
            // dateTimePicker_EndTime
            // 
            this.dateTimePicker_EndTime.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dateTimePicker_EndTime.Format = System.Windows.Forms.DateTimePickerFormat.Time;
            this.dateTimePicker_EndTime.Location = new System.Drawing.Point(282, 35);
            this.dateTimePicker_EndTime.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.dateTimePicker_EndTime.Name = "dateTimePicker_EndTime";
            this.dateTimePicker_EndTime.ShowUpDown = true;
            this.dateTimePicker_EndTime.Size = new System.Drawing.Size(87, 21);
            this.dateTimePicker_EndTime.TabIndex = 7;
            // 
            // btnExportFileCondition
            // 
            this.btnExportFileCondition.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExportFileCondition.Location = new System.Drawing.Point(375, 2);
            this.btnExportFileCondition.Margin = new System.Windows.Forms.Padding(3, 2, 6, 2);
            this.btnExportFileCondition.Name = "btnExportFileCondition";
            this.tableLayoutPanel21.SetRowSpan(this.btnExportFileCondition, 2);
            this.btnExportFileCondition.Size = new System.Drawing.Size(86, 56);
            this.btnExportFileCondition.TabIndex = 8;
            this.btnExportFileCondition.Text = "导出";
            this.btnExportFileCondition.UseVisualStyleBackColor = true;
            // 
            // groupBox_BasicOperation_tabpage1
            // 
            this.tableLayoutPanel8.SetColumnSpan(this.groupBox_BasicOperation_tabpage1, 3);
            this.groupBox_BasicOperation_tabpage1.Controls.Add(this.tableLayoutPanel22);
            this.groupBox_BasicOperation_tabpage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_BasicOperation_tabpage1.Location = new System.Drawing.Point(3, 59);
            this.groupBox_BasicOperation_tabpage1.Name = "groupBox_BasicOperation_tabpage1";
            this.tableLayoutPanel8.SetRowSpan(this.groupBox_BasicOperation_tabpage1, 2);
            this.groupBox_BasicOperation_tabpage1.Size = new System.Drawing.Size(473, 72);
            this.groupBox_BasicOperation_tabpage1.TabIndex = 12;
            this.groupBox_BasicOperation_tabpage1.TabStop = false;
            this.groupBox_BasicOperation_tabpage1.Text = "基本操作";
            // 
            // tableLayoutPanel22
            // 
            this.tableLayoutPanel22.ColumnCount = 4;
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel22.Controls.Add(this.btnDeleteAllFile, 3, 0);
            this.tableLayoutPanel22.Controls.Add(this.btnExportFile, 1, 0);
            this.tableLayoutPanel22.Controls.Add(this.btnDeleteFile, 2, 0);
            this.tableLayoutPanel22.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel22.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel22.Name = "tableLayoutPanel22";
            this.tableLayoutPanel22.RowCount = 2;
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel22.Size = new System.Drawing.Size(467, 52);
            this.tableLayoutPanel22.TabIndex = 0;
            // 
            // btnDeleteAllFile
            // 
            this.btnDeleteAllFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteAllFile.Location = new System.Drawing.Point(324, 3);
            this.btnDeleteAllFile.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnDeleteAllFile.Name = "btnDeleteAllFile";
            this.tableLayoutPanel22.SetRowSpan(this.btnDeleteAllFile, 2);
            this.btnDeleteAllFile.Size = new System.Drawing.Size(137, 46);
            this.btnDeleteAllFile.TabIndex = 2;
            this.btnDeleteAllFile.Text = "全盘格式化";
            this.btnDeleteAllFile.UseVisualStyleBackColor = true;
            // 
            // btnExportFile
            // 
            this.btnExportFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnExportFile.Location = new System.Drawing.Point(26, 3);
            this.btnExportFile.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnExportFile.Name = "btnExportFile";
            this.tableLayoutPanel22.SetRowSpan(this.btnExportFile, 2);
            this.btnExportFile.Size = new System.Drawing.Size(137, 46);
            this.btnExportFile.TabIndex = 0;
            this.btnExportFile.Text = "导出";
            this.btnExportFile.UseVisualStyleBackColor = true;
            // 
            // btnDeleteFile
            // 
            this.btnDeleteFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteFile.Location = new System.Drawing.Point(175, 3);
            this.btnDeleteFile.Margin = new System.Windows.Forms.Padding(6, 3, 6, 3);
            this.btnDeleteFile.Name = "btnDeleteFile";
            this.tableLayoutPanel22.SetRowSpan(this.btnDeleteFile, 2);
            this.btnDeleteFile.Size = new System.Drawing.Size(137, 46);
            this.btnDeleteFile.TabIndex = 1;
            this.btnDeleteFile.Text = "删除";
            this.btnDeleteFile.UseVisualStyleBackColor = true;
            // 
            // label_targetDirectory
            // 
            this.label_targetDirectory.AutoSize = true;
            this.label_targetDirectory.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_targetDirectory.Location = new System.Drawing.Point(3, 0);
            this.label_targetDirectory.Name = "label_targetDirectory";
            this.label_targetDirectory.Size = new System.Drawing.Size(136, 28);
            this.label_targetDirectory.TabIndex = 4;
            this.label_targetDirectory.Text = "目标文件夹：";
            this.label_targetDirectory.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ExportOrder
            // 
            this.label_ExportOrder.AutoSize = true;
            this.label_ExportOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ExportOrder.Location = new System.Drawing.Point(3, 28);
            this.label_ExportOrder.Name = "label_ExportOrder";
            this.label_ExportOrder.Size = new System.Drawing.Size(136, 28);
            this.label_ExportOrder.TabIndex = 6;
            this.label_ExportOrder.Text = "导出  顺序：";
            this.label_ExportOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 2;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel11, 2);
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel11.Controls.Add(this.txtSaveDataDir, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.btnSaveDataDirSelect, 1, 0);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(142, 0);
            this.tableLayoutPanel11.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 1;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(337, 28);
            this.tableLayoutPanel11.TabIndex = 9;
            // 
            // txtSaveDataDir
            // 
            this.txtSaveDataDir.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSaveDataDir.Location = new System.Drawing.Point(3, 4);
            this.txtSaveDataDir.Margin = new System.Windows.Forms.Padding(3, 4, 3, 3);
            this.txtSaveDataDir.Name = "txtSaveDataDir";
            this.txtSaveDataDir.ReadOnly = true;
            this.txtSaveDataDir.Size = new System.Drawing.Size(298, 21);
            this.txtSaveDataDir.TabIndex = 5;
            // 
            // btnSaveDataDirSelect
            // 
            this.btnSaveDataDirSelect.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveDataDirSelect.Location = new System.Drawing.Point(304, 3);
            this.btnSaveDataDirSelect.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.btnSaveDataDirSelect.Name = "btnSaveDataDirSelect";
            this.btnSaveDataDirSelect.Size = new System.Drawing.Size(33, 22);
            this.btnSaveDataDirSelect.TabIndex = 3;
            this.btnSaveDataDirSelect.Text = "...";
            this.btnSaveDataDirSelect.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 3;
            this.tableLayoutPanel8.SetColumnSpan(this.tableLayoutPanel12, 2);
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Controls.Add(this.rtnAscendingSort, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.rtnDescendingSort, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(142, 28);
            this.tableLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(337, 28);
            this.tableLayoutPanel12.TabIndex = 10;
            // 
            // rtnAscendingSort
            // 
            this.rtnAscendingSort.AutoSize = true;
            this.rtnAscendingSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtnAscendingSort.Location = new System.Drawing.Point(6, 3);
            this.rtnAscendingSort.Margin = new System.Windows.Forms.Padding(6, 3, 3, 3);
            this.rtnAscendingSort.Name = "rtnAscendingSort";
            this.rtnAscendingSort.Size = new System.Drawing.Size(91, 22);
            this.rtnAscendingSort.TabIndex = 7;
            this.rtnAscendingSort.TabStop = true;
            this.rtnAscendingSort.Text = "递增";
            this.rtnAscendingSort.UseVisualStyleBackColor = true;
            // 
            // rtnDescendingSort
            // 
            this.rtnDescendingSort.AutoSize = true;
            this.rtnDescendingSort.Checked = true;
            this.rtnDescendingSort.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtnDescendingSort.Location = new System.Drawing.Point(103, 3);
            this.rtnDescendingSort.Name = "rtnDescendingSort";
            this.rtnDescendingSort.Size = new System.Drawing.Size(94, 22);
            this.rtnDescendingSort.TabIndex = 8;
            this.rtnDescendingSort.TabStop = true;
            this.rtnDescendingSort.Text = "递减";
            this.rtnDescendingSort.UseVisualStyleBackColor = true;
            // 
            // groupBox_ProInforManage
            // 
            this.groupBox_ProInforManage.Controls.Add(this.tableLayoutPanel9);
            this.groupBox_ProInforManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_ProInforManage.Location = new System.Drawing.Point(3, 251);
            this.groupBox_ProInforManage.Name = "groupBox_ProInforManage";
            this.groupBox_ProInforManage.Size = new System.Drawing.Size(485, 111);
            this.groupBox_ProInforManage.TabIndex = 1;
            this.groupBox_ProInforManage.TabStop = false;
            this.groupBox_ProInforManage.Text = "工程信息管理";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 3;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.label_ProjectNumber_Start, 0, 1);
            this.tableLayoutPanel9.Controls.Add(this.label_ProjectCount, 0, 2);
            this.tableLayoutPanel9.Controls.Add(this.txtProjectNumber_Start, 1, 1);
            this.tableLayoutPanel9.Controls.Add(this.txtProjectCount, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.btnAddProject, 2, 1);
            this.tableLayoutPanel9.Controls.Add(this.btnDeleteProject, 2, 2);
            this.tableLayoutPanel9.Controls.Add(this.label_ProjectNumber_Current, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.txtProjectNumber_Current, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 3;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(479, 91);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // label_ProjectNumber_Start
            // 
            this.label_ProjectNumber_Start.AutoSize = true;
            this.label_ProjectNumber_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProjectNumber_Start.Location = new System.Drawing.Point(3, 30);
            this.label_ProjectNumber_Start.Name = "label_ProjectNumber_Start";
            this.label_ProjectNumber_Start.Size = new System.Drawing.Size(136, 30);
            this.label_ProjectNumber_Start.TabIndex = 0;
            this.label_ProjectNumber_Start.Text = "起始工程号：";
            this.label_ProjectNumber_Start.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ProjectCount
            // 
            this.label_ProjectCount.AutoSize = true;
            this.label_ProjectCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProjectCount.Location = new System.Drawing.Point(3, 60);
            this.label_ProjectCount.Name = "label_ProjectCount";
            this.label_ProjectCount.Size = new System.Drawing.Size(136, 31);
            this.label_ProjectCount.TabIndex = 1;
            this.label_ProjectCount.Text = "工程  数量：";
            this.label_ProjectCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProjectNumber_Start
            // 
            this.txtProjectNumber_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectNumber_Start.Location = new System.Drawing.Point(145, 35);
            this.txtProjectNumber_Start.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtProjectNumber_Start.Name = "txtProjectNumber_Start";
            this.txtProjectNumber_Start.Size = new System.Drawing.Size(162, 21);
            this.txtProjectNumber_Start.TabIndex = 2;
            this.txtProjectNumber_Start.Text = "A001";
            this.txtProjectNumber_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtProjectCount
            // 
            this.txtProjectCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectCount.Location = new System.Drawing.Point(145, 65);
            this.txtProjectCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtProjectCount.Name = "txtProjectCount";
            this.txtProjectCount.Size = new System.Drawing.Size(162, 21);
            this.txtProjectCount.TabIndex = 3;
            this.txtProjectCount.Text = "1";
            this.txtProjectCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAddProject
            // 
            this.btnAddProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddProject.Location = new System.Drawing.Point(316, 30);
            this.btnAddProject.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnAddProject.Name = "btnAddProject";
            this.btnAddProject.Size = new System.Drawing.Size(157, 30);
            this.btnAddProject.TabIndex = 4;
            this.btnAddProject.Text = "增加工程";
            this.btnAddProject.UseVisualStyleBackColor = true;
            // 
            // btnDeleteProject
            // 
            this.btnDeleteProject.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteProject.Location = new System.Drawing.Point(316, 60);
            this.btnDeleteProject.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnDeleteProject.Name = "btnDeleteProject";
            this.btnDeleteProject.Size = new System.Drawing.Size(157, 31);
            this.btnDeleteProject.TabIndex = 5;
            this.btnDeleteProject.Text = "删除工程";
            this.btnDeleteProject.UseVisualStyleBackColor = true;
            // 
            // label_ProjectNumber_Current
            // 
            this.label_ProjectNumber_Current.AutoSize = true;
            this.label_ProjectNumber_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProjectNumber_Current.Location = new System.Drawing.Point(3, 0);
            this.label_ProjectNumber_Current.Name = "label_ProjectNumber_Current";
            this.label_ProjectNumber_Current.Size = new System.Drawing.Size(136, 30);
            this.label_ProjectNumber_Current.TabIndex = 6;
            this.label_ProjectNumber_Current.Text = "当前工程号：";
            this.label_ProjectNumber_Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProjectNumber_Current
            // 
            this.txtProjectNumber_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectNumber_Current.Enabled = false;
            this.txtProjectNumber_Current.Location = new System.Drawing.Point(145, 5);
            this.txtProjectNumber_Current.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtProjectNumber_Current.Name = "txtProjectNumber_Current";
            this.txtProjectNumber_Current.ReadOnly = true;
            this.txtProjectNumber_Current.Size = new System.Drawing.Size(162, 21);
            this.txtProjectNumber_Current.TabIndex = 7;
            this.txtProjectNumber_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox_HoleInforManage
            // 
            this.groupBox_HoleInforManage.Controls.Add(this.tableLayoutPanel10);
            this.groupBox_HoleInforManage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_HoleInforManage.Location = new System.Drawing.Point(3, 368);
            this.groupBox_HoleInforManage.Name = "groupBox_HoleInforManage";
            this.groupBox_HoleInforManage.Size = new System.Drawing.Size(485, 342);
            this.groupBox_HoleInforManage.TabIndex = 2;
            this.groupBox_HoleInforManage.TabStop = false;
            this.groupBox_HoleInforManage.Text = "孔信息管理";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel14, 0, 2);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 3;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 97F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 8F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(479, 322);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.ColumnCount = 3;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel13.Controls.Add(this.label_HoleNumber_Current, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.label_HoleNumber_Start, 0, 1);
            this.tableLayoutPanel13.Controls.Add(this.label_HoleCount, 0, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtHoleNumber_Current, 1, 0);
            this.tableLayoutPanel13.Controls.Add(this.txtHoleNumber_Start, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnAddHole, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.btnDeleteHole, 2, 2);
            this.tableLayoutPanel13.Controls.Add(this.txtHoleCount, 1, 2);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(473, 91);
            this.tableLayoutPanel13.TabIndex = 1;
            // 
            // label_HoleNumber_Current
            // 
            this.label_HoleNumber_Current.AutoSize = true;
            this.label_HoleNumber_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HoleNumber_Current.Location = new System.Drawing.Point(3, 0);
            this.label_HoleNumber_Current.Name = "label_HoleNumber_Current";
            this.label_HoleNumber_Current.Size = new System.Drawing.Size(136, 30);
            this.label_HoleNumber_Current.TabIndex = 0;
            this.label_HoleNumber_Current.Text = "当前孔号：";
            this.label_HoleNumber_Current.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_HoleNumber_Start
            // 
            this.label_HoleNumber_Start.AutoSize = true;
            this.label_HoleNumber_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HoleNumber_Start.Location = new System.Drawing.Point(3, 30);
            this.label_HoleNumber_Start.Name = "label_HoleNumber_Start";
            this.label_HoleNumber_Start.Size = new System.Drawing.Size(136, 30);
            this.label_HoleNumber_Start.TabIndex = 1;
            this.label_HoleNumber_Start.Text = "起始孔号：";
            this.label_HoleNumber_Start.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_HoleCount
            // 
            this.label_HoleCount.AutoSize = true;
            this.label_HoleCount.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HoleCount.Location = new System.Drawing.Point(3, 60);
            this.label_HoleCount.Name = "label_HoleCount";
            this.label_HoleCount.Size = new System.Drawing.Size(136, 31);
            this.label_HoleCount.TabIndex = 2;
            this.label_HoleCount.Text = "孔 数 量：";
            this.label_HoleCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtHoleNumber_Current
            // 
            this.txtHoleNumber_Current.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHoleNumber_Current.Enabled = false;
            this.txtHoleNumber_Current.Location = new System.Drawing.Point(145, 5);
            this.txtHoleNumber_Current.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtHoleNumber_Current.Name = "txtHoleNumber_Current";
            this.txtHoleNumber_Current.ReadOnly = true;
            this.txtHoleNumber_Current.Size = new System.Drawing.Size(159, 21);
            this.txtHoleNumber_Current.TabIndex = 7;
            this.txtHoleNumber_Current.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtHoleNumber_Start
            // 
            this.txtHoleNumber_Start.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHoleNumber_Start.Location = new System.Drawing.Point(145, 35);
            this.txtHoleNumber_Start.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtHoleNumber_Start.Name = "txtHoleNumber_Start";
            this.txtHoleNumber_Start.Size = new System.Drawing.Size(159, 21);
            this.txtHoleNumber_Start.TabIndex = 8;
            this.txtHoleNumber_Start.Text = "P001";
            this.txtHoleNumber_Start.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnAddHole
            // 
            this.btnAddHole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAddHole.Location = new System.Drawing.Point(313, 30);
            this.btnAddHole.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnAddHole.Name = "btnAddHole";
            this.btnAddHole.Size = new System.Drawing.Size(154, 30);
            this.btnAddHole.TabIndex = 14;
            this.btnAddHole.Text = "增加孔";
            this.btnAddHole.UseVisualStyleBackColor = true;
            // 
            // btnDeleteHole
            // 
            this.btnDeleteHole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnDeleteHole.Location = new System.Drawing.Point(313, 60);
            this.btnDeleteHole.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnDeleteHole.Name = "btnDeleteHole";
            this.btnDeleteHole.Size = new System.Drawing.Size(154, 31);
            this.btnDeleteHole.TabIndex = 15;
            this.btnDeleteHole.Text = "删除孔";
            this.btnDeleteHole.UseVisualStyleBackColor = true;
            // 
            // txtHoleCount
            // 
            this.txtHoleCount.Location = new System.Drawing.Point(145, 65);
            this.txtHoleCount.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtHoleCount.Name = "txtHoleCount";
            this.txtHoleCount.Size = new System.Drawing.Size(156, 21);
            this.txtHoleCount.TabIndex = 10;
            this.txtHoleCount.Text = "1";
            this.txtHoleCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 142F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel14.Controls.Add(this.label_StartDepth, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.label_EndDepth, 0, 1);
            this.tableLayoutPanel14.Controls.Add(this.label_MeasureDepth, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.label_MeasureSpacing, 0, 3);
            this.tableLayoutPanel14.Controls.Add(this.txtStartDepth, 1, 0);
            this.tableLayoutPanel14.Controls.Add(this.txtEndDepth, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.btnModifyHole, 2, 6);
            this.tableLayoutPanel14.Controls.Add(this.txtMeasureDepth, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.txtMeasureSpacing, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.label_MeasureUnit, 0, 4);
            this.tableLayoutPanel14.Controls.Add(this.label_SensorNumber, 0, 5);
            this.tableLayoutPanel14.Controls.Add(this.label_MeasureOperator, 0, 6);
            this.tableLayoutPanel14.Controls.Add(this.txtSensorNumber, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.txtMeasureOperator, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.txtMeasureUnit, 1, 4);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 108);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 7;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 14.28571F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(473, 211);
            this.tableLayoutPanel14.TabIndex = 2;
            // 
            // label_StartDepth
            // 
            this.label_StartDepth.AutoSize = true;
            this.label_StartDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StartDepth.Location = new System.Drawing.Point(3, 0);
            this.label_StartDepth.Name = "label_StartDepth";
            this.label_StartDepth.Size = new System.Drawing.Size(136, 30);
            this.label_StartDepth.TabIndex = 3;
            this.label_StartDepth.Text = "开始深度：";
            this.label_StartDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_EndDepth
            // 
            this.label_EndDepth.AutoSize = true;
            this.label_EndDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EndDepth.Location = new System.Drawing.Point(3, 30);
            this.label_EndDepth.Name = "label_EndDepth";
            this.label_EndDepth.Size = new System.Drawing.Size(136, 30);
            this.label_EndDepth.TabIndex = 4;
            this.label_EndDepth.Text = "结束深度：";
            this.label_EndDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MeasureDepth
            // 
            this.label_MeasureDepth.AutoSize = true;
            this.label_MeasureDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureDepth.Location = new System.Drawing.Point(3, 60);
            this.label_MeasureDepth.Name = "label_MeasureDepth";
            this.label_MeasureDepth.Size = new System.Drawing.Size(136, 30);
            this.label_MeasureDepth.TabIndex = 5;
            this.label_MeasureDepth.Text = "测量深度：";
            this.label_MeasureDepth.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MeasureSpacing
            // 
            this.label_MeasureSpacing.AutoSize = true;
            this.label_MeasureSpacing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureSpacing.Location = new System.Drawing.Point(3, 90);
            this.label_MeasureSpacing.Name = "label_MeasureSpacing";
            this.label_MeasureSpacing.Size = new System.Drawing.Size(136, 30);
            this.label_MeasureSpacing.TabIndex = 6;
            this.label_MeasureSpacing.Text = "测量间隔：";
            this.label_MeasureSpacing.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtStartDepth
            // 
            this.txtStartDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartDepth.Location = new System.Drawing.Point(145, 5);
            this.txtStartDepth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtStartDepth.Name = "txtStartDepth";
            this.txtStartDepth.Size = new System.Drawing.Size(159, 21);
            this.txtStartDepth.TabIndex = 13;
            this.txtStartDepth.Text = "000.0";
            this.txtStartDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtEndDepth
            // 
            this.txtEndDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEndDepth.Location = new System.Drawing.Point(145, 35);
            this.txtEndDepth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtEndDepth.Name = "txtEndDepth";
            this.txtEndDepth.Size = new System.Drawing.Size(159, 21);
            this.txtEndDepth.TabIndex = 12;
            this.txtEndDepth.Text = "060.0";
            this.txtEndDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnModifyHole
            // 
            this.btnModifyHole.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnModifyHole.Location = new System.Drawing.Point(313, 180);
            this.btnModifyHole.Margin = new System.Windows.Forms.Padding(6, 0, 6, 0);
            this.btnModifyHole.Name = "btnModifyHole";
            this.btnModifyHole.Size = new System.Drawing.Size(154, 31);
            this.btnModifyHole.TabIndex = 16;
            this.btnModifyHole.Text = "修改孔信息";
            this.btnModifyHole.UseVisualStyleBackColor = true;
            // 
            // txtMeasureDepth
            // 
            this.txtMeasureDepth.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeasureDepth.Enabled = false;
            this.txtMeasureDepth.Location = new System.Drawing.Point(145, 65);
            this.txtMeasureDepth.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtMeasureDepth.Name = "txtMeasureDepth";
            this.txtMeasureDepth.ReadOnly = true;
            this.txtMeasureDepth.Size = new System.Drawing.Size(159, 21);
            this.txtMeasureDepth.TabIndex = 11;
            this.txtMeasureDepth.Text = "060.0";
            this.txtMeasureDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMeasureSpacing
            // 
            this.txtMeasureSpacing.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeasureSpacing.Location = new System.Drawing.Point(145, 95);
            this.txtMeasureSpacing.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtMeasureSpacing.Name = "txtMeasureSpacing";
            this.txtMeasureSpacing.Size = new System.Drawing.Size(159, 21);
            this.txtMeasureSpacing.TabIndex = 9;
            this.txtMeasureSpacing.Text = "000.5";
            this.txtMeasureSpacing.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label_MeasureUnit
            // 
            this.label_MeasureUnit.AutoSize = true;
            this.label_MeasureUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureUnit.Location = new System.Drawing.Point(3, 120);
            this.label_MeasureUnit.Name = "label_MeasureUnit";
            this.label_MeasureUnit.Size = new System.Drawing.Size(136, 30);
            this.label_MeasureUnit.TabIndex = 17;
            this.label_MeasureUnit.Text = "计量单位：";
            this.label_MeasureUnit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_SensorNumber
            // 
            this.label_SensorNumber.AutoSize = true;
            this.label_SensorNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_SensorNumber.Location = new System.Drawing.Point(3, 150);
            this.label_SensorNumber.Name = "label_SensorNumber";
            this.label_SensorNumber.Size = new System.Drawing.Size(136, 30);
            this.label_SensorNumber.TabIndex = 18;
            this.label_SensorNumber.Text = "探头编号：";
            this.label_SensorNumber.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MeasureOperator
            // 
            this.label_MeasureOperator.AutoSize = true;
            this.label_MeasureOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureOperator.Location = new System.Drawing.Point(3, 180);
            this.label_MeasureOperator.Name = "label_MeasureOperator";
            this.label_MeasureOperator.Size = new System.Drawing.Size(136, 31);
            this.label_MeasureOperator.TabIndex = 19;
            this.label_MeasureOperator.Text = "操 作 员：";
            this.label_MeasureOperator.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtSensorNumber
            // 
            this.txtSensorNumber.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSensorNumber.Location = new System.Drawing.Point(145, 155);
            this.txtSensorNumber.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtSensorNumber.Name = "txtSensorNumber";
            this.txtSensorNumber.Size = new System.Drawing.Size(159, 21);
            this.txtSensorNumber.TabIndex = 21;
            this.txtSensorNumber.Text = "S01";
            this.txtSensorNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMeasureOperator
            // 
            this.txtMeasureOperator.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeasureOperator.Location = new System.Drawing.Point(145, 185);
            this.txtMeasureOperator.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtMeasureOperator.Name = "txtMeasureOperator";
            this.txtMeasureOperator.Size = new System.Drawing.Size(159, 21);
            this.txtMeasureOperator.TabIndex = 22;
            this.txtMeasureOperator.Text = "QUN";
            this.txtMeasureOperator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtMeasureUnit
            // 
            this.txtMeasureUnit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeasureUnit.Enabled = false;
            this.txtMeasureUnit.Location = new System.Drawing.Point(145, 125);
            this.txtMeasureUnit.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtMeasureUnit.Name = "txtMeasureUnit";
            this.txtMeasureUnit.ReadOnly = true;
            this.txtMeasureUnit.Size = new System.Drawing.Size(159, 21);
            this.txtMeasureUnit.TabIndex = 23;
            this.txtMeasureUnit.Text = "M";
            this.txtMeasureUnit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1001, 783);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "数据分析";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 242F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.tlp_ZoomIplox_X, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.axiPlotX_Y, 3, 0);
            this.tableLayoutPanel1.Controls.Add(this.axiPlotX_X, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel6, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tlp_ZoomIplox_Y, 3, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 66F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(995, 777);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tlp_ZoomIplox_X
            // 
            this.tlp_ZoomIplox_X.ColumnCount = 5;
            this.tlp_ZoomIplox_X.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_ZoomIplox_X.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_X.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlp_ZoomIplox_X.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_X.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_X.Controls.Add(this.label_X_Min_X, 0, 0);
            this.tlp_ZoomIplox_X.Controls.Add(this.label_X_Span_X, 2, 0);
            this.tlp_ZoomIplox_X.Controls.Add(this.label_X_Min_Y, 0, 1);
            this.tlp_ZoomIplox_X.Controls.Add(this.label_X_Span_Y, 2, 1);
            this.tlp_ZoomIplox_X.Controls.Add(this.btnSetUserRangeToIplox_X, 4, 0);
            this.tlp_ZoomIplox_X.Controls.Add(this.btnSetIplox_X_AutoZoom, 4, 1);
            this.tlp_ZoomIplox_X.Controls.Add(this.NumUDMinX_X, 1, 0);
            this.tlp_ZoomIplox_X.Controls.Add(this.NumUDSpanX_X, 3, 0);
            this.tlp_ZoomIplox_X.Controls.Add(this.NumUDMinX_Y, 1, 1);
            this.tlp_ZoomIplox_X.Controls.Add(this.NumUDSpanX_Y, 3, 1);
            this.tlp_ZoomIplox_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_ZoomIplox_X.Location = new System.Drawing.Point(484, 711);
            this.tlp_ZoomIplox_X.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_ZoomIplox_X.Name = "tlp_ZoomIplox_X";
            this.tlp_ZoomIplox_X.RowCount = 2;
            this.tlp_ZoomIplox_X.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_ZoomIplox_X.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_ZoomIplox_X.Size = new System.Drawing.Size(255, 66);
            this.tlp_ZoomIplox_X.TabIndex = 5;
            // 
            // label_X_Min_X
            // 
            this.label_X_Min_X.AutoSize = true;
            this.label_X_Min_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_X_Min_X.Location = new System.Drawing.Point(1, 0);
            this.label_X_Min_X.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_X_Min_X.Name = "label_X_Min_X";
            this.label_X_Min_X.Size = new System.Drawing.Size(78, 33);
            this.label_X_Min_X.TabIndex = 0;
            this.label_X_Min_X.Text = "X最小值：";
            this.label_X_Min_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_X_Span_X
            // 
            this.label_X_Span_X.AutoSize = true;
            this.label_X_Span_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_X_Span_X.Location = new System.Drawing.Point(110, 0);
            this.label_X_Span_X.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_X_Span_X.Name = "label_X_Span_X";
            this.label_X_Span_X.Size = new System.Drawing.Size(86, 33);
            this.label_X_Span_X.TabIndex = 1;
            this.label_X_Span_X.Text = "X显示范围：";
            this.label_X_Span_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_X_Min_Y
            // 
            this.label_X_Min_Y.AutoSize = true;
            this.label_X_Min_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_X_Min_Y.Location = new System.Drawing.Point(1, 33);
            this.label_X_Min_Y.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_X_Min_Y.Name = "label_X_Min_Y";
            this.label_X_Min_Y.Size = new System.Drawing.Size(78, 33);
            this.label_X_Min_Y.TabIndex = 2;
            this.label_X_Min_Y.Text = "Y最小值：";
            this.label_X_Min_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_X_Span_Y
            // 
            this.label_X_Span_Y.AutoSize = true;
            this.label_X_Span_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_X_Span_Y.Location = new System.Drawing.Point(110, 33);
            this.label_X_Span_Y.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_X_Span_Y.Name = "label_X_Span_Y";
            this.label_X_Span_Y.Size = new System.Drawing.Size(86, 33);
            this.label_X_Span_Y.TabIndex = 3;
            this.label_X_Span_Y.Text = "Y显示范围：";
            this.label_X_Span_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSetUserRangeToIplox_X
            // 
            this.btnSetUserRangeToIplox_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetUserRangeToIplox_X.Location = new System.Drawing.Point(229, 3);
            this.btnSetUserRangeToIplox_X.Name = "btnSetUserRangeToIplox_X";
            this.btnSetUserRangeToIplox_X.Size = new System.Drawing.Size(23, 27);
            this.btnSetUserRangeToIplox_X.TabIndex = 4;
            this.btnSetUserRangeToIplox_X.Text = "确定";
            this.btnSetUserRangeToIplox_X.UseVisualStyleBackColor = true;
            // 
            // btnSetIplox_X_AutoZoom
            // 
            this.btnSetIplox_X_AutoZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetIplox_X_AutoZoom.Location = new System.Drawing.Point(229, 36);
            this.btnSetIplox_X_AutoZoom.Name = "btnSetIplox_X_AutoZoom";
            this.btnSetIplox_X_AutoZoom.Size = new System.Drawing.Size(23, 27);
            this.btnSetIplox_X_AutoZoom.TabIndex = 5;
            this.btnSetIplox_X_AutoZoom.Text = "恢复自动";
            this.btnSetIplox_X_AutoZoom.UseVisualStyleBackColor = true;
            // 
            // NumUDMinX_X
            // 
            this.NumUDMinX_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDMinX_X.Location = new System.Drawing.Point(83, 6);
            this.NumUDMinX_X.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDMinX_X.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDMinX_X.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.NumUDMinX_X.Name = "NumUDMinX_X";
            this.NumUDMinX_X.Size = new System.Drawing.Size(23, 21);
            this.NumUDMinX_X.TabIndex = 6;
            // 
            // NumUDSpanX_X
            // 
            this.NumUDSpanX_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDSpanX_X.Location = new System.Drawing.Point(200, 6);
            this.NumUDSpanX_X.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDSpanX_X.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDSpanX_X.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUDSpanX_X.Name = "NumUDSpanX_X";
            this.NumUDSpanX_X.Size = new System.Drawing.Size(23, 21);
            this.NumUDSpanX_X.TabIndex = 7;
            this.NumUDSpanX_X.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NumUDMinX_Y
            // 
            this.NumUDMinX_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDMinX_Y.Location = new System.Drawing.Point(83, 39);
            this.NumUDMinX_Y.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDMinX_Y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDMinX_Y.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.NumUDMinX_Y.Name = "NumUDMinX_Y";
            this.NumUDMinX_Y.Size = new System.Drawing.Size(23, 21);
            this.NumUDMinX_Y.TabIndex = 8;
            // 
            // NumUDSpanX_Y
            // 
            this.NumUDSpanX_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDSpanX_Y.Location = new System.Drawing.Point(200, 39);
            this.NumUDSpanX_Y.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDSpanX_Y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDSpanX_Y.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUDSpanX_Y.Name = "NumUDSpanX_Y";
            this.NumUDSpanX_Y.Size = new System.Drawing.Size(23, 21);
            this.NumUDSpanX_Y.TabIndex = 9;
            this.NumUDSpanX_Y.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // axiPlotX_Y
            // 
            this.axiPlotX_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axiPlotX_Y.Enabled = true;
            this.axiPlotX_Y.Location = new System.Drawing.Point(742, 3);
            this.axiPlotX_Y.Name = "axiPlotX_Y";
            this.axiPlotX_Y.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiPlotX_Y.OcxState")));
            this.axiPlotX_Y.Size = new System.Drawing.Size(250, 705);
            this.axiPlotX_Y.TabIndex = 0;
            // 
            // axiPlotX_X
            // 
            this.axiPlotX_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.axiPlotX_X.Enabled = true;
            this.axiPlotX_X.Location = new System.Drawing.Point(487, 3);
            this.axiPlotX_X.Name = "axiPlotX_X";
            this.axiPlotX_X.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axiPlotX_X.OcxState")));
            this.axiPlotX_X.Size = new System.Drawing.Size(249, 705);
            this.axiPlotX_X.TabIndex = 2;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 2;
            this.tableLayoutPanel1.SetColumnSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.groupBox_DataOperation_tabpage2, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.groupBox_FileList_tabpage2, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.groupBox_DataInfor_Seclected_tabpage2, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.groupBox__DetailsData_tabpage2, 0, 3);
            this.tableLayoutPanel6.Controls.Add(this.groupBox_Analysis_tabpage2, 0, 2);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 3);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 5;
            this.tableLayoutPanel1.SetRowSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 203F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 62F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 158F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(484, 771);
            this.tableLayoutPanel6.TabIndex = 3;
            // 
            // groupBox_DataOperation_tabpage2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox_DataOperation_tabpage2, 2);
            this.groupBox_DataOperation_tabpage2.Controls.Add(this.tableLayoutPanel7);
            this.groupBox_DataOperation_tabpage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DataOperation_tabpage2.Location = new System.Drawing.Point(3, 3);
            this.groupBox_DataOperation_tabpage2.Name = "groupBox_DataOperation_tabpage2";
            this.groupBox_DataOperation_tabpage2.Size = new System.Drawing.Size(478, 197);
            this.groupBox_DataOperation_tabpage2.TabIndex = 0;
            this.groupBox_DataOperation_tabpage2.TabStop = false;
            this.groupBox_DataOperation_tabpage2.Text = "数据操作";
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel15, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel20, 0, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 5;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(472, 177);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 4;
            this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel15, 4);
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 136F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.21019F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.39491F));
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 34.39491F));
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel19, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.label_StandardLineInfor, 0, 1);
            this.tableLayoutPanel15.Controls.Add(this.label_StandardLineChoose, 0, 0);
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel17, 1, 1);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 58);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 4;
            this.tableLayoutPanel7.SetRowSpan(this.tableLayoutPanel15, 4);
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(466, 116);
            this.tableLayoutPanel15.TabIndex = 4;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 3;
            this.tableLayoutPanel15.SetColumnSpan(this.tableLayoutPanel19, 3);
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel19.Controls.Add(this.cbBStandardList, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnSetStandardLine, 2, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnSwitchButton, 1, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(136, 0);
            this.tableLayoutPanel19.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(330, 29);
            this.tableLayoutPanel19.TabIndex = 10;
            // 
            // cbBStandardList
            // 
            this.cbBStandardList.ContextMenuStrip = this.contextMenuStrip1;
            this.cbBStandardList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBStandardList.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBStandardList.Font = new System.Drawing.Font("微软雅黑", 11F, System.Drawing.FontStyle.Bold);
            this.cbBStandardList.FormattingEnabled = true;
            this.cbBStandardList.Location = new System.Drawing.Point(3, 0);
            this.cbBStandardList.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.cbBStandardList.Name = "cbBStandardList";
            this.cbBStandardList.Size = new System.Drawing.Size(188, 27);
            this.cbBStandardList.TabIndex = 7;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CMenuItemAddBaseLine,
            this.CMenuItemDeleteBaseLine,
            this.CMenuItemClearBaseLine});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(137, 70);
            // 
            // CMenuItemAddBaseLine
            // 
            this.CMenuItemAddBaseLine.Checked = true;
            this.CMenuItemAddBaseLine.CheckState = System.Windows.Forms.CheckState.Checked;
            this.CMenuItemAddBaseLine.Name = "CMenuItemAddBaseLine";
            this.CMenuItemAddBaseLine.Size = new System.Drawing.Size(136, 22);
            this.CMenuItemAddBaseLine.Text = "增加基准线";
            // 
            // CMenuItemDeleteBaseLine
            // 
            this.CMenuItemDeleteBaseLine.Name = "CMenuItemDeleteBaseLine";
            this.CMenuItemDeleteBaseLine.Size = new System.Drawing.Size(136, 22);
            this.CMenuItemDeleteBaseLine.Text = "删除基准线";
            // 
            // CMenuItemClearBaseLine
            // 
            this.CMenuItemClearBaseLine.Name = "CMenuItemClearBaseLine";
            this.CMenuItemClearBaseLine.Size = new System.Drawing.Size(136, 22);
            this.CMenuItemClearBaseLine.Text = "清空基准线";
            // 
            // btnSetStandardLine
            // 
            this.btnSetStandardLine.ContextMenuStrip = this.contextMenuStrip1;
            this.btnSetStandardLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetStandardLine.Location = new System.Drawing.Point(220, 0);
            this.btnSetStandardLine.Margin = new System.Windows.Forms.Padding(0);
            this.btnSetStandardLine.Name = "btnSetStandardLine";
            this.btnSetStandardLine.Size = new System.Drawing.Size(110, 29);
            this.btnSetStandardLine.TabIndex = 0;
            this.btnSetStandardLine.Text = "增加基准线";
            this.btnSetStandardLine.UseVisualStyleBackColor = true;
            // 
            // btnSwitchButton
            // 
            this.btnSwitchButton.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSwitchButton.BackgroundImage")));
            this.btnSwitchButton.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btnSwitchButton.ContextMenuStrip = this.contextMenuStrip1;
            this.btnSwitchButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSwitchButton.FlatAppearance.BorderSize = 0;
            this.btnSwitchButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSwitchButton.Location = new System.Drawing.Point(197, 3);
            this.btnSwitchButton.Name = "btnSwitchButton";
            this.btnSwitchButton.Size = new System.Drawing.Size(20, 23);
            this.btnSwitchButton.TabIndex = 8;
            this.btnSwitchButton.UseVisualStyleBackColor = true;
            // 
            // label_StandardLineInfor
            // 
            this.label_StandardLineInfor.AutoSize = true;
            this.label_StandardLineInfor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StandardLineInfor.Location = new System.Drawing.Point(3, 29);
            this.label_StandardLineInfor.Name = "label_StandardLineInfor";
            this.label_StandardLineInfor.Size = new System.Drawing.Size(130, 29);
            this.label_StandardLineInfor.TabIndex = 8;
            this.label_StandardLineInfor.Text = "基准线信息：";
            this.label_StandardLineInfor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_StandardLineChoose
            // 
            this.label_StandardLineChoose.AutoSize = true;
            this.label_StandardLineChoose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StandardLineChoose.Location = new System.Drawing.Point(3, 0);
            this.label_StandardLineChoose.Name = "label_StandardLineChoose";
            this.label_StandardLineChoose.Size = new System.Drawing.Size(130, 29);
            this.label_StandardLineChoose.TabIndex = 6;
            this.label_StandardLineChoose.Text = "基准线选择：";
            this.label_StandardLineChoose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 4;
            this.tableLayoutPanel15.SetColumnSpan(this.tableLayoutPanel17, 3);
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 28F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.5F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33F));
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 19.5F));
            this.tableLayoutPanel17.Controls.Add(this.label_StartDepth_StandardLine, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.label_StartDepth_Standard, 1, 1);
            this.tableLayoutPanel17.Controls.Add(this.label_MeasureSpacing_StandardLine, 2, 1);
            this.tableLayoutPanel17.Controls.Add(this.label_MeasureSpacing_Standard, 3, 1);
            this.tableLayoutPanel17.Controls.Add(this.label_EndDepth_StandardLine, 0, 2);
            this.tableLayoutPanel17.Controls.Add(this.label_EndDepth_Standard, 1, 2);
            this.tableLayoutPanel17.Controls.Add(this.label_FileName_StandardLine, 0, 0);
            this.tableLayoutPanel17.Controls.Add(this.label_FileName_Standard, 1, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(136, 29);
            this.tableLayoutPanel17.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 4;
            this.tableLayoutPanel15.SetRowSpan(this.tableLayoutPanel17, 3);
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 29F));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(330, 87);
            this.tableLayoutPanel17.TabIndex = 9;
            // 
            // label_StartDepth_StandardLine
            // 
            this.label_StartDepth_StandardLine.AutoSize = true;
            this.label_StartDepth_StandardLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StartDepth_StandardLine.Location = new System.Drawing.Point(3, 29);
            this.label_StartDepth_StandardLine.Name = "label_StartDepth_StandardLine";
            this.label_StartDepth_StandardLine.Size = new System.Drawing.Size(86, 29);
            this.label_StartDepth_StandardLine.TabIndex = 0;
            this.label_StartDepth_StandardLine.Text = "开始深度：";
            this.label_StartDepth_StandardLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_StartDepth_Standard
            // 
            this.label_StartDepth_Standard.AutoSize = true;
            this.label_StartDepth_Standard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StartDepth_Standard.Location = new System.Drawing.Point(95, 29);
            this.label_StartDepth_Standard.Name = "label_StartDepth_Standard";
            this.label_StartDepth_Standard.Size = new System.Drawing.Size(58, 29);
            this.label_StartDepth_Standard.TabIndex = 1;
            this.label_StartDepth_Standard.Text = "0.000";
            this.label_StartDepth_Standard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_MeasureSpacing_StandardLine
            // 
            this.label_MeasureSpacing_StandardLine.AutoSize = true;
            this.label_MeasureSpacing_StandardLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureSpacing_StandardLine.Location = new System.Drawing.Point(156, 29);
            this.label_MeasureSpacing_StandardLine.Margin = new System.Windows.Forms.Padding(0);
            this.label_MeasureSpacing_StandardLine.Name = "label_MeasureSpacing_StandardLine";
            this.label_MeasureSpacing_StandardLine.Size = new System.Drawing.Size(108, 29);
            this.label_MeasureSpacing_StandardLine.TabIndex = 2;
            this.label_MeasureSpacing_StandardLine.Text = "采集间隔：";
            this.label_MeasureSpacing_StandardLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MeasureSpacing_Standard
            // 
            this.label_MeasureSpacing_Standard.AutoSize = true;
            this.label_MeasureSpacing_Standard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureSpacing_Standard.Location = new System.Drawing.Point(267, 29);
            this.label_MeasureSpacing_Standard.Name = "label_MeasureSpacing_Standard";
            this.label_MeasureSpacing_Standard.Size = new System.Drawing.Size(60, 29);
            this.label_MeasureSpacing_Standard.TabIndex = 3;
            this.label_MeasureSpacing_Standard.Text = "0.000";
            this.label_MeasureSpacing_Standard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_EndDepth_StandardLine
            // 
            this.label_EndDepth_StandardLine.AutoSize = true;
            this.label_EndDepth_StandardLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EndDepth_StandardLine.Location = new System.Drawing.Point(3, 58);
            this.label_EndDepth_StandardLine.Name = "label_EndDepth_StandardLine";
            this.label_EndDepth_StandardLine.Size = new System.Drawing.Size(86, 29);
            this.label_EndDepth_StandardLine.TabIndex = 4;
            this.label_EndDepth_StandardLine.Text = "结束深度：";
            this.label_EndDepth_StandardLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_EndDepth_Standard
            // 
            this.label_EndDepth_Standard.AutoSize = true;
            this.label_EndDepth_Standard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EndDepth_Standard.Location = new System.Drawing.Point(95, 58);
            this.label_EndDepth_Standard.Name = "label_EndDepth_Standard";
            this.label_EndDepth_Standard.Size = new System.Drawing.Size(58, 29);
            this.label_EndDepth_Standard.TabIndex = 5;
            this.label_EndDepth_Standard.Text = "0.000";
            this.label_EndDepth_Standard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_FileName_StandardLine
            // 
            this.label_FileName_StandardLine.AutoSize = true;
            this.label_FileName_StandardLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_FileName_StandardLine.Location = new System.Drawing.Point(3, 0);
            this.label_FileName_StandardLine.Name = "label_FileName_StandardLine";
            this.label_FileName_StandardLine.Size = new System.Drawing.Size(86, 29);
            this.label_FileName_StandardLine.TabIndex = 6;
            this.label_FileName_StandardLine.Text = "文件名：";
            this.label_FileName_StandardLine.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_FileName_Standard
            // 
            this.label_FileName_Standard.AutoSize = true;
            this.tableLayoutPanel17.SetColumnSpan(this.label_FileName_Standard, 3);
            this.label_FileName_Standard.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_FileName_Standard.Font = new System.Drawing.Font("宋体", 9.5F, System.Drawing.FontStyle.Bold);
            this.label_FileName_Standard.Location = new System.Drawing.Point(95, 0);
            this.label_FileName_Standard.Name = "label_FileName_Standard";
            this.label_FileName_Standard.Size = new System.Drawing.Size(232, 29);
            this.label_FileName_Standard.TabIndex = 7;
            this.label_FileName_Standard.Text = "2018Y01M31D16H44m.zc";
            this.label_FileName_Standard.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 5;
            this.tableLayoutPanel7.SetColumnSpan(this.tableLayoutPanel20, 4);
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 33F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 82F));
            this.tableLayoutPanel20.Controls.Add(this.btnImportData, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.btnClearData, 2, 0);
            this.tableLayoutPanel20.Controls.Add(this.btnSaveAsExcel, 3, 0);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel20.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 1;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(466, 52);
            this.tableLayoutPanel20.TabIndex = 11;
            // 
            // btnImportData
            // 
            this.btnImportData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnImportData.Location = new System.Drawing.Point(36, 3);
            this.btnImportData.Name = "btnImportData";
            this.btnImportData.Size = new System.Drawing.Size(111, 46);
            this.btnImportData.TabIndex = 2;
            this.btnImportData.Text = "选择数据";
            this.btnImportData.UseVisualStyleBackColor = true;
            // 
            // btnClearData
            // 
            this.btnClearData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnClearData.Location = new System.Drawing.Point(153, 3);
            this.btnClearData.Name = "btnClearData";
            this.btnClearData.Size = new System.Drawing.Size(111, 46);
            this.btnClearData.TabIndex = 1;
            this.btnClearData.Text = "清空数据";
            this.btnClearData.UseVisualStyleBackColor = true;
            // 
            // btnSaveAsExcel
            // 
            this.btnSaveAsExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSaveAsExcel.Location = new System.Drawing.Point(270, 3);
            this.btnSaveAsExcel.Name = "btnSaveAsExcel";
            this.btnSaveAsExcel.Size = new System.Drawing.Size(111, 46);
            this.btnSaveAsExcel.TabIndex = 3;
            this.btnSaveAsExcel.Text = "导出Excel";
            this.btnSaveAsExcel.UseVisualStyleBackColor = true;
            // 
            // groupBox_FileList_tabpage2
            // 
            this.groupBox_FileList_tabpage2.Controls.Add(this.tableLayoutPanel23);
            this.groupBox_FileList_tabpage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_FileList_tabpage2.Location = new System.Drawing.Point(3, 206);
            this.groupBox_FileList_tabpage2.Name = "groupBox_FileList_tabpage2";
            this.groupBox_FileList_tabpage2.Size = new System.Drawing.Size(236, 194);
            this.groupBox_FileList_tabpage2.TabIndex = 1;
            this.groupBox_FileList_tabpage2.TabStop = false;
            this.groupBox_FileList_tabpage2.Text = "文件列表";
            // 
            // tableLayoutPanel23
            // 
            this.tableLayoutPanel23.ColumnCount = 1;
            this.tableLayoutPanel23.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.Controls.Add(this.FileLvw_ImportData, 0, 0);
            this.tableLayoutPanel23.Controls.Add(this.tableLayoutPanel24, 0, 1);
            this.tableLayoutPanel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel23.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel23.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel23.Name = "tableLayoutPanel23";
            this.tableLayoutPanel23.RowCount = 2;
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel23.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 18F));
            this.tableLayoutPanel23.Size = new System.Drawing.Size(230, 174);
            this.tableLayoutPanel23.TabIndex = 0;
            // 
            // FileLvw_ImportData
            // 
            this.FileLvw_ImportData.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.FileLvw_ImportData.CheckBoxes = true;
            this.FileLvw_ImportData.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.FileLvw_ImportData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.FileLvw_ImportData.FullRowSelect = true;
            this.FileLvw_ImportData.GridLines = true;
            this.FileLvw_ImportData.HideSelection = false;
            this.FileLvw_ImportData.Location = new System.Drawing.Point(0, 3);
            this.FileLvw_ImportData.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.FileLvw_ImportData.Name = "FileLvw_ImportData";
            this.FileLvw_ImportData.Size = new System.Drawing.Size(230, 150);
            this.FileLvw_ImportData.TabIndex = 1;
            this.FileLvw_ImportData.UseCompatibleStateImageBehavior = false;
            this.FileLvw_ImportData.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "";
            this.columnHeader1.Width = 26;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "文件名";
            this.columnHeader2.Width = 180;
            // 
            // tableLayoutPanel24
            // 
            this.tableLayoutPanel24.ColumnCount = 3;
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel24.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Controls.Add(this.chkSelectAll, 0, 0);
            this.tableLayoutPanel24.Controls.Add(this.chkSelectNone, 1, 0);
            this.tableLayoutPanel24.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel24.Location = new System.Drawing.Point(0, 156);
            this.tableLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel24.Name = "tableLayoutPanel24";
            this.tableLayoutPanel24.RowCount = 1;
            this.tableLayoutPanel24.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel24.Size = new System.Drawing.Size(230, 18);
            this.tableLayoutPanel24.TabIndex = 2;
            // 
            // chkSelectAll
            // 
            this.chkSelectAll.AutoSize = true;
            this.chkSelectAll.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSelectAll.Location = new System.Drawing.Point(0, 0);
            this.chkSelectAll.Margin = new System.Windows.Forms.Padding(0);
            this.chkSelectAll.Name = "chkSelectAll";
            this.chkSelectAll.Size = new System.Drawing.Size(48, 18);
            this.chkSelectAll.TabIndex = 0;
            this.chkSelectAll.Text = "全选";
            this.chkSelectAll.UseVisualStyleBackColor = true;
            // 
            // chkSelectNone
            // 
            this.chkSelectNone.AutoSize = true;
            this.chkSelectNone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkSelectNone.Location = new System.Drawing.Point(48, 0);
            this.chkSelectNone.Margin = new System.Windows.Forms.Padding(0);
            this.chkSelectNone.Name = "chkSelectNone";
            this.chkSelectNone.Size = new System.Drawing.Size(60, 18);
            this.chkSelectNone.TabIndex = 1;
            this.chkSelectNone.Text = "全不选";
            this.chkSelectNone.UseVisualStyleBackColor = true;
            // 
            // groupBox_DataInfor_Seclected_tabpage2
            // 
            this.groupBox_DataInfor_Seclected_tabpage2.Controls.Add(this.tableLayoutPanel3);
            this.groupBox_DataInfor_Seclected_tabpage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_DataInfor_Seclected_tabpage2.Location = new System.Drawing.Point(245, 206);
            this.groupBox_DataInfor_Seclected_tabpage2.Name = "groupBox_DataInfor_Seclected_tabpage2";
            this.groupBox_DataInfor_Seclected_tabpage2.Size = new System.Drawing.Size(236, 194);
            this.groupBox_DataInfor_Seclected_tabpage2.TabIndex = 2;
            this.groupBox_DataInfor_Seclected_tabpage2.TabStop = false;
            this.groupBox_DataInfor_Seclected_tabpage2.Text = "数据信息";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 110F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Controls.Add(this.label_ProjectNumber_Selected, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.label_HoleNumber_Selected, 0, 1);
            this.tableLayoutPanel3.Controls.Add(this.label_StartDepth_Selected, 0, 2);
            this.tableLayoutPanel3.Controls.Add(this.label_EndDepth_Selected, 0, 3);
            this.tableLayoutPanel3.Controls.Add(this.label_MeasureSpacing_Selected, 0, 4);
            this.tableLayoutPanel3.Controls.Add(this.txtProjectNumber_Selected, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.txtHoleNumber_Selected, 1, 1);
            this.tableLayoutPanel3.Controls.Add(this.txtStartDepth_Selected, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.txtEndDepth_Selected, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.txtMeasureSpacing_Selected, 1, 4);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 6;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(230, 174);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // label_ProjectNumber_Selected
            // 
            this.label_ProjectNumber_Selected.AutoSize = true;
            this.label_ProjectNumber_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ProjectNumber_Selected.Location = new System.Drawing.Point(3, 0);
            this.label_ProjectNumber_Selected.Name = "label_ProjectNumber_Selected";
            this.label_ProjectNumber_Selected.Size = new System.Drawing.Size(104, 30);
            this.label_ProjectNumber_Selected.TabIndex = 0;
            this.label_ProjectNumber_Selected.Text = "工程号：";
            this.label_ProjectNumber_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_HoleNumber_Selected
            // 
            this.label_HoleNumber_Selected.AutoSize = true;
            this.label_HoleNumber_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_HoleNumber_Selected.Location = new System.Drawing.Point(3, 30);
            this.label_HoleNumber_Selected.Name = "label_HoleNumber_Selected";
            this.label_HoleNumber_Selected.Size = new System.Drawing.Size(104, 30);
            this.label_HoleNumber_Selected.TabIndex = 1;
            this.label_HoleNumber_Selected.Text = "孔号：";
            this.label_HoleNumber_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_StartDepth_Selected
            // 
            this.label_StartDepth_Selected.AutoSize = true;
            this.label_StartDepth_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_StartDepth_Selected.Location = new System.Drawing.Point(3, 60);
            this.label_StartDepth_Selected.Name = "label_StartDepth_Selected";
            this.label_StartDepth_Selected.Size = new System.Drawing.Size(104, 30);
            this.label_StartDepth_Selected.TabIndex = 2;
            this.label_StartDepth_Selected.Text = "开始深度：";
            this.label_StartDepth_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_EndDepth_Selected
            // 
            this.label_EndDepth_Selected.AutoSize = true;
            this.label_EndDepth_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_EndDepth_Selected.Location = new System.Drawing.Point(3, 90);
            this.label_EndDepth_Selected.Name = "label_EndDepth_Selected";
            this.label_EndDepth_Selected.Size = new System.Drawing.Size(104, 30);
            this.label_EndDepth_Selected.TabIndex = 3;
            this.label_EndDepth_Selected.Text = "结束深度：";
            this.label_EndDepth_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_MeasureSpacing_Selected
            // 
            this.label_MeasureSpacing_Selected.AutoSize = true;
            this.label_MeasureSpacing_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_MeasureSpacing_Selected.Location = new System.Drawing.Point(3, 120);
            this.label_MeasureSpacing_Selected.Name = "label_MeasureSpacing_Selected";
            this.label_MeasureSpacing_Selected.Size = new System.Drawing.Size(104, 30);
            this.label_MeasureSpacing_Selected.TabIndex = 4;
            this.label_MeasureSpacing_Selected.Text = "采集间隔：";
            this.label_MeasureSpacing_Selected.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtProjectNumber_Selected
            // 
            this.txtProjectNumber_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProjectNumber_Selected.Location = new System.Drawing.Point(113, 5);
            this.txtProjectNumber_Selected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtProjectNumber_Selected.Name = "txtProjectNumber_Selected";
            this.txtProjectNumber_Selected.ReadOnly = true;
            this.txtProjectNumber_Selected.Size = new System.Drawing.Size(114, 21);
            this.txtProjectNumber_Selected.TabIndex = 5;
            // 
            // txtHoleNumber_Selected
            // 
            this.txtHoleNumber_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtHoleNumber_Selected.Location = new System.Drawing.Point(113, 35);
            this.txtHoleNumber_Selected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtHoleNumber_Selected.Name = "txtHoleNumber_Selected";
            this.txtHoleNumber_Selected.ReadOnly = true;
            this.txtHoleNumber_Selected.Size = new System.Drawing.Size(114, 21);
            this.txtHoleNumber_Selected.TabIndex = 6;
            // 
            // txtStartDepth_Selected
            // 
            this.txtStartDepth_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtStartDepth_Selected.Location = new System.Drawing.Point(113, 65);
            this.txtStartDepth_Selected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtStartDepth_Selected.Name = "txtStartDepth_Selected";
            this.txtStartDepth_Selected.ReadOnly = true;
            this.txtStartDepth_Selected.Size = new System.Drawing.Size(114, 21);
            this.txtStartDepth_Selected.TabIndex = 7;
            // 
            // txtEndDepth_Selected
            // 
            this.txtEndDepth_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtEndDepth_Selected.Location = new System.Drawing.Point(113, 95);
            this.txtEndDepth_Selected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtEndDepth_Selected.Name = "txtEndDepth_Selected";
            this.txtEndDepth_Selected.ReadOnly = true;
            this.txtEndDepth_Selected.Size = new System.Drawing.Size(114, 21);
            this.txtEndDepth_Selected.TabIndex = 8;
            // 
            // txtMeasureSpacing_Selected
            // 
            this.txtMeasureSpacing_Selected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtMeasureSpacing_Selected.Location = new System.Drawing.Point(113, 125);
            this.txtMeasureSpacing_Selected.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.txtMeasureSpacing_Selected.Name = "txtMeasureSpacing_Selected";
            this.txtMeasureSpacing_Selected.ReadOnly = true;
            this.txtMeasureSpacing_Selected.Size = new System.Drawing.Size(114, 21);
            this.txtMeasureSpacing_Selected.TabIndex = 9;
            // 
            // groupBox__DetailsData_tabpage2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox__DetailsData_tabpage2, 2);
            this.groupBox__DetailsData_tabpage2.Controls.Add(this.dataGridView1);
            this.groupBox__DetailsData_tabpage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox__DetailsData_tabpage2.Location = new System.Drawing.Point(3, 468);
            this.groupBox__DetailsData_tabpage2.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.groupBox__DetailsData_tabpage2.Name = "groupBox__DetailsData_tabpage2";
            this.tableLayoutPanel6.SetRowSpan(this.groupBox__DetailsData_tabpage2, 2);
            this.groupBox__DetailsData_tabpage2.Size = new System.Drawing.Size(478, 303);
            this.groupBox__DetailsData_tabpage2.TabIndex = 3;
            this.groupBox__DetailsData_tabpage2.TabStop = false;
            this.groupBox__DetailsData_tabpage2.Text = "详细数据";
            // 
            // dataGridView1
            // 
            this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(3, 17);
            this.dataGridView1.Margin = new System.Windows.Forms.Padding(3, 3, 3, 0);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowTemplate.Height = 23;
            this.dataGridView1.Size = new System.Drawing.Size(472, 283);
            this.dataGridView1.TabIndex = 0;
            // 
            // groupBox_Analysis_tabpage2
            // 
            this.tableLayoutPanel6.SetColumnSpan(this.groupBox_Analysis_tabpage2, 2);
            this.groupBox_Analysis_tabpage2.Controls.Add(this.tableLayoutPanel16);
            this.groupBox_Analysis_tabpage2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox_Analysis_tabpage2.Location = new System.Drawing.Point(3, 406);
            this.groupBox_Analysis_tabpage2.Name = "groupBox_Analysis_tabpage2";
            this.groupBox_Analysis_tabpage2.Size = new System.Drawing.Size(478, 56);
            this.groupBox_Analysis_tabpage2.TabIndex = 4;
            this.groupBox_Analysis_tabpage2.TabStop = false;
            this.groupBox_Analysis_tabpage2.Text = "绘图分析";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 4;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 60F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 40F));
            this.tableLayoutPanel16.Controls.Add(this.label_ShowDataType, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.cbBShowDataType, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.label_CalculationOrder, 2, 0);
            this.tableLayoutPanel16.Controls.Add(this.cbBCalculationOrder, 3, 0);
            this.tableLayoutPanel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 17);
            this.tableLayoutPanel16.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.Padding = new System.Windows.Forms.Padding(0, 1, 3, 2);
            this.tableLayoutPanel16.RowCount = 1;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(472, 36);
            this.tableLayoutPanel16.TabIndex = 11;
            // 
            // label_ShowDataType
            // 
            this.label_ShowDataType.AutoSize = true;
            this.label_ShowDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ShowDataType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_ShowDataType.Location = new System.Drawing.Point(3, 1);
            this.label_ShowDataType.Name = "label_ShowDataType";
            this.label_ShowDataType.Size = new System.Drawing.Size(120, 33);
            this.label_ShowDataType.TabIndex = 5;
            this.label_ShowDataType.Text = "显示数据类型：";
            this.label_ShowDataType.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBShowDataType
            // 
            this.cbBShowDataType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBShowDataType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBShowDataType.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBShowDataType.FormattingEnabled = true;
            this.cbBShowDataType.Items.AddRange(new object[] {
            "读数值",
            "校验值",
            "偏移量",
            "累计偏移量",
            "位移",
            "累计位移"});
            this.cbBShowDataType.Location = new System.Drawing.Point(126, 4);
            this.cbBShowDataType.Margin = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.cbBShowDataType.Name = "cbBShowDataType";
            this.cbBShowDataType.Size = new System.Drawing.Size(123, 25);
            this.cbBShowDataType.TabIndex = 7;
            // 
            // label_CalculationOrder
            // 
            this.label_CalculationOrder.AutoSize = true;
            this.label_CalculationOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_CalculationOrder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label_CalculationOrder.Location = new System.Drawing.Point(252, 1);
            this.label_CalculationOrder.Name = "label_CalculationOrder";
            this.label_CalculationOrder.Size = new System.Drawing.Size(110, 33);
            this.label_CalculationOrder.TabIndex = 6;
            this.label_CalculationOrder.Text = "管形计算方式：";
            this.label_CalculationOrder.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBCalculationOrder
            // 
            this.cbBCalculationOrder.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBCalculationOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCalculationOrder.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.cbBCalculationOrder.FormattingEnabled = true;
            this.cbBCalculationOrder.Items.AddRange(new object[] {
            "从顶到底",
            "从底到顶"});
            this.cbBCalculationOrder.Location = new System.Drawing.Point(368, 4);
            this.cbBCalculationOrder.Name = "cbBCalculationOrder";
            this.cbBCalculationOrder.Size = new System.Drawing.Size(98, 25);
            this.cbBCalculationOrder.TabIndex = 8;
            // 
            // tlp_ZoomIplox_Y
            // 
            this.tlp_ZoomIplox_Y.ColumnCount = 5;
            this.tlp_ZoomIplox_Y.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tlp_ZoomIplox_Y.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_Y.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tlp_ZoomIplox_Y.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_Y.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tlp_ZoomIplox_Y.Controls.Add(this.label_Y_Min_X, 0, 0);
            this.tlp_ZoomIplox_Y.Controls.Add(this.label_Y_Span_X, 2, 0);
            this.tlp_ZoomIplox_Y.Controls.Add(this.label_Y_Min_Y, 0, 1);
            this.tlp_ZoomIplox_Y.Controls.Add(this.label_Y_Span_Y, 2, 1);
            this.tlp_ZoomIplox_Y.Controls.Add(this.btnSetUserRangeToIplox_Y, 4, 0);
            this.tlp_ZoomIplox_Y.Controls.Add(this.btnSetIplox_Y_AutoZoom, 4, 1);
            this.tlp_ZoomIplox_Y.Controls.Add(this.NumUDMinY_X, 1, 0);
            this.tlp_ZoomIplox_Y.Controls.Add(this.NumUDSpanY_X, 3, 0);
            this.tlp_ZoomIplox_Y.Controls.Add(this.NumUDMinY_Y, 1, 1);
            this.tlp_ZoomIplox_Y.Controls.Add(this.NumUDSpanY_Y, 3, 1);
            this.tlp_ZoomIplox_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlp_ZoomIplox_Y.Location = new System.Drawing.Point(739, 711);
            this.tlp_ZoomIplox_Y.Margin = new System.Windows.Forms.Padding(0);
            this.tlp_ZoomIplox_Y.Name = "tlp_ZoomIplox_Y";
            this.tlp_ZoomIplox_Y.RowCount = 2;
            this.tlp_ZoomIplox_Y.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_ZoomIplox_Y.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tlp_ZoomIplox_Y.Size = new System.Drawing.Size(256, 66);
            this.tlp_ZoomIplox_Y.TabIndex = 4;
            // 
            // label_Y_Min_X
            // 
            this.label_Y_Min_X.AutoSize = true;
            this.label_Y_Min_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Y_Min_X.Location = new System.Drawing.Point(1, 0);
            this.label_Y_Min_X.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_Y_Min_X.Name = "label_Y_Min_X";
            this.label_Y_Min_X.Size = new System.Drawing.Size(78, 33);
            this.label_Y_Min_X.TabIndex = 0;
            this.label_Y_Min_X.Text = "X最小值：";
            this.label_Y_Min_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Y_Span_X
            // 
            this.label_Y_Span_X.AutoSize = true;
            this.label_Y_Span_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Y_Span_X.Location = new System.Drawing.Point(110, 0);
            this.label_Y_Span_X.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_Y_Span_X.Name = "label_Y_Span_X";
            this.label_Y_Span_X.Size = new System.Drawing.Size(86, 33);
            this.label_Y_Span_X.TabIndex = 1;
            this.label_Y_Span_X.Text = "X显示范围：";
            this.label_Y_Span_X.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Y_Min_Y
            // 
            this.label_Y_Min_Y.AutoSize = true;
            this.label_Y_Min_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Y_Min_Y.Location = new System.Drawing.Point(1, 33);
            this.label_Y_Min_Y.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_Y_Min_Y.Name = "label_Y_Min_Y";
            this.label_Y_Min_Y.Size = new System.Drawing.Size(78, 33);
            this.label_Y_Min_Y.TabIndex = 2;
            this.label_Y_Min_Y.Text = "Y最小值：";
            this.label_Y_Min_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Y_Span_Y
            // 
            this.label_Y_Span_Y.AutoSize = true;
            this.label_Y_Span_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Y_Span_Y.Location = new System.Drawing.Point(110, 33);
            this.label_Y_Span_Y.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label_Y_Span_Y.Name = "label_Y_Span_Y";
            this.label_Y_Span_Y.Size = new System.Drawing.Size(86, 33);
            this.label_Y_Span_Y.TabIndex = 3;
            this.label_Y_Span_Y.Text = "Y显示范围：";
            this.label_Y_Span_Y.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSetUserRangeToIplox_Y
            // 
            this.btnSetUserRangeToIplox_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetUserRangeToIplox_Y.Location = new System.Drawing.Point(229, 3);
            this.btnSetUserRangeToIplox_Y.Name = "btnSetUserRangeToIplox_Y";
            this.btnSetUserRangeToIplox_Y.Size = new System.Drawing.Size(24, 27);
            this.btnSetUserRangeToIplox_Y.TabIndex = 4;
            this.btnSetUserRangeToIplox_Y.Text = "确定";
            this.btnSetUserRangeToIplox_Y.UseVisualStyleBackColor = true;
            // 
            // btnSetIplox_Y_AutoZoom
            // 
            this.btnSetIplox_Y_AutoZoom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSetIplox_Y_AutoZoom.Location = new System.Drawing.Point(229, 36);
            this.btnSetIplox_Y_AutoZoom.Name = "btnSetIplox_Y_AutoZoom";
            this.btnSetIplox_Y_AutoZoom.Size = new System.Drawing.Size(24, 27);
            this.btnSetIplox_Y_AutoZoom.TabIndex = 5;
            this.btnSetIplox_Y_AutoZoom.Text = "恢复自动";
            this.btnSetIplox_Y_AutoZoom.UseVisualStyleBackColor = true;
            // 
            // NumUDMinY_X
            // 
            this.NumUDMinY_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDMinY_X.Location = new System.Drawing.Point(83, 6);
            this.NumUDMinY_X.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDMinY_X.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDMinY_X.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.NumUDMinY_X.Name = "NumUDMinY_X";
            this.NumUDMinY_X.Size = new System.Drawing.Size(23, 21);
            this.NumUDMinY_X.TabIndex = 6;
            // 
            // NumUDSpanY_X
            // 
            this.NumUDSpanY_X.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDSpanY_X.Location = new System.Drawing.Point(200, 6);
            this.NumUDSpanY_X.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDSpanY_X.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDSpanY_X.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUDSpanY_X.Name = "NumUDSpanY_X";
            this.NumUDSpanY_X.Size = new System.Drawing.Size(23, 21);
            this.NumUDSpanY_X.TabIndex = 7;
            this.NumUDSpanY_X.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // NumUDMinY_Y
            // 
            this.NumUDMinY_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDMinY_Y.Location = new System.Drawing.Point(83, 39);
            this.NumUDMinY_Y.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDMinY_Y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDMinY_Y.Minimum = new decimal(new int[] {
            99999,
            0,
            0,
            -2147483648});
            this.NumUDMinY_Y.Name = "NumUDMinY_Y";
            this.NumUDMinY_Y.Size = new System.Drawing.Size(23, 21);
            this.NumUDMinY_Y.TabIndex = 8;
            // 
            // NumUDSpanY_Y
            // 
            this.NumUDSpanY_Y.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NumUDSpanY_Y.Location = new System.Drawing.Point(200, 39);
            this.NumUDSpanY_Y.Margin = new System.Windows.Forms.Padding(3, 6, 3, 3);
            this.NumUDSpanY_Y.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
            this.NumUDSpanY_Y.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NumUDSpanY_Y.Name = "NumUDSpanY_Y";
            this.NumUDSpanY_Y.Size = new System.Drawing.Size(23, 21);
            this.NumUDSpanY_Y.TabIndex = 9;
            this.NumUDSpanY_Y.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label_Splitter
            // 
            this.label_Splitter.Font = new System.Drawing.Font("微软雅黑", 9F);
            this.label_Splitter.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label_Splitter.Location = new System.Drawing.Point(734, 3);
            this.label_Splitter.Margin = new System.Windows.Forms.Padding(0);
            this.label_Splitter.Name = "label_Splitter";
            this.label_Splitter.Size = new System.Drawing.Size(9, 27);
            this.label_Splitter.TabIndex = 5;
            this.label_Splitter.Text = "|";
            this.label_Splitter.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // Timer_RestStatusStrip
            // 
            this.Timer_RestStatusStrip.Interval = 3000;
            // 
            // MainFrame
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1009, 861);
            this.Controls.Add(this.label_Splitter);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainFrame";
            this.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "便携式测斜仪系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.groupBox_DirectoryTree.ResumeLayout(false);
            this.groupBox_FilesList.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.groupBox_InforManagement.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.groupBox_DataOperate.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.groupBox_ConditionExport_tabpage1.ResumeLayout(false);
            this.tableLayoutPanel21.ResumeLayout(false);
            this.tableLayoutPanel21.PerformLayout();
            this.groupBox_BasicOperation_tabpage1.ResumeLayout(false);
            this.tableLayoutPanel22.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupBox_ProInforManage.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.groupBox_HoleInforManage.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tlp_ZoomIplox_X.ResumeLayout(false);
            this.tlp_ZoomIplox_X.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinX_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanX_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinX_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanX_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.axiPlotX_X)).EndInit();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.groupBox_DataOperation_tabpage2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.tableLayoutPanel19.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.groupBox_FileList_tabpage2.ResumeLayout(false);
            this.tableLayoutPanel23.ResumeLayout(false);
            this.tableLayoutPanel24.ResumeLayout(false);
            this.tableLayoutPanel24.PerformLayout();
            this.groupBox_DataInfor_Seclected_tabpage2.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox__DetailsData_tabpage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox_Analysis_tabpage2.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            this.tlp_ZoomIplox_Y.ResumeLayout(false);
            this.tlp_ZoomIplox_Y.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinY_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanY_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDMinY_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NumUDSpanY_Y)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
