/*
 * Main window that builds its controls, attaches named handlers to control events, loads saved
 * settings from two settings databases, and then drives a directory tree, file lists, project and
 * hole editing panels and two plot controls. The constructor works in a fixed order: controls
 * first, then event wiring, then state and settings, then language setup. If any step fails, the
 * form is disposed and the error is rethrown. OnLoad runs on the form's Load event and is called
 * again from the window procedure after USB changes, so everything it sets must be safe to repeat.
 * The data fields carry the state these steps share, such as loaded settings, the chosen language,
 * list-view sort state and plot zoom bounds.
 */
using System;
using PortableTiltMeter.FormLanguage;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using System.Runtime;
using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Win32;

namespace PortableTiltMeter
{
    public partial class MainFrame : Form
    {
        #region 界面控件
        /// <summary>
        /// Designer-declared controls are null until InitializeComponent assigns them. The
        /// constructor therefore runs that call before BeginEventTable or DoInitThreadObject reads
        /// any of these fields.
        /// </summary>
        private MenuStrip menuStrip1;
        private ToolStripMenuItem menuShortCut_Chinese;
        private StatusStrip statusStrip1;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private TableLayoutPanel tableLayoutPanel1;
        private AxiPlotLibrary.AxiPlotX axiPlotX_Y;
        private AxiPlotLibrary.AxiPlotX axiPlotX_X;
        private TableLayoutPanel tableLayoutPanel6;
        private GroupBox groupBox_DataOperation_tabpage2;
        private TableLayoutPanel tableLayoutPanel7;
        private Button btnClearData;
        private Button btnSetStandardLine;
        private Button btnImportData;
        private Button btnSaveAsExcel;
        private GroupBox groupBox_FileList_tabpage2;
        private GroupBox groupBox_DataInfor_Seclected_tabpage2;
        private GroupBox groupBox__DetailsData_tabpage2;
        private TableLayoutPanel tableLayoutPanel4;
        private TableLayoutPanel tableLayoutPanel5;
        private Button btnLastGrade;
        private Label Label_FullPath;
        private GroupBox groupBox_DirectoryTree;
        private TreeView directoryTree;
        private GroupBox groupBox_FilesList;
        private ListView filesList;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private ColumnHeader columnHeader5;
        private ImageList directoryIcons;
        private ImageList filesIcons;
        private TextBox txtSelectedFullPath;
        private ToolStripStatusLabel toolStripStatusLabel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Label label_ProjectNumber_Selected;
        private Label label_HoleNumber_Selected;
        private Label label_StartDepth_Selected;
        private Label label_EndDepth_Selected;
        private Label label_MeasureSpacing_Selected;
        private TextBox txtProjectNumber_Selected;
        private TextBox txtHoleNumber_Selected;
        private TextBox txtStartDepth_Selected;
        private TextBox txtEndDepth_Selected;
        private TextBox txtMeasureSpacing_Selected;
        private TableLayoutPanel tlp_ZoomIplox_Y;
        private Label label_Y_Min_X;
        private Label label_Y_Span_X;
        private Label label_Y_Min_Y;
        private Label label_Y_Span_Y;
        private Button btnSetUserRangeToIplox_Y;
        private Button btnSetIplox_Y_AutoZoom;
        private TableLayoutPanel tlp_ZoomIplox_X;
        private Label label_X_Min_X;
        private Label label_X_Span_X;
        private Label label_X_Min_Y;
        private Label label_X_Span_Y;
        private Button btnSetUserRangeToIplox_X;
        private Button btnSetIplox_X_AutoZoom;
        private NumericUpDown NumUDMinX_X;
        private NumericUpDown NumUDSpanX_X;
        private NumericUpDown NumUDMinX_Y;
        private NumericUpDown NumUDSpanX_Y;
        private NumericUpDown NumUDMinY_X;
        private NumericUpDown NumUDSpanY_X;
        private NumericUpDown NumUDMinY_Y;
        private NumericUpDown NumUDSpanY_Y;
        private DataGridView dataGridView1;
        private ToolStripStatusLabel tls_DataTypeExplain;
        private ToolStripProgressBar toolStripProgressBar1;
        private TableLayoutPanel tableLayoutPanel15;
        private Label label_StandardLineInfor;
        private ComboBox cbBStandardList;
        private Label label_StandardLineChoose;
        private TableLayoutPanel tableLayoutPanel17;
        private Label label_StartDepth_StandardLine;
        private Label label_StartDepth_Standard;
        private Label label_MeasureSpacing_StandardLine;
        private Label label_MeasureSpacing_Standard;
        private Label label_EndDepth_StandardLine;
        private Label label_EndDepth_Standard;
        private ToolStripMenuItem menuShortCut_English;
        private Label label_Splitter;
        private Timer Timer_RestStatusStrip;
        private TableLayoutPanel tableLayoutPanel18;
        private Button btnDeviceInform;
        private ToolTip toolTip1;
        private TableLayoutPanel tableLayoutPanel19;
        private TableLayoutPanel tableLayoutPanel20;
        private GroupBox groupBox_Analysis_tabpage2;
        private TableLayoutPanel tableLayoutPanel16;
        private Label label_ShowDataType;
        private ComboBox cbBShowDataType;
        private Label label_CalculationOrder;
        private ComboBox cbBCalculationOrder;
        private Label label_FileName_StandardLine;
        private Label label_FileName_Standard;
        private TableLayoutPanel tableLayoutPanel23;
        private ListView FileLvw_ImportData;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private TableLayoutPanel tableLayoutPanel24;
        private CheckBox chkSelectAll;
        private CheckBox chkSelectNone;
        private Panel panel1;
        private GroupBox groupBox_InforManagement;
        private TableLayoutPanel tableLayoutPanel2;
        private GroupBox groupBox_DataOperate;
        private TableLayoutPanel tableLayoutPanel8;
        private GroupBox groupBox_ConditionExport_tabpage1;
        private TableLayoutPanel tableLayoutPanel21;
        private Label Label_dateTimePicker_BeginDate;
        private Label Label_dateTimePicker_BeginTime;
        private Label Label_dateTimePicker_EndDate;
        private Label Label_dateTimePicker_EndTime;
        private DateTimePicker dateTimePicker_BeginDate;
        private DateTimePicker dateTimePicker_BeginTime;
        private DateTimePicker dateTimePicker_EndDate;
        private DateTimePicker dateTimePicker_EndTime;
        private Button btnExportFileCondition;
        private GroupBox groupBox_BasicOperation_tabpage1;
        private TableLayoutPanel tableLayoutPanel22;
        private Button btnDeleteAllFile;
        private Button btnExportFile;
        private Button btnDeleteFile;
        private Label label_targetDirectory;
        private Label label_ExportOrder;
        private TableLayoutPanel tableLayoutPanel11;
        private TextBox txtSaveDataDir;
        private Button btnSaveDataDirSelect;
        private TableLayoutPanel tableLayoutPanel12;
        private RadioButton rtnAscendingSort;
        private RadioButton rtnDescendingSort;
        private GroupBox groupBox_ProInforManage;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label_ProjectNumber_Start;
        private Label label_ProjectCount;
        private TextBox txtProjectNumber_Start;
        private TextBox txtProjectCount;
        private Button btnAddProject;
        private Button btnDeleteProject;
        private Label label_ProjectNumber_Current;
        private TextBox txtProjectNumber_Current;
        private GroupBox groupBox_HoleInforManage;
        private TableLayoutPanel tableLayoutPanel10;
        private TableLayoutPanel tableLayoutPanel13;
        private Label label_HoleNumber_Current;
        private Label label_HoleNumber_Start;
        private Label label_HoleCount;
        private TextBox txtHoleNumber_Current;
        private TextBox txtHoleNumber_Start;
        private Button btnAddHole;
        private Button btnDeleteHole;
        private TextBox txtHoleCount;
        private TableLayoutPanel tableLayoutPanel14;
        private Label label_StartDepth;
        private Label label_EndDepth;
        private Label label_MeasureDepth;
        private Label label_MeasureSpacing;
        private TextBox txtStartDepth;
        private TextBox txtEndDepth;
        private Button btnModifyHole;
        private TextBox txtMeasureDepth;
        private TextBox txtMeasureSpacing;
        private Label label_MeasureUnit;
        private Label label_SensorNumber;
        private Label label_MeasureOperator;
        private TextBox txtSensorNumber;
        private TextBox txtMeasureOperator;
        private TextBox txtMeasureUnit;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem CMenuItemAddBaseLine;
        private ToolStripMenuItem CMenuItemDeleteBaseLine;
        private ToolStripMenuItem CMenuItemClearBaseLine;
        private Button btnSwitchButton;
        private ToolStripMenuItem menuShortCut_Help;
        /// <summary>
        /// Container for designer components that need disposal; Dispose releases it only when
        /// disposing is true and the container exists.
        /// </summary>
        private System.ComponentModel.IContainer components;
        #endregion

        #region 数据成员
        /// <summary>
        /// DoInitThreadObject opens Setting.db with the SQLite source and builds m_Setting on it.
        /// The export directory, export sort order and language index are all read from m_Setting
        /// after it loads.
        /// </summary>
        private Database m_dbSetting;
        private Setting m_Setting;
        /// <summary>
        /// Second settings store, opened with the Excel data source on SettingExcelExport.db and
        /// loaded into m_SettingExcelExport in the same open, construct, load order.
        /// </summary>
        private Database m_dbSettingExcelExport;
        private SettingExcelExport m_SettingExcelExport;
        private List<string> m_ListDriverPathName;
        private List<string> m_ListDriverFullName;
        private List<DirectoryInfo> m_ListDirectoryInfo;
        private bool m_IsTreeNodeExpandError;
        /// <summary>
        /// DoInitThreadObject sets the sort flag to true and the column to 0, but OnLoad overwrites
        /// them with false and column 2 each time it runs.
        /// </summary>
        private bool m_FileLvwShowOrderFlag;
        private int m_FileLvwSortColumnIndex;
        /// <summary>
        /// -1 means no row of the file list is selected.
        /// </summary>
        private int m_FileLvwSelectIndex;
        /// <summary>
        /// Both tree-node fields start as new, detached TreeNode objects rather than null, so code
        /// that reads them before a real selection gets an empty node instead of a null reference.
        /// </summary>
        private TreeNode m_SelectedTreeNode;
        private TreeNode m_CachedTreeNode;
        private bool m_HasTXTSelectedFullPathClicked;
        private int m_DataSortingTypeForExport;
        private ControlFoucsType m_ControlFoucsType;
        /// <summary>
        /// OnLoad sets this from IsPTMDeviceSelected each time it runs, including reloads started
        /// by USB device messages.
        /// </summary>
        private bool m_IsPTMDeviceSelected;
        private DirectoryInfo m_RootDirectoryInfo;
        private List<int> m_ListOriginalLvwImageIndex;
        /// <summary>
        /// Language type and language object are chosen together from the stored language index.
        /// WndProc reads both to localise its prompts and to pass the language to the message box.
        /// </summary>
        private LanguageType m_LanguageType;
        private SystemLanguage m_SystemLanguage;
        /// <summary>
        /// StandardData folder under the process's current working directory; it is created at
        /// start-up if missing.
        /// </summary>
        private string m_CurrentStandardDir;
        private PTMDataItem m_StandardPTMDataItem;
        /// <summary>
        /// -1 marks that no standard entry is chosen. It is assigned before the standard list is
        /// first refreshed.
        /// </summary>
        private int m_CBBStandardListSelectedIndex;
        /// <summary>
        /// -1 before any import has taken place.
        /// </summary>
        private int m_FileLvw_ImportDataSelectIndex;
        private List<PTMDataItem> m_ListPTMDataItem_Selected;
        private List<string> m_ListPTMDataItemFileName_Selected;
        private List<bool> m_ListPTMDataItemVisibled_Selected;
        private PTMDataItem m_TempPTMDataItem_Base;
        /// <summary>
        /// Auto-zoom bounds for the two plots, a minimum and maximum per axis per plot. All eight
        /// start at zero, and the zoom panels start disabled.
        /// </summary>
        private float m_AutoZoom_MaxX_X;
        private float m_AutoZoom_MinX_X;
        private float m_AutoZoom_MaxX_Y;
        private float m_AutoZoom_MinX_Y;
        private float m_AutoZoom_MaxY_X;
        private float m_AutoZoom_MinY_X;
        private float m_AutoZoom_MaxY_Y;
        private float m_AutoZoom_MinY_Y;
        /// <summary>
        /// These mirror the selected indexes of the data-type and calculation-order combo boxes.
        /// Both are assigned only after the combo boxes themselves have been set.
        /// </summary>
        private int m_ShowDataType_SelectIndex;
        private int m_CalculationOrder_SelectIndex;
        private string m_LicenseFullName;
        /// <summary>
        /// Tab page that OnLoad selects on every run. It starts as the second tab page's index.
        /// </summary>
        private int m_TabControlSelectedIndex;
        private bool m_IsAutoSelectedIndexChanged;
        private bool m_IsBackSpaceKey;
        private int m_BaseLineButtonIndex;
        #endregion

        /// <summary>
        /// Builds the form in four steps: controls, event handlers, settings and state, then
        /// language. If any step throws, the Form base class's Dispose(true) is called directly and
        /// the original exception is rethrown, so the caller gets the error and no usable form.
        /// </summary>
        public MainFrame()
        {
            // The order matters. BeginEventTable attaches handlers to controls created just before
            // it. DoInitThreadObject runs after those handlers exist, so its combo-box index
            // assignments can already raise their SelectedIndexChanged handlers. SetupLanguage
            // runs last, after m_LanguageType and m_SystemLanguage have been assigned.
            try
            {
                //初始化主窗口相关控件状态的函数      
                InitializeComponent();

                //加载时间表中事件相应函数的委托
                BeginEventTable();

                //初始化各线程处理对象的方法
                DoInitThreadObject();

                //语言设置
                SetupLanguage();
            }
            catch (System.Exception)
            {     
                // base.Dispose(true) goes straight to the Form implementation instead of this
                // class's override. The bare throw that follows keeps the original exception and
                // its stack trace.
                base.Dispose(true);
                throw;
            }

        }
       
        /// <summary>
        /// 监控Windows系统消息，处理USB物理端口状态变化后，程序对应的行为
        /// 设备物理接入操作     WParam=32768（0x8000）     DBT_DEVICEARRIVAL
        /// 设备物理移除操作     WParam=32772（0x8004）     DBT_DEVICEREMOVECOMPLETE
        /// 设备物理插入检测：存在移动存储设备时，判定为设备接入
        /// </summary>
        /// <param name="m"></param>
        protected override void WndProc(ref Message m)
        {
            // Windows device-change message and the two wParam event codes this window reacts to.
            // Every other device-change event code falls through the switch and gets only default
            // processing.
            const int WM_DEVICECHANGE = 0X0219;
            const int DBT_DEVICEARRIVAL = 0x8000;
            const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

            // An exception while handling a device change is shown in a message box and not
            // rethrown, so the base window procedure below still runs for every message.
            try
            {
                //触发WM_DEVICECHANGE消息（WM_DEVICECHANGE=537,消息号中有个WPARAM参数，保存Windows系统中发生的事件(型号)
                //任何USB设备的插拔，包括USB键盘、鼠标和储存设备)
                if (m.Msg == WM_DEVICECHANGE)
                {                    
                    // The event code comes from WParam alone. LParam, which would describe the
                    // device, is never examined, so the code below does not know which device
                    // arrived or left.
                    int nEvType = m.WParam.ToInt32();   //确定事件的类型(integer),WParam对应事件的类型
                    switch (nEvType)
                    {
                        //如果事件消息是DBT_DEVICEARRIVAL，设备物理接入      WParam=32768（0x8000）
                        case DBT_DEVICEARRIVAL:
                            {
                                //补充逻辑判断：仅存在U盘接入操作才会触发    trive判断   如果事件类型是存储类型，弹出提示框
                                DriveInfo[] newDrive = DriveInfo.GetDrives();      //获取所有存储设备         
                                // Any device arrival, not only a storage device, starts this scan
                                // of every drive. A removable drive attached before the event
                                // matches just as a new one would. For example, with a removable
                                // drive already present and a mouse then plugged in, the prompt
                                // still appears.
                                for (int i = 0; i < newDrive.Length; i++)
                                {
                                    //如果发现移动存储设备，则重新刷新目录树        DriveType.Removable移动设备
                                    if (newDrive[i].DriveType == DriveType.Removable)
                                    {
                                        // The using block disposes the message box even if Show or
                                        // OnLoad throws inside it.
                                        using (MyMessageBox MyMessageBoxExp = new MyMessageBox())
                                        {
                                            MainFrameLanguage mainFrameLanguageExp = m_SystemLanguage.m_MainFrameLanguage;               //语言类型

                                            // Modal Yes/No prompt; the window procedure waits here
                                            // until the user answers.
                                            DialogResult iResult = MyMessageBoxExp.Show(mainFrameLanguageExp.m_DetectedNewUSB,           //检测到新的USB设备
                                                                                        mainFrameLanguageExp.m_USBChangePrompt,          //USB改变提示
                                                                                        ButtonType.YesNo, m_LanguageType);               //是/否

                                            if (iResult == DialogResult.Yes)                //如果是，则刷新目录树
                                            {
                                                // Rebuilds the tree, resets the file-list sort state
                                                // and re-evaluates the device-dependent panels.
                                                // OnLoad never reads its arguments, so passing null
                                                // for both works.
                                                OnLoad(null, null);
                                            }
                                        }
                                        // Leaves the drive loop after the first removable drive,
                                        // so two removable drives still produce one prompt.
                                        break;
                                    }
                                }
                                // Leaves the switch whether or not a removable drive was found.
                                break;
                            }

                        //如果事件是DBT_DEVICEREMOVECOMPLETE，设备物理移除      WParam=32772（0x8004）
                        case DBT_DEVICEREMOVECOMPLETE:
                            {
                                // Removal is not filtered by drive type: every completed device
                                // removal shows this notice.
                                using (MyMessageBox MyMessageBoxExp = new MyMessageBox())
                                {
                                    MainFrameLanguage mainFrameLanguageExp = m_SystemLanguage.m_MainFrameLanguage;                      //语言类型

                                    MyMessageBoxExp.Show(mainFrameLanguageExp.m_DetectedUSBRemoved,                //检测到USB设备移除
                                                         mainFrameLanguageExp.m_USBChangePrompt,                   //USB改变提示
                                                         ButtonType.OK, m_LanguageType);                           //点击确定后，刷新目录树
                                    // The reload here is unconditional once the OK box closes,
                                    // unlike the arrival case, where it depends on a Yes answer.
                                    OnLoad(null, null);
                                }
                                break;
                            }

                    }

                }
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            
            //直接调用基类 (Control) 中名为 WndProc 的方法。（自定义的消息处理在父类的基础之上进行黏贴扩展）
            base.WndProc(ref m);
        }

        /// <summary>
        /// 窗口关闭时的相应操作
        /// </summary>
        /// <param name="disposing">表示是否必须释放由容器管理的资源为真; 否则，为假。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit Dispose call with disposing
            // true.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            // Always reached, so the Form base class releases its handle and child controls on
            // both paths.
            base.Dispose(disposing);
        }


        #region 事件函数（Add you code here）

        /// <summary>
        /// 组件相关事件处理委托的登记函数(主窗口)
        /// </summary>
        private void BeginEventTable() 
        {
            //Form1窗口加载时执行的系列操作
            this.Load += new System.EventHandler(this.OnLoad);

            //当节点Expanded之前发生
            this.directoryTree.BeforeExpand +=new TreeViewCancelEventHandler(this.OnTreeViewBeforeExpand);

            //当节点Expanded之后发生
            this.directoryTree.AfterExpand += new TreeViewEventHandler(this.OnTreeViewAfterExpand);     

            //节点选中之前需进行的操作
            this.directoryTree.BeforeSelect += new System.Windows.Forms.TreeViewCancelEventHandler(this.OnTreeViewBeforeSelect);

            //当节点选中是需进行的操作
            this.directoryTree.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.OnTreeViewAfterSelect);

            //目录树获得焦点时需进行的相关操作
            this.directoryTree.GotFocus += new System.EventHandler(this.OnDirectoryTreeGotFocus);
            // Enter and GotFocus both fire when the tree gains focus, so OnDirectoryTreeGotFocus
            // can run twice for one focus change. The file list below uses the same pairing.
            this.directoryTree.Enter += new System.EventHandler(this.OnDirectoryTreeGotFocus);

            //listview中的item单击时发生的事件,根据相应的信号量对items进行排序
            this.filesList.ColumnClick +=new System.Windows.Forms.ColumnClickEventHandler(this.OnFilesListColumnClick);

            // ItemSelectionChanged fires once per item whose selection changes. Moving from one
            // row to another therefore raises it twice: once for the deselected row and once for
            // the newly selected row.
            this.filesList.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.OnFilesListItemSelectionChanged);

            this.filesList.DoubleClick += new EventHandler(this.OnFilesListDoubleClick);

            this.filesList.GotFocus += new System.EventHandler(this.OnFilesListGotFocus);
            this.filesList.Enter += new System.EventHandler(this.OnFilesListGotFocus);

            this.btnLastGrade.Click += new EventHandler(this.OnBtnLastGradeClick);

            this.txtSelectedFullPath.Enter += new EventHandler(this.OnTXTSelectedFullPathEnter);
            
            this.txtSelectedFullPath.Leave += new EventHandler(this.OnTXTSelectedFullPathLeave);
            
            this.txtSelectedFullPath.MouseDown += new MouseEventHandler(this.OnTXTSelectedFullPathMouseDown);

            this.btnSaveDataDirSelect.Click += new EventHandler(this.OnbtnSaveDataDirSelectClick);

            // The export button has both an Enter and a Click handler. When focus moves to it by
            // mouse, Enter runs before Click.
            this.btnExportFile.Enter += new EventHandler(this.OnbtnExportFileEnter);

            this.btnExportFile.Click += new EventHandler(this.OnbtnExportFileClick);

            this.btnDeleteFile.Click += new EventHandler(this.OnbtnDeleteFileClick);

            this.btnDeleteAllFile.Click += new EventHandler(this.OnbtnDeleteAllFileClick);

            this.btnExportFileCondition.Click += new EventHandler(this.OnbtnExportFileConditionClick);

            this.btnAddProject.Click += new EventHandler(this.OnbtnAddProjectClick);

            this.btnDeleteProject.Click += new EventHandler(this.OnbtnDeleteProjectClick);

            this.btnAddHole.Click += new EventHandler(this.OnbtnAddHoleClick);

            this.btnDeleteHole.Click += new EventHandler(this.OnbtnDeleteHoleClick);

            this.btnModifyHole.Click += new EventHandler(this.OnbtnModifyHoleClick);

            this.txtProjectNumber_Current.TextChanged += new EventHandler(this.OntxtProjectNumber_CurrentTextChanged);

            this.txtHoleNumber_Current.TextChanged += new EventHandler(this.OntxtHoleNumber_CurrentTextChanged);

            // Validating runs when focus leaves each of these boxes. Its CancelEventArgs can be
            // cancelled to keep focus in a box whose input is rejected.
            this.txtProjectNumber_Start.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtProjectNumber_Start_Validating);

            this.txtProjectCount.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtProjectCount_Validating);

            this.txtHoleNumber_Start.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtHoleNumber_Start_Validating);

            this.txtHoleCount.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtHoleCount_Validating);

            this.txtStartDepth.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtStartDepth_Validating);

            this.txtEndDepth.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtEndDepth_Validating);

            this.txtMeasureSpacing.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtMeasureSpacing_Validating);

            this.txtSensorNumber.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtSensorNumber_Validating);

            this.txtMeasureOperator.Validating += new System.ComponentModel.CancelEventHandler(this.OntxtMeasureOperator_Validating);

            // For one keystroke, KeyDown fires before KeyPress. A key noted in KeyDown can
            // therefore be acted on or suppressed in the KeyPress handler that follows; the
            // operator box below uses the same pair.
            this.txtSensorNumber.KeyDown += new KeyEventHandler(this.OntxtSensorNumberKeyDown);

            this.txtSensorNumber.KeyPress += new KeyPressEventHandler(this.OntxtSensorNumberKeyPress);

            this.txtMeasureOperator.KeyDown += new KeyEventHandler(this.OntxtMeasureOperatorKeyDown);

            this.txtMeasureOperator.KeyPress += new KeyPressEventHandler(this.OntxtMeasureOperatorKeyPress);

            this.cbBStandardList.SelectedIndexChanged += new EventHandler(this.OncbBStandardListSelectedIndexChanged);

            this.cbBStandardList.Click += new EventHandler(this.OncbBStandardListClick);

            this.btnSetStandardLine.Click += new EventHandler(this.OnbtnSetStandardLineClick);

            this.btnImportData.Click += new EventHandler(this.OnbtnImportDataClick_New);

            this.FileLvw_ImportData.ItemSelectionChanged += new ListViewItemSelectionChangedEventHandler(this.OnFileLvw_ImportDataItemSelectionChanged);

            // ItemCheck fires before an item's check state changes and can alter the new value.
            // ItemChecked fires afterwards with the state already applied.
            this.FileLvw_ImportData.ItemCheck += new ItemCheckEventHandler(this.OnFileLvw_ImportDataItemCheck);

            this.FileLvw_ImportData.ItemChecked += new ItemCheckedEventHandler(this.OnFileLvw_ImportDataItemChecked);

            this.btnSetUserRangeToIplox_X.Click += new EventHandler(this.OnbtnSetUserRangeToIplox_XClick);

            this.btnSetUserRangeToIplox_Y.Click += new EventHandler(this.OnbtnSetUserRangeToIplox_YClick);

            this.btnSetIplox_X_AutoZoom.Click += new EventHandler(this.OnbtnSetIplox_X_AutoZoomClick);

            this.btnSetIplox_Y_AutoZoom.Click += new EventHandler(this.OnbtnSetIplox_Y_AutoZoomClick);

            this.btnClearData.Click += new EventHandler(this.OnbtnClearDataClick);

            this.btnSaveAsExcel.Click += new EventHandler(this.OnbtnSaveAsExcelClick);

            // These two handlers are attached before DoInitThreadObject sets both combo boxes'
            // SelectedIndex, so they can run during construction.
            this.cbBShowDataType.SelectedIndexChanged += new EventHandler(this.OncbBShowDataTypeSelectedIndexChanged);

            this.cbBCalculationOrder.SelectedIndexChanged += new EventHandler(this.OncbBCalculationOrderSelectedIndexChanged);

            this.Paint += new PaintEventHandler(this.OnPaint);

            this.menuShortCut_Chinese.Click += new EventHandler(this.OnBtnSimpleChineseClick);

            this.menuShortCut_English.Click +=new EventHandler(this.OnBtnEnglishClick);

            // Attached before OnLoad sets tabControl1.SelectedIndex, so that assignment raises
            // this handler whenever it changes the page.
            this.tabControl1.SelectedIndexChanged += new EventHandler(this.OntabControlSelectedIndexChanged);

            this.Timer_RestStatusStrip.Tick += new EventHandler(this.OnTimer_RestStatusStrip);

            //关于设备的操作
            this.btnDeviceInform.Click +=new EventHandler(this.OnbtnDeviceInformClick);

            this.chkSelectAll.Click += new EventHandler(this.OnchkSelectAllClick);

            this.chkSelectNone.Click += new EventHandler(this.OnchkSelectNoneClick);

            this.panel1.Scroll += new ScrollEventHandler(this.OnControlScroll);
            
            this.btnSwitchButton.Click += new EventHandler(this.OnbtnSwitchButtonClick);

            this.CMenuItemAddBaseLine.Click +=new EventHandler(this.OnCMenuItemAddBaseLineClick);

            this.CMenuItemDeleteBaseLine.Click += new EventHandler(this.OnCMenuItemDeleteBaseLineClick);

            this.CMenuItemClearBaseLine.Click += new EventHandler(this.OnCMenuItemClearBaseLineClick);
            
            this.menuShortCut_Help.Click += new EventHandler(this.OnmenuShortCut_HelpClick);
        }

        /// <summary>
        /// 初始化各线程处理对象的方法
        /// </summary>
        private void DoInitThreadObject() 
        {
            //--------------------------------------------导出设置相关数据对象-----------------------------------------------
            //导出功能的对象的初始化
            m_dbSetting = new Database(DataSource.SQLite);
            // Opens with an empty first argument and a bare file name. The Setting object is built
            // on the opened database and loaded before any getter below reads from it.
            m_dbSetting.Open("", "Setting.db");
            m_Setting = new Setting(m_dbSetting);
            m_Setting.LoadFromDb();

            //设置导出到Excel文件的数据的数据源
            m_dbSettingExcelExport = new Database(DataSource.Excel);
            // Same open, construct, load sequence as above, for the export-to-Excel settings.
            m_dbSettingExcelExport.Open("", "SettingExcelExport.db");
            m_SettingExcelExport = new SettingExcelExport(m_dbSettingExcelExport);
            m_SettingExcelExport.LoadFromDb();

            //--------------------------------------------树结构相关数据对象-----------------------------------------------
            //初始化用于存储磁盘路径的路径名和驱动名的链表
            m_ListDriverPathName = new List<string>();
            m_ListDriverFullName = new List<string>();

            //初始化用于存储根目录下目录信息的容器
            m_ListDirectoryInfo = new List<DirectoryInfo>();      //存储当前根目录下    文件夹信息 链表
            
            //树结构节点的相关数据初始化控制
            m_IsTreeNodeExpandError = false;

            //-------------------------------------------文件列表栏相关显示控制，右键显示控制---------------------------------
            //ListView排序的初始顺序状态  升序排列
            m_FileLvwShowOrderFlag = true;   //true为升序

            //ListView排序的初始列索引
            m_FileLvwSortColumnIndex = 0;

            //ListView选中的行索引(init.-1) 初始化为-1
            m_FileLvwSelectIndex = -1;

            //当前选中的treenode
            m_SelectedTreeNode = new TreeNode();

            m_CachedTreeNode = new TreeNode();   //初始化

            //TextBox数据下面的连接线的显示控制
            m_HasTXTSelectedFullPathClicked = false;      //初始化

            //-------------------------------------------导出设置-------------------------------------
            //导出设置对象初始化设置代码
            txtSaveDataDir.Text = m_Setting.GetSaveDataDir();
            

            // The stored sort type drives both radio buttons. A stored value equal to neither enum
            // member leaves both unchecked.
            m_DataSortingTypeForExport = m_Setting.GetDataSortingTypeForExport();
            rtnAscendingSort.Checked = (m_DataSortingTypeForExport == (int)DataSortingTypeForExport.DataSortingType_Ascending);

            rtnDescendingSort.Checked = (m_DataSortingTypeForExport == (int)DataSortingTypeForExport.DataSortingType_Descending);

            //---------------------------------------------ptm设备相关的设置--------------------------------------
            //PTM采集器选择后相关控件的相应操作
            m_ControlFoucsType = ControlFoucsType.FocusOnNull;

            //初始没有PTM采集器被选中  
            m_IsPTMDeviceSelected = false;

            m_ListOriginalLvwImageIndex = new List<int>();


            //语言设置
            if (m_Setting.GetLanguageIndex() == (int)LanguageType.SimpleChinese)
            {
                // Only an index equal to SimpleChinese selects Chinese. Every other stored value,
                // including an out-of-range one, falls back to English.
                m_LanguageType = LanguageType.SimpleChinese;

                m_SystemLanguage = new SystemLanguage(m_LanguageType);

            }
            else
            {
                m_LanguageType = LanguageType.English;

                m_SystemLanguage = new SystemLanguage(m_LanguageType);
            }


            //用于存储历史保存的基准数据的目录
            m_CurrentStandardDir = Directory.GetCurrentDirectory() + @"\StandardData";

            // GetCurrentDirectory returns the process working directory, which can differ from the
            // executable's folder when the program is started from elsewhere. The StandardData
            // folder therefore follows the launch location.
            if (!Directory.Exists(m_CurrentStandardDir))
            {
                Directory.CreateDirectory(m_CurrentStandardDir);   //创建目录
            }
  

            //初始化数据保证了没有选中基准数据之前，导入和绘图具有初始状态
            m_ListPTMDataItem_Selected = new List<PTMDataItem>();

            m_ListPTMDataItemFileName_Selected = new List<string>();

            m_ListPTMDataItemVisibled_Selected = new List<bool>();


            // Reset to -1 before UpdateTheCBBStandardList is called with the "Null" argument, so
            // the list is rebuilt while no entry counts as chosen.
            m_CBBStandardListSelectedIndex = -1;

            //更新Standard下拉列表框
            UpdateTheCBBStandardList("Null");

            m_StandardPTMDataItem = new PTMDataItem();


            m_FileLvw_ImportDataSelectIndex = -1;       //初始时选中的item索引设置为-1；如果执行过导入数据的操作，则被赋值为0；2014-04-29


            //初始化最大最小值
            m_AutoZoom_MaxX_X = 0;
            m_AutoZoom_MinX_X = 0;
            m_AutoZoom_MaxX_Y = 0;
            m_AutoZoom_MinX_Y = 0;
            m_AutoZoom_MaxY_X = 0;
            m_AutoZoom_MinY_X = 0;
            m_AutoZoom_MaxY_Y = 0;
            m_AutoZoom_MinY_Y = 0;

            //禁用后续的操作
            tlp_ZoomIplox_X.Enabled = false;
            // Both zoom panels are disabled here, and nothing in this method enables them again.
            tlp_ZoomIplox_Y.Enabled = false;

            //数据处理参数初始化
            cbBShowDataType.SelectedIndex = (int)ShowDataType.ORIGINAL_VALUE;      //初始化选中相对位移显示
            // These SelectedIndex assignments raise SelectedIndexChanged whenever they change the
            // index, because the handlers were attached in BeginEventTable. The
            // m_ShowDataType_SelectIndex and m_CalculationOrder_SelectIndex fields are set only
            // after this, so any handler run here still sees their default value of 0.
            cbBCalculationOrder.SelectedIndex = 0;  //初始化选中的合成方法是RSS，均方合成方法

            //下拉菜单选择的处理参数的索引
            m_ShowDataType_SelectIndex = (int)ShowDataType.ORIGINAL_VALUE;         //位移数据处理类型初始化为含相对位移
            m_CalculationOrder_SelectIndex = 0;     //合成计算方法初始化为均方合成，调用平均值计算函数


            //statuStrip状态栏的设置
            this.toolStripStatusLabel1.Text = "";

            //设置的license控制面板
            m_LicenseFullName = "";

            //窗口切换控制   初始默认为数据图显示窗口
            m_TabControlSelectedIndex = (int)TabControlIndex.TabContrlIndex_TabPage2;

            //ToolTip信息初始化
            this.toolTip1.AutoPopDelay = 8000;
            // Tooltip delays are in milliseconds: a tip appears after 500 ms, stays up to 8000 ms,
            // and reshows 500 ms after moving between controls. ShowAlways keeps tips working
            // while the form is inactive.
            this.toolTip1.InitialDelay = 500;
            this.toolTip1.ReshowDelay = 500;
            this.toolTip1.ShowAlways = true;

            m_IsAutoSelectedIndexChanged = false;

            //每次加载导入数据tabpage时的基准数据点
            m_TempPTMDataItem_Base = new PTMDataItem(); ;

            //数据图上BackSpace键分别绘制数据图的股则趋势控制
            m_IsBackSpaceKey = false;

            //-------------------------------数据查看导出界面时间选择设置初始化-------------------------
            this.dateTimePicker_BeginDate.Format = DateTimePickerFormat.Custom;
            // The custom format shows day, month and four-digit year separated by commas, and the
            // end date picker gets the same format.
            this.dateTimePicker_BeginDate.CustomFormat = "dd,MM,yyyy";

            this.dateTimePicker_EndDate.Format = DateTimePickerFormat.Custom;
            this.dateTimePicker_EndDate.CustomFormat = "dd,MM,yyyy";

            // Parsing a time-only string gives the current date at midnight. The begin time
            // therefore starts at the start of the day, while the end time below is the current
            // moment.
            this.dateTimePicker_BeginTime.Value = DateTime.Parse("0:00:00");

            this.dateTimePicker_EndTime.Value = DateTime.Now;

            //对批量选择数据按键状态的初始化
            CMenuItemBaseLineBtn_SetCheckedState(0);
        }

        /// <summary>
        /// 窗口加载时相关执行内容
        /// </summary>
        /// <param name="Sender"></param>
        /// <param name="e"></param>
        private void OnLoad(object Sender, EventArgs e)
        {
            //应用界面切换控制控件的当前选中页
            tabControl1.SelectedIndex = m_TabControlSelectedIndex;

            //窗口加载  重新刷新树目录列表
            LoadTreeView();      

            //初始化ListView的排序方式
            filesList.ListViewItemSorter = new ListViewItemComparer(2, true);     //ListView升序排列方式设置初始化  初始按照类型列升序排列


            //初始化Modified Sorted的次序
            m_FileLvwShowOrderFlag = false;             //ListView排序的初始顺序状态  降序排列

            // OnLoad replaces the ascending flag and column 0 set in DoInitThreadObject. Because
            // OnLoad also runs after USB device messages, each reload returns the file list to
            // this sort state.
            m_FileLvwSortColumnIndex = 2;               //ListView排序的初始列索引



            //PTM采集器是否选中
            if (IsPTMDeviceSelected())
            {
                // Project editing follows device detection, and both the flag and the enabled
                // state are re-evaluated on every load.
                m_IsPTMDeviceSelected = true;
                SetProjectInforEditEnabled(true);
            }
            else
            {
                m_IsPTMDeviceSelected = false;
                SetProjectInforEditEnabled(false);
            }

            //初始化设置None都处于不可用状态
            SetHoleInforEditEnabled(false);

            // Hole editing, measurement-parameter editing and the modify button are disabled on
            // every load regardless of device state, so a reload undoes any enabling done earlier.
            SetMeasureParamInforEditEnabled(false);

            SetHoleInforModifyBtnEnabled(false);     
        } 
       #endregion
    }
}
