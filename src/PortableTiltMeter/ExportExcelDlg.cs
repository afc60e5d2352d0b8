/*
 * Shows a modal form that reads from, and writes back to, the SettingExcelExport passed to
 * SetSetting. It offers two export modes, chosen by a pair of radio buttons that swap which
 * settings panel is visible. SetSetting must run before the form is shown: it builds a
 * SystemLanguage from the language type, relabels and refills every control, applies fonts and
 * column widths for that language, then copies the stored values into the controls. OK and the
 * hidden test button copy the controls back through ChangeSetting, writing only fields that
 * differ. They close the form with OK for simple mode or Yes for template mode, while Cancel
 * writes nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PortableTiltMeter
{
    public partial class ExportExcelDlg : Form
    {
        // Members
        private TableLayoutPanel tableLayoutPanel1;
        private TableLayoutPanel tableLayoutPanel3;
        private Button btnOK;
        private Button btnCancel;
        private Button btnTest;
        private TableLayoutPanel tableLayoutPanel5;
        /// <summary>
        /// rtnExportSimpleExcel and rtnExportTempletExcel share the radio strip, but only the
        /// template radio is read when the export type is saved.
        /// </summary>
        private RadioButton rtnExportSimpleExcel;
        private TableLayoutPanel tableLayoutPanel2;
        private TableLayoutPanel tableLayoutPanel7;
        private Label label_Title_Templet;
        private Label label_Coefficient_Templet;
        private Label label_TempletName_Templet;
        private Label label_ExportDataType_Templet;
        private TextBox txtTitle_Templet;
        private TextBox txtCoefficient_Templet;
        private ComboBox cbBAxisCount_Templet;
        private Label label_cbBAxisCount_Templet;
        private Label label_TempletPath_Templet;
        private ComboBox cbBExportDataType_Templet;
        private TableLayoutPanel tableLayoutPanel8;
        private TextBox txtTempletName_Templet;
        private TextBox txtTempletPath_Templet;
        private Button btnChooseTemplet;
        private TableLayoutPanel tableLayoutPanel4;
        private Label label_Title_Excel;
        private Label label_Coefficient_Excel;
        private Label label_cbBCalculationOrder_Excel;
        private Label label_cbBExportStruct_Excel;
        private Label label_ShowData_Excel;
        private TableLayoutPanel tableLayoutPanel6;
        private CheckBox chkOriginalValue_Excel;
        private CheckBox chkCheckValue_Excel;
        private CheckBox chkDisplacement_Excel;
        private CheckBox chkDisplacementAll_Excel;
        private CheckBox chkOffset_Excel;
        private CheckBox chkOffsetAll_Excel;
        private TextBox txtTitle_Excel;
        private TextBox txtCoefficient_Excel;
        private ComboBox cbBCalculationOrder_Excel;
        private ComboBox cbBExportStruct_Excel;
        private Label label_cbBAxisCount_Excel;
        private ComboBox cbBAxisCount_Excel;
        private TableLayoutPanel tableLayoutPanel9;
        private Label label_cbBCalculationOrder_Templet;
        private ComboBox cbBCalculationOrder_Templet;
        private CheckBox chkExportBaseLineEnabled_Templet;
        private RadioButton rtnExportTempletExcel;
        private Form m_Owner;
        private Setting m_Setting;
        /// <summary>
        /// The settings object that LoadSetting reads and ChangeSetting writes; it is set only by
        /// SetSetting, so that call must come before any button is clicked.
        /// </summary>
        private SettingExcelExport m_SettingExcelExport;
        /// <summary>
        /// Compared against SimpleChinese and English to choose the radio column widths and the font
        /// family.
        /// </summary>
        private LanguageType m_LanguageType;
        private SystemLanguage m_SystemLanguage;
        /// <summary>
        /// 0 for simple export and 1 for template export; it is loaded from the settings, changed
        /// by the radio clicks, and decides which panel SetDisplayUI shows.
        /// </summary>
        private int m_ExcelExportType;
        private System.ComponentModel.Container components;

        // Methods
        public ExportExcelDlg()
        {
            // If building the controls or wiring the events throws, the partly built form is
            // disposed before the same exception propagates, so the caller never receives a
            // half-initialized form.
            try
            {
                this.InitializeComponent();
                this.BeginEventTable();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Only an explicit dispose releases the component container; the finalizer path goes
            // straight to the base class. The finally block ensures the base Form is disposed even
            // if releasing the container throws.
            if (disposing)
            {
                try
                {
                    this.OnDisposing();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                base.Dispose(false);
            }
        }

        /// <summary>
        /// Disposes the designer's component container when one exists; the null test covers a form
        /// that never created one.
        /// </summary>
        private void OnDisposing()
        {
            if (this.components != null)
            {
                this.components.Dispose();
            }
        }

        /// <summary>
        /// Order matters here. SetupLanguage clears and refills every combo box, which resets each
        /// SelectedIndex to -1, so LoadSetting must come after it to restore the stored selections.
        /// StandardLineSelectedIndex 0 hides the two displacement check boxes and the baseline
        /// check box. Their Checked state is still loaded and later written back unchanged by
        /// ChangeSetting, so hiding them never alters the stored flags.
        /// </summary>
        public void SetSetting(Form Owner, int StandardLineSelectedIndex, Setting defsetting, SettingExcelExport defSettingExcelExport, LanguageType LanguageTypeParam)
        {
            this.m_Owner = Owner;
            this.m_Setting = defsetting;
            this.m_SettingExcelExport = defSettingExcelExport;
            this.m_LanguageType = LanguageTypeParam;
            this.m_SystemLanguage = new SystemLanguage(LanguageTypeParam);
            this.SetupLanguage();
            this.LoadSetting(this.m_SettingExcelExport);
            if (StandardLineSelectedIndex == 0)
            {
                this.chkDisplacement_Excel.Visible = false;
                this.chkDisplacementAll_Excel.Visible = false;
                this.chkExportBaseLineEnabled_Templet.Visible = false;
            }
            else
            {
                this.chkDisplacement_Excel.Visible = true;
                this.chkDisplacementAll_Excel.Visible = true;
                this.chkExportBaseLineEnabled_Templet.Visible = true;

            }
        }

        /// <summary>
        /// Called once, from the constructor; calling it again would attach each handler a second
        /// time and run it twice per click. The radio buttons react to Click, not CheckedChanged,
        /// so setting Checked from code raises nothing. The panel swap after loading therefore
        /// depends on LoadSetting calling SetDisplayUI directly.
        /// </summary>
        private void BeginEventTable()
        {
            this.btnOK.Click += new EventHandler(this.OnbtnOKClick);
            this.btnTest.Click += new EventHandler(this.OnbtnTestClick);
            this.btnCancel.Click += new EventHandler(this.OnbtnCancelClick);
            this.rtnExportSimpleExcel.Click += new EventHandler(this.OnrtnExportSimpleExcelClick);
            this.rtnExportTempletExcel.Click += new EventHandler(this.OnrtnExportTempletExcelClick);
            this.btnChooseTemplet.Click += new EventHandler(this.OnbtnChooseTempletClick);
            this.txtCoefficient_Excel.Validating += new CancelEventHandler(this.OntxtCoefficient_Excel_Validating);
        }

        private void DoInitThreadObject()
        {
        }

        /// <summary>
        /// The coefficient is a whole number from 0 to 1000; anything else is shown and reset to 50.
        /// </summary>
        private void OntxtCoefficient_Excel_Validating(object sender, CancelEventArgs e)
        {
            int Coefficient;
            string Msg = null;
            if (!int.TryParse(this.txtCoefficient_Excel.Text, out Coefficient))
            {
                Msg = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_TxtCoefficient_Validating_FormatError;
            }
            else if (Coefficient < 0 || Coefficient > 1000)
            {
                Msg = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_TxtCoefficient_Validating_OutRang;
            }
            if (Msg != null)
            {
                using (MyMessageBox dlg = new MyMessageBox())
                {
                    dlg.Show(Msg, this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_TxtDataValidating_ErrorTitle, ButtonType.OK, this.m_LanguageType);
                }
                this.txtCoefficient_Excel.Text = "50";
                e.Cancel = true;
            }
        }

        /// <summary>
        /// Replaces all designer text with strings from the language table. Each combo box is
        /// emptied and refilled in a fixed order, and that order defines the stored index. In the
        /// calculation-order lists, 0 is top-to-bottom and 1 is bottom-to-top. In the axis lists,
        /// 0, 1 and 2 are X, Y, then both. In the export-structure list, 0 is measuring sequence
        /// and 1 is show items. Reordering any Add call would remap saved settings.
        /// </summary>
        private void SetupLanguage()
        {
            this.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_Title;
            this.label_Title_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_Title_Excel;
            this.label_Coefficient_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_Coefficient_Excel;
            this.label_cbBCalculationOrder_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBCalculationOrder_Excel;
            this.cbBCalculationOrder_Excel.Items.Clear();
            this.cbBCalculationOrder_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_cbBCalculationOrder_Item_TopToBottom_Excel);
            this.cbBCalculationOrder_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_cbBCalculationOrder_Item_BottomToTop_Excel);
            this.label_cbBExportStruct_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBExportStruct_Excel;
            this.cbBExportStruct_Excel.Items.Clear();
            this.cbBExportStruct_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBExportStruct_Item_ByMeasuringSequence_Excel);
            this.cbBExportStruct_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBExportStruct_Item_ByShowItems_Excel);

            this.label_cbBAxisCount_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_Excel;
            this.cbBAxisCount_Excel.Items.Clear();
            this.cbBAxisCount_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_X_Excel);
            this.cbBAxisCount_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_Y_Excel);
            this.cbBAxisCount_Excel.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_XAndY_Excel);

            this.label_ShowData_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_ShowData_Excel;
            this.chkOriginalValue_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkOriginalValue_Excel;
            this.chkCheckValue_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkCheckValue_Excel;
            this.chkOffset_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkOffset_Excel;
            this.chkOffsetAll_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkOffsetAll_Excel;
            this.chkDisplacement_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkDisplacement_Excel;
            this.chkDisplacementAll_Excel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkDisplacementAll_Excel;
            this.btnOK.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_btnOK;
            this.btnCancel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_btnCancel;
            this.rtnExportSimpleExcel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_rtnExportSimpleExcel;
            this.rtnExportTempletExcel.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_rtnExportTempletExcel;
            this.label_Title_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_Title_Templet;
            this.label_Coefficient_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_Coefficient_Templet;
            this.label_cbBCalculationOrder_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBCalculationOrder_Templet;

            this.cbBCalculationOrder_Templet.Items.Clear();
            this.cbBCalculationOrder_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_cbBCalculationOrder_Item_TopToBottom_Templet);
            this.cbBCalculationOrder_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_cbBCalculationOrder_Item_BottomToTop_Templet);

            this.label_cbBAxisCount_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_Templet;
            this.cbBAxisCount_Templet.Items.Clear();
            this.cbBAxisCount_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_X_Templet);
            this.cbBAxisCount_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_Y_Templet);
            this.cbBAxisCount_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_cbBAxisCount_XAndY_Templet);

            this.label_ExportDataType_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_ExportDataType_Templet;
            this.cbBExportDataType_Templet.Items.Clear();
            this.cbBExportDataType_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_ExportDataType_ReadValue_Templet);
            this.cbBExportDataType_Templet.Items.Add(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_ExportDataType_FileDetail_Templet);
            this.label_TempletName_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_TempletName_Templet;
            this.label_TempletPath_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_label_TempletPath_Templet;
            this.btnChooseTemplet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_btnChooseTemplet;
            this.chkExportBaseLineEnabled_Templet.Text = this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_chkExportBaseLineEnabled_Templet;

            // Rebuilds the radio strip's five columns: a 20-pixel gap, one fixed column per radio
            // button, and two 50% columns that share the rest. At the designer width of 481,
            // Chinese leaves 481 - 20 - 108 - 108 = 245 pixels, about 122 per filler column. Other
            // languages leave 481 - 20 - 130 - 160 = 171, about 85 each, giving the radio labels
            // wider columns.
            TableLayoutColumnStyleCollection myStyles = this.tableLayoutPanel5.ColumnStyles;
            myStyles.Clear();
            if (this.m_LanguageType == LanguageType.SimpleChinese)
            {
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            }
            else
            {
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 130));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Absolute, 160));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
                myStyles.Add(new ColumnStyle(System.Windows.Forms.SizeType.Percent, 50));
            }
            // ColumnCount is taken from the style count so the grid matches the five styles just
            // added.
            this.tableLayoutPanel5.ColumnCount = myStyles.Count;

            AdjustFont();
        }

        /// <summary>
        /// Picks one font family per language, with a third family for any language that is neither
        /// SimpleChinese nor English. All labels, inputs, check boxes and buttons share a single 9-point
        /// Font instance, while the two radio buttons share a separate one.
        /// </summary>
        private void AdjustFont()
        {
            Font fontLabel;
            Font fontRadio;

            if (this.m_LanguageType == LanguageType.SimpleChinese)
            {
                fontLabel = new System.Drawing.Font("微软雅黑", 9);
                // The radio font copies the current size and style of rtnExportSimpleExcel, which
                // the designer sets to 11 points, so the radios stay larger than the 9-point
                // labels. It must be read before that font is reassigned below.
                fontRadio = new System.Drawing.Font("微软雅黑", this.rtnExportSimpleExcel.Font.Size, this.rtnExportSimpleExcel.Font.Style);
            }
            else if (this.m_LanguageType == LanguageType.English)
            {
                fontLabel = new System.Drawing.Font("Arial", 9);
                fontRadio = new System.Drawing.Font("Arial", this.rtnExportSimpleExcel.Font.Size, this.rtnExportSimpleExcel.Font.Style);
            }
            else
            {
                fontLabel = new System.Drawing.Font("宋体", 9);
                fontRadio = new System.Drawing.Font("宋体", this.rtnExportSimpleExcel.Font.Size, this.rtnExportSimpleExcel.Font.Style);
            }

            this.rtnExportSimpleExcel.Font = fontRadio;
            this.rtnExportTempletExcel.Font = fontRadio;

            this.label_Title_Excel.Font = fontLabel;
            this.txtTitle_Excel.Font = fontLabel;
            this.label_Coefficient_Excel.Font = fontLabel;
            this.txtCoefficient_Excel.Font = fontLabel;
            this.label_cbBCalculationOrder_Excel.Font = fontLabel;
            this.cbBCalculationOrder_Excel.Font = fontLabel;
            this.label_cbBExportStruct_Excel.Font = fontLabel;
            this.cbBExportStruct_Excel.Font = fontLabel;
            this.label_cbBAxisCount_Excel.Font = fontLabel;
            this.cbBAxisCount_Excel.Font = fontLabel;
            this.label_ShowData_Excel.Font = fontLabel;
            this.chkOriginalValue_Excel.Font = fontLabel;
            this.chkCheckValue_Excel.Font = fontLabel;
            this.chkOffset_Excel.Font = fontLabel;
            this.chkOffsetAll_Excel.Font = fontLabel;
            this.chkDisplacement_Excel.Font = fontLabel;
            this.chkDisplacementAll_Excel.Font = fontLabel;
            this.btnOK.Font = fontLabel;
            this.btnCancel.Font = fontLabel;

            this.label_Title_Templet.Font = fontLabel;
            this.txtTitle_Templet.Font = fontLabel;
            this.label_Coefficient_Templet.Font = fontLabel;
            this.txtCoefficient_Templet.Font = fontLabel;
            this.label_cbBCalculationOrder_Templet.Font = fontLabel;
            this.cbBCalculationOrder_Templet.Font = fontLabel;
            this.label_cbBAxisCount_Templet.Font = fontLabel;
            this.cbBAxisCount_Templet.Font = fontLabel;
            this.label_ExportDataType_Templet.Font = fontLabel;
            this.cbBExportDataType_Templet.Font = fontLabel;
            this.label_TempletName_Templet.Font = fontLabel;
            this.txtTempletName_Templet.Font = fontLabel;
            this.label_TempletPath_Templet.Font = fontLabel;
            this.txtTempletPath_Templet.Font = fontLabel;
            this.btnChooseTemplet.Font = fontLabel;
            btnTest.Font = fontLabel;
            chkExportBaseLineEnabled_Templet.Font = fontLabel;
        }

        /// <summary>
        /// Fills both panels whatever mode is active, so switching radio buttons later shows values
        /// that are already loaded. Integer flags map 1 to checked and any other value to
        /// unchecked. Stored combo indices are used as they are, and a value outside a list's range
        /// makes the SelectedIndex setter throw ArgumentOutOfRangeException.
        /// </summary>
        private void LoadSetting(SettingExcelExport defsetting)
        {
            this.txtTitle_Excel.Text = defsetting.GetTittle_Excel();
            // The integer coefficient is shown as text here, so ChangeSetting has to parse it back
            // with Convert.ToInt32.
            this.txtCoefficient_Excel.Text = string.Format("{0}", defsetting.GetCoefficient_Excel());
            this.cbBCalculationOrder_Excel.SelectedIndex = defsetting.GetCalculationOrder_Excel();
            this.cbBExportStruct_Excel.SelectedIndex = defsetting.GetExportStruct_Excel();
            this.cbBAxisCount_Excel.SelectedIndex = defsetting.GetAxisCount_Excel();
            if (defsetting.GetchkOriginalValue_Excel() == 1)
            {
                this.chkOriginalValue_Excel.Checked = true;
            }
            else
            {
                this.chkOriginalValue_Excel.Checked = false;
            }
            if (defsetting.GetchkCheckValue_Excel() == 1)
            {
                this.chkCheckValue_Excel.Checked = true;
            }
            else
            {
                this.chkCheckValue_Excel.Checked = false;
            }
            if (defsetting.GetchkOffset_Excel() == 1)
            {
                this.chkOffset_Excel.Checked = true;
            }
            else
            {
                this.chkOffset_Excel.Checked = false;
            }
            if (defsetting.GetchkOffsetAll_Excel() == 1)
            {
                this.chkOffsetAll_Excel.Checked = true;
            }
            else
            {
                this.chkOffsetAll_Excel.Checked = false;
            }
            if (defsetting.GetchkDisplacement_Excel() == 1)
            {
                this.chkDisplacement_Excel.Checked = true;
            }
            else
            {

                this.chkDisplacement_Excel.Checked = false;
            }
            if (defsetting.GetchkDisplacementAll_Excel() == 1)
            {
                this.chkDisplacementAll_Excel.Checked = true;
            }
            else
            {
                this.chkDisplacementAll_Excel.Checked = false;
            }

            this.txtTitle_Templet.Text = defsetting.GetTittle_Templet();
            this.txtCoefficient_Templet.Text = string.Format("{0}", defsetting.GetCoefficient_Templet());
            // The template axis count is not read from the settings. The hidden, disabled box is
            // always set to index 2, X and Y, so ChangeSetting stores 2 whenever the stored value
            // differs.
            this.cbBAxisCount_Templet.SelectedIndex = 2;
            this.cbBExportDataType_Templet.SelectedIndex = defsetting.GetExportDataType_Templet();
            this.txtTempletName_Templet.Text = defsetting.GetTempletName_Templet();
            this.txtTempletPath_Templet.Text = defsetting.GetTempletPath_Templet();
            // Types other than 0 and 1 leave both radio buttons unchecked. SetDisplayUI then shows
            // the template panel for them, and a later save stores 0, because only the template
            // radio decides the saved type. A stored 2, for example, shows the template panel with
            // no radio selected and becomes 0 on OK.
            this.m_ExcelExportType = defsetting.GetExcelExportType();
            if (defsetting.GetExcelExportType() == 0)
            {
                this.rtnExportSimpleExcel.Checked = true;
            }
            else
            {
                this.rtnExportSimpleExcel.Checked = false;
            }
            if (defsetting.GetExcelExportType() == 1)
            {
                this.rtnExportTempletExcel.Checked = true;
            }
            else
            {
                this.rtnExportTempletExcel.Checked = false;
            }
            if (defsetting.GetchkExportBaseLineEnabled_Templet() == 1)
            {
                this.chkExportBaseLineEnabled_Templet.Checked = true;
            }
            else
            {
                this.chkExportBaseLineEnabled_Templet.Checked = false;
            }
            string TempletName = "";
            string TempletPath = "";
            // If either the template name or the path is empty, both are replaced together, so a
            // stored name without a path, or a path without a name, is dropped. The default folder
            // is Template under Environment.CurrentDirectory, which is the process working
            // directory at this moment, not necessarily the executable's folder.
            if (txtTempletName_Templet.Text == "" || txtTempletPath_Templet.Text == "")
            {
                TempletPath = Environment.CurrentDirectory + "\\" + "Template";
                TempletName = "CYBEREL-MonitoringReportTemplate-V1-EN.xls";
                this.txtTempletPath_Templet.Text = TempletPath;
                this.txtTempletName_Templet.Text = TempletName;
            }
            // Shows the panel for the loaded type; setting Checked above raised no Click, so
            // without this call both designer panels would stay on screen.
            this.SetDisplayUI(this.m_ExcelExportType);
        }

        private void LoadSetting(Setting defsetting)
        {
        }

        /// <summary>
        /// Calls each setter only when the control's value differs from the stored one, so
        /// unchanged fields are never set. Check boxes become 1 or 0 and combo boxes store their
        /// SelectedIndex, which is the encoding LoadSetting reads. The saved export type comes from
        /// the template radio alone: 1 when it is checked, 0 otherwise.
        /// </summary>
        private void ChangeSetting(SettingExcelExport defsetting)
        {
            int ExcelExportType  = 0;
            if (!this.rtnExportTempletExcel.Checked)
            {
                ExcelExportType = 0;
            }
            else
            {
                ExcelExportType = 1;
            }
            // Reused for every check box as the 1 or 0 value that is compared and stored.
            int Check;

            if (defsetting.GetExcelExportType() != ExcelExportType)
            {
                defsetting.SetExcelExportType(ExcelExportType);
            }
            if (!defsetting.GetTittle_Excel().Equals(this.txtTitle_Excel.Text))
            {
                defsetting.SetTittle_Excel(this.txtTitle_Excel.Text);
            }
            // The coefficient text is parsed here; text that is not a whole number, including
            // empty text, throws FormatException, and a number outside the Int32 range throws
            // OverflowException. Either exception leaves the click handler after the fields above
            // have already been written.
            if (defsetting.GetCoefficient_Excel() != Convert.ToInt32(this.txtCoefficient_Excel.Text))
            {
                defsetting.SetCoefficient_Excel(Convert.ToInt32(this.txtCoefficient_Excel.Text));
            }
            if (defsetting.GetCalculationOrder_Excel() != this.cbBCalculationOrder_Excel.SelectedIndex)
            {
                defsetting.SetCalculationOrder_Excel(this.cbBCalculationOrder_Excel.SelectedIndex);
            }
            if (defsetting.GetExportStruct_Excel() != this.cbBExportStruct_Excel.SelectedIndex)
            {
                defsetting.SetExportStruct_Excel(this.cbBExportStruct_Excel.SelectedIndex);
            }
            if (defsetting.GetAxisCount_Excel() != this.cbBAxisCount_Excel.SelectedIndex)
            {
                defsetting.SetAxisCount_Excel(this.cbBAxisCount_Excel.SelectedIndex);
            }

            if (!this.chkOriginalValue_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkOriginalValue_Excel() != Check)
            {
                defsetting.SetchkOriginalValue_Excel(Check);
            }
            if (!this.chkCheckValue_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkCheckValue_Excel() != Check)
            {
                defsetting.SetchkCheckValue_Excel(Check);
            }
            if (!this.chkOffset_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkOffset_Excel() != Check)
            {
                defsetting.SetchkOffset_Excel(Check);
            }
            if (!this.chkOffsetAll_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkOffsetAll_Excel() != Check)
            {
                defsetting.SetchkOffsetAll_Excel(Check);
            }
            if (!this.chkDisplacement_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkDisplacement_Excel() != Check)
            {
                defsetting.SetchkDisplacement_Excel(Check);
            }
            if (!this.chkDisplacementAll_Excel.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkDisplacementAll_Excel() != Check)
            {
                defsetting.SetchkDisplacementAll_Excel(Check);
            }

            if (!defsetting.GetTittle_Templet().Equals(this.txtTitle_Templet.Text))
            {
                defsetting.SetTittle_Templet(this.txtTitle_Templet.Text);
            }
            // The template coefficient box is hidden and read-only, so its text is normally the
            // value LoadSetting formatted, and this comparison finds no change.
            if (defsetting.GetCoefficient_Templet() != Convert.ToInt32(this.txtCoefficient_Templet.Text))
            {
                defsetting.SetCoefficient_Templet(Convert.ToInt32(this.txtCoefficient_Templet.Text));
            }
            if (defsetting.GetAxisCount_Templet() != this.cbBAxisCount_Templet.SelectedIndex)
            {
                defsetting.SetAxisCount_Templet(this.cbBAxisCount_Templet.SelectedIndex);
            }
            if (defsetting.GetExportDataType_Templet() != this.cbBExportDataType_Templet.SelectedIndex)
            {
                defsetting.SetExportDataType_Templet(this.cbBExportDataType_Templet.SelectedIndex);
            }
            if (!defsetting.GetTempletName_Templet().Equals(this.txtTempletName_Templet.Text))
            {
                defsetting.SetTempletName_Templet(this.txtTempletName_Templet.Text);
            }
            if (!defsetting.GetTempletPath_Templet().Equals(this.txtTempletPath_Templet.Text))
            {
                defsetting.SetTempletPath_Templet(this.txtTempletPath_Templet.Text);
            }
            if (!this.chkExportBaseLineEnabled_Templet.Checked)
            {
                Check = 0;
            }
            else
            {
                Check = 1;
            }
            if (defsetting.GetchkExportBaseLineEnabled_Templet() != Check)
            {
                defsetting.SetchkExportBaseLineEnabled_Templet(Check);
            }
        }

        private void ChangeSetting(Setting defsetting)
        {
        }

        /// <summary>
        /// Saves first, then decides how to close. Simple mode closes with DialogResult.OK.
        /// Otherwise the template name and path just saved are checked: when both are non-empty the
        /// form closes with Yes, a result distinct from simple mode's OK. When either is empty, a
        /// message appears and DialogResult stays None, so the modal form stays open with the
        /// settings already written.
        /// </summary>
        private void OnbtnOKClick(object sender, EventArgs e)
        {
            ChangeSetting(m_SettingExcelExport);
            if (this.rtnExportSimpleExcel.Checked == true)
            {
                DialogResult = DialogResult.OK;
            }
            else if (this.m_SettingExcelExport.GetTempletName_Templet() != ""
                    && this.m_SettingExcelExport.GetTempletPath_Templet() != "")
                {
                    DialogResult = DialogResult.Yes;
                }
                else
                {
                    using (MyMessageBox dlg = new MyMessageBox())
                    {
                        dlg.Show(this.m_SystemLanguage.m_ExportExcelDlgLanguage.m_NullTempletNameMsg, "", ButtonType.Yes, this.m_LanguageType);
                    }
                }
        }

        /// <summary>
        /// Saves like OK but always closes with Yes, without checking that a template name and path
        /// are set.
        /// </summary>
        private void OnbtnTestClick(object sender, EventArgs e)
        {
            ChangeSetting(m_SettingExcelExport);
            DialogResult = DialogResult.Yes;
        }
        /// <summary>
        /// The designer also gives btnCancel DialogResult.Cancel, so the form closes with Cancel
        /// and nothing is written back.
        /// </summary>
        private void OnbtnCancelClick(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Records the chosen mode and swaps panels at once; ChangeSetting reads the radio buttons,
        /// not m_ExcelExportType, when saving.
        /// </summary>
        private void OnrtnExportSimpleExcelClick(object sender, EventArgs e)
        {
            this.m_ExcelExportType = 0;
            this.SetDisplayUI(0);
        }

        private void OnrtnExportTempletExcelClick(object sender, EventArgs e)
        {
            this.m_ExcelExportType = 1;
            this.SetDisplayUI(1);
        }

        /// <summary>
        /// Any value other than 0 selects the template panel. Both panels are hidden first and then
        /// one is shown, so exactly one stays visible.
        /// </summary>
        private void SetDisplayUI(int ExcelExportType)
        {
            this.tableLayoutPanel4.Visible = false;
            this.tableLayoutPanel7.Visible = false;
            if (ExcelExportType == 0)
            {
                this.tableLayoutPanel4.Visible = true;
                this.tableLayoutPanel7.Visible = false;
            }
            else
            {
                this.tableLayoutPanel4.Visible = false;
                this.tableLayoutPanel7.Visible = true;
            }
            // Both panels were added at cell 0,0; the shown one takes that cell and the hidden one
            // the second, so a layout that keeps hidden controls in the table still shows it in full.
            this.tableLayoutPanel2.SetCellPosition(ExcelExportType == 0 ? this.tableLayoutPanel4 : this.tableLayoutPanel7, new TableLayoutPanelCellPosition(0, 0));
            this.tableLayoutPanel2.SetCellPosition(ExcelExportType == 0 ? this.tableLayoutPanel7 : this.tableLayoutPanel4, new TableLayoutPanelCellPosition(0, 1));
            // Collapses the body table from the designer's two 50% columns to a single 100%
            // column, so the visible panel is sized to the whole body width. Rebuilding the styles
            // on each call keeps the count at one however often the radios are clicked.
            TableLayoutColumnStyleCollection myStyles = this.tableLayoutPanel2.ColumnStyles;
            myStyles.Clear();
            myStyles.Add(new ColumnStyle(SizeType.Percent, 100));
            this.tableLayoutPanel2.ColumnCount = myStyles.Count; 
        }

        /// <summary>
        /// Lets the user pick a template file; cancelling the file dialog leaves both text boxes
        /// unchanged.
        /// </summary>
        private void OnbtnChooseTempletClick(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            // Starts browsing in the template folder currently shown, which after LoadSetting is
            // at least the default Template folder.
            dlg.InitialDirectory = txtTempletPath_Templet.Text;

            dlg.Filter = "ExcelFile(*.xls;*.xlsx;*.xlsm)|*.xls;*.xlsx;*.xlsm|All files (*.*)|*.*";
            dlg.FilterIndex = 1;
            // RestoreDirectory puts the process current directory back after browsing, so the
            // default folder that LoadSetting builds from Environment.CurrentDirectory is not
            // moved by the user's browsing.
            dlg.RestoreDirectory = true;

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Name and folder are kept apart. Picking D:\Data\r.xls gives the name r.xls and
                // the path D:\Data with no trailing separator, the same form as the default path
                // built in LoadSetting. OK requires both to be non-empty.
                txtTempletName_Templet.Text = dlg.SafeFileName;
                txtTempletPath_Templet.Text = System.IO.Directory.GetParent(dlg.FileName).FullName;
            }
            dlg.Dispose();
        }

        /// <summary>
        /// Builds the layout: an outer one-column table with a 36-pixel radio strip, a body that
        /// takes the remaining height, and a 56-pixel button row. The body holds the simple-export
        /// panel and the template panel, both added at cell 0,0. The texts set here are defaults
        /// that SetupLanguage overwrites. The test button and the template panel's coefficient,
        /// calculation-order, axis and data-type fields start hidden, and the template axis box is
        /// also disabled. AcceptButton maps Enter to OK and CancelButton maps Esc to Cancel.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExportExcelDlg));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnTest = new System.Windows.Forms.Button();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.rtnExportSimpleExcel = new System.Windows.Forms.RadioButton();
            this.rtnExportTempletExcel = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Title_Templet = new System.Windows.Forms.Label();
            this.label_Coefficient_Templet = new System.Windows.Forms.Label();
            this.txtTitle_Templet = new System.Windows.Forms.TextBox();
            this.txtCoefficient_Templet = new System.Windows.Forms.TextBox();
            this.cbBAxisCount_Templet = new System.Windows.Forms.ComboBox();
            this.label_cbBAxisCount_Templet = new System.Windows.Forms.Label();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.txtTempletName_Templet = new System.Windows.Forms.TextBox();
            this.txtTempletPath_Templet = new System.Windows.Forms.TextBox();
            this.cbBExportDataType_Templet = new System.Windows.Forms.ComboBox();
            this.label_TempletName_Templet = new System.Windows.Forms.Label();
            this.label_ExportDataType_Templet = new System.Windows.Forms.Label();
            this.label_TempletPath_Templet = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.btnChooseTemplet = new System.Windows.Forms.Button();
            this.chkExportBaseLineEnabled_Templet = new System.Windows.Forms.CheckBox();
            this.label_cbBCalculationOrder_Templet = new System.Windows.Forms.Label();
            this.cbBCalculationOrder_Templet = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label_Title_Excel = new System.Windows.Forms.Label();
            this.label_Coefficient_Excel = new System.Windows.Forms.Label();
            this.label_cbBCalculationOrder_Excel = new System.Windows.Forms.Label();
            this.label_cbBExportStruct_Excel = new System.Windows.Forms.Label();
            this.label_ShowData_Excel = new System.Windows.Forms.Label();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.chkOriginalValue_Excel = new System.Windows.Forms.CheckBox();
            this.chkCheckValue_Excel = new System.Windows.Forms.CheckBox();
            this.chkDisplacement_Excel = new System.Windows.Forms.CheckBox();
            this.chkDisplacementAll_Excel = new System.Windows.Forms.CheckBox();
            this.chkOffset_Excel = new System.Windows.Forms.CheckBox();
            this.chkOffsetAll_Excel = new System.Windows.Forms.CheckBox();
            this.txtTitle_Excel = new System.Windows.Forms.TextBox();
            this.txtCoefficient_Excel = new System.Windows.Forms.TextBox();
            this.cbBCalculationOrder_Excel = new System.Windows.Forms.ComboBox();
            this.cbBExportStruct_Excel = new System.Windows.Forms.ComboBox();
            this.label_cbBAxisCount_Excel = new System.Windows.Forms.Label();
            this.cbBAxisCount_Excel = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel2, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 36F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 56F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(487, 322);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 88F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 33.33334F));
            this.tableLayoutPanel3.Controls.Add(this.btnOK, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnCancel, 3, 0);
            this.tableLayoutPanel3.Controls.Add(this.btnTest, 2, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 269);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(481, 50);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnOK.Location = new System.Drawing.Point(104, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(82, 44);
            this.btnOK.TabIndex = 0;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnCancel.Location = new System.Drawing.Point(293, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(82, 44);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnTest
            // 
            this.btnTest.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnTest.Location = new System.Drawing.Point(192, 3);
            this.btnTest.Name = "btnTest";
            this.btnTest.Size = new System.Drawing.Size(95, 44);
            this.btnTest.TabIndex = 2;
            this.btnTest.Text = "按模板导出";
            this.btnTest.UseVisualStyleBackColor = true;
            this.btnTest.Visible = false;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 5;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel5.Controls.Add(this.rtnExportSimpleExcel, 1, 0);
            this.tableLayoutPanel5.Controls.Add(this.rtnExportTempletExcel, 2, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(481, 30);
            this.tableLayoutPanel5.TabIndex = 2;
            // 
            // rtnExportSimpleExcel
            // 
            this.rtnExportSimpleExcel.AutoSize = true;
            this.rtnExportSimpleExcel.Checked = true;
            this.rtnExportSimpleExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtnExportSimpleExcel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rtnExportSimpleExcel.Location = new System.Drawing.Point(23, 3);
            this.rtnExportSimpleExcel.Name = "rtnExportSimpleExcel";
            this.rtnExportSimpleExcel.Size = new System.Drawing.Size(102, 24);
            this.rtnExportSimpleExcel.TabIndex = 0;
            this.rtnExportSimpleExcel.TabStop = true;
            this.rtnExportSimpleExcel.Text = "简单导出";
            this.rtnExportSimpleExcel.UseVisualStyleBackColor = true;
            // 
            // rtnExportTempletExcel
            // 
            this.rtnExportTempletExcel.AutoSize = true;
            this.rtnExportTempletExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtnExportTempletExcel.Font = new System.Drawing.Font("微软雅黑", 11F);
            this.rtnExportTempletExcel.Location = new System.Drawing.Point(131, 3);
            this.rtnExportTempletExcel.Name = "rtnExportTempletExcel";
            this.rtnExportTempletExcel.Size = new System.Drawing.Size(102, 24);
            this.rtnExportTempletExcel.TabIndex = 1;
            this.rtnExportTempletExcel.Text = "按模板导出";
            this.rtnExportTempletExcel.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel7, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 36);
            this.tableLayoutPanel2.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(487, 230);
            this.tableLayoutPanel2.TabIndex = 3;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Controls.Add(this.label_Title_Templet, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.label_Coefficient_Templet, 0, 1);
            this.tableLayoutPanel7.Controls.Add(this.txtTitle_Templet, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.txtCoefficient_Templet, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.cbBAxisCount_Templet, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.label_cbBAxisCount_Templet, 0, 3);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 1, 5);
            this.tableLayoutPanel7.Controls.Add(this.cbBExportDataType_Templet, 1, 4);
            this.tableLayoutPanel7.Controls.Add(this.label_TempletName_Templet, 0, 5);
            this.tableLayoutPanel7.Controls.Add(this.label_ExportDataType_Templet, 0, 4);
            this.tableLayoutPanel7.Controls.Add(this.label_TempletPath_Templet, 0, 6);
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel9, 1, 7);
            this.tableLayoutPanel7.Controls.Add(this.label_cbBCalculationOrder_Templet, 0, 2);
            this.tableLayoutPanel7.Controls.Add(this.cbBCalculationOrder_Templet, 1, 2);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(246, 3);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 9;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(238, 224);
            this.tableLayoutPanel7.TabIndex = 5;
            // 
            // label_Title_Templet
            // 
            this.label_Title_Templet.AutoSize = true;
            this.label_Title_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Title_Templet.Location = new System.Drawing.Point(3, 0);
            this.label_Title_Templet.Name = "label_Title_Templet";
            this.label_Title_Templet.Size = new System.Drawing.Size(102, 30);
            this.label_Title_Templet.TabIndex = 0;
            this.label_Title_Templet.Text = "标题：";
            this.label_Title_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Coefficient_Templet
            // 
            this.label_Coefficient_Templet.AutoSize = true;
            this.label_Coefficient_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Coefficient_Templet.Location = new System.Drawing.Point(3, 30);
            this.label_Coefficient_Templet.Name = "label_Coefficient_Templet";
            this.label_Coefficient_Templet.Size = new System.Drawing.Size(102, 29);
            this.label_Coefficient_Templet.TabIndex = 1;
            this.label_Coefficient_Templet.Text = "系数：";
            this.label_Coefficient_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_Coefficient_Templet.Visible = false;
            // 
            // txtTitle_Templet
            // 
            this.txtTitle_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle_Templet.Location = new System.Drawing.Point(111, 5);
            this.txtTitle_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.txtTitle_Templet.Name = "txtTitle_Templet";
            this.txtTitle_Templet.Size = new System.Drawing.Size(85, 21);
            this.txtTitle_Templet.TabIndex = 0;
            // 
            // txtCoefficient_Templet
            // 
            this.txtCoefficient_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCoefficient_Templet.Location = new System.Drawing.Point(111, 35);
            this.txtCoefficient_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.txtCoefficient_Templet.Name = "txtCoefficient_Templet";
            this.txtCoefficient_Templet.ReadOnly = true;
            this.txtCoefficient_Templet.Size = new System.Drawing.Size(85, 21);
            this.txtCoefficient_Templet.TabIndex = 1;
            this.txtCoefficient_Templet.Visible = false;
            // 
            // cbBAxisCount_Templet
            // 
            this.cbBAxisCount_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBAxisCount_Templet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBAxisCount_Templet.Enabled = false;
            this.cbBAxisCount_Templet.FormattingEnabled = true;
            this.cbBAxisCount_Templet.Items.AddRange(new object[] {
            "仅X轴",
            "仅Y轴",
            "X和Y轴"});
            this.cbBAxisCount_Templet.Location = new System.Drawing.Point(111, 92);
            this.cbBAxisCount_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBAxisCount_Templet.Name = "cbBAxisCount_Templet";
            this.cbBAxisCount_Templet.Size = new System.Drawing.Size(85, 20);
            this.cbBAxisCount_Templet.TabIndex = 2;
            this.cbBAxisCount_Templet.Visible = false;
            // 
            // label_cbBAxisCount_Templet
            // 
            this.label_cbBAxisCount_Templet.AutoSize = true;
            this.label_cbBAxisCount_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cbBAxisCount_Templet.Location = new System.Drawing.Point(3, 87);
            this.label_cbBAxisCount_Templet.Name = "label_cbBAxisCount_Templet";
            this.label_cbBAxisCount_Templet.Size = new System.Drawing.Size(102, 28);
            this.label_cbBAxisCount_Templet.TabIndex = 10;
            this.label_cbBAxisCount_Templet.Text = "轴数：";
            this.label_cbBAxisCount_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_cbBAxisCount_Templet.Visible = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 2;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 42F));
            this.tableLayoutPanel8.Controls.Add(this.txtTempletName_Templet, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.txtTempletPath_Templet, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(108, 143);
            this.tableLayoutPanel8.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel7.SetRowSpan(this.tableLayoutPanel8, 2);
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(130, 60);
            this.tableLayoutPanel8.TabIndex = 12;
            // 
            // txtTempletName_Templet
            // 
            this.txtTempletName_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTempletName_Templet.Location = new System.Drawing.Point(3, 5);
            this.txtTempletName_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 0, 3);
            this.txtTempletName_Templet.Name = "txtTempletName_Templet";
            this.txtTempletName_Templet.ReadOnly = true;
            this.txtTempletName_Templet.Size = new System.Drawing.Size(85, 21);
            this.txtTempletName_Templet.TabIndex = 3;
            // 
            // txtTempletPath_Templet
            // 
            this.txtTempletPath_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTempletPath_Templet.Location = new System.Drawing.Point(3, 35);
            this.txtTempletPath_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 0, 3);
            this.txtTempletPath_Templet.Name = "txtTempletPath_Templet";
            this.txtTempletPath_Templet.ReadOnly = true;
            this.txtTempletPath_Templet.Size = new System.Drawing.Size(85, 21);
            this.txtTempletPath_Templet.TabIndex = 4;
            // 
            // cbBExportDataType_Templet
            // 
            this.cbBExportDataType_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBExportDataType_Templet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBExportDataType_Templet.FormattingEnabled = true;
            this.cbBExportDataType_Templet.Items.AddRange(new object[] {
            "仅读数值",
            "文件详细信息"});
            this.cbBExportDataType_Templet.Location = new System.Drawing.Point(111, 120);
            this.cbBExportDataType_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBExportDataType_Templet.Name = "cbBExportDataType_Templet";
            this.cbBExportDataType_Templet.Size = new System.Drawing.Size(85, 20);
            this.cbBExportDataType_Templet.TabIndex = 6;
            this.cbBExportDataType_Templet.Visible = false;
            // 
            // label_TempletName_Templet
            // 
            this.label_TempletName_Templet.AutoSize = true;
            this.label_TempletName_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TempletName_Templet.Location = new System.Drawing.Point(3, 143);
            this.label_TempletName_Templet.Name = "label_TempletName_Templet";
            this.label_TempletName_Templet.Size = new System.Drawing.Size(102, 30);
            this.label_TempletName_Templet.TabIndex = 3;
            this.label_TempletName_Templet.Text = "模板名称：";
            this.label_TempletName_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ExportDataType_Templet
            // 
            this.label_ExportDataType_Templet.AutoSize = true;
            this.label_ExportDataType_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ExportDataType_Templet.Location = new System.Drawing.Point(3, 115);
            this.label_ExportDataType_Templet.Name = "label_ExportDataType_Templet";
            this.label_ExportDataType_Templet.Size = new System.Drawing.Size(102, 28);
            this.label_ExportDataType_Templet.TabIndex = 4;
            this.label_ExportDataType_Templet.Text = "导出内容：";
            this.label_ExportDataType_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_ExportDataType_Templet.Visible = false;
            // 
            // label_TempletPath_Templet
            // 
            this.label_TempletPath_Templet.AutoSize = true;
            this.label_TempletPath_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_TempletPath_Templet.Location = new System.Drawing.Point(3, 173);
            this.label_TempletPath_Templet.Name = "label_TempletPath_Templet";
            this.label_TempletPath_Templet.Size = new System.Drawing.Size(102, 30);
            this.label_TempletPath_Templet.TabIndex = 2;
            this.label_TempletPath_Templet.Text = "模板路径：";
            this.label_TempletPath_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 98F));
            this.tableLayoutPanel9.Controls.Add(this.btnChooseTemplet, 1, 0);
            this.tableLayoutPanel9.Controls.Add(this.chkExportBaseLineEnabled_Templet, 0, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(108, 203);
            this.tableLayoutPanel9.Margin = new System.Windows.Forms.Padding(0, 0, 12, 0);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(118, 30);
            this.tableLayoutPanel9.TabIndex = 13;
            // 
            // btnChooseTemplet
            // 
            this.btnChooseTemplet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnChooseTemplet.Location = new System.Drawing.Point(20, 0);
            this.btnChooseTemplet.Margin = new System.Windows.Forms.Padding(0);
            this.btnChooseTemplet.Name = "btnChooseTemplet";
            this.btnChooseTemplet.Size = new System.Drawing.Size(98, 30);
            this.btnChooseTemplet.TabIndex = 5;
            this.btnChooseTemplet.Text = "ChooseTemplet";
            this.btnChooseTemplet.UseVisualStyleBackColor = true;
            // 
            // chkExportBaseLineEnabled_Templet
            // 
            this.chkExportBaseLineEnabled_Templet.AutoSize = true;
            this.chkExportBaseLineEnabled_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkExportBaseLineEnabled_Templet.Location = new System.Drawing.Point(3, 3);
            this.chkExportBaseLineEnabled_Templet.Name = "chkExportBaseLineEnabled_Templet";
            this.chkExportBaseLineEnabled_Templet.Size = new System.Drawing.Size(14, 24);
            this.chkExportBaseLineEnabled_Templet.TabIndex = 6;
            this.chkExportBaseLineEnabled_Templet.Text = "导出基准线数据";
            this.chkExportBaseLineEnabled_Templet.UseVisualStyleBackColor = true;
            // 
            // label_cbBCalculationOrder_Templet
            // 
            this.label_cbBCalculationOrder_Templet.AutoSize = true;
            this.label_cbBCalculationOrder_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cbBCalculationOrder_Templet.Location = new System.Drawing.Point(3, 59);
            this.label_cbBCalculationOrder_Templet.Name = "label_cbBCalculationOrder_Templet";
            this.label_cbBCalculationOrder_Templet.Size = new System.Drawing.Size(102, 28);
            this.label_cbBCalculationOrder_Templet.TabIndex = 14;
            this.label_cbBCalculationOrder_Templet.Text = "管形计算方式：";
            this.label_cbBCalculationOrder_Templet.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label_cbBCalculationOrder_Templet.Visible = false;
            // 
            // cbBCalculationOrder_Templet
            // 
            this.cbBCalculationOrder_Templet.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBCalculationOrder_Templet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCalculationOrder_Templet.FormattingEnabled = true;
            this.cbBCalculationOrder_Templet.Items.AddRange(new object[] {
            "从顶到底",
            "从底到顶"});
            this.cbBCalculationOrder_Templet.Location = new System.Drawing.Point(111, 64);
            this.cbBCalculationOrder_Templet.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBCalculationOrder_Templet.Name = "cbBCalculationOrder_Templet";
            this.cbBCalculationOrder_Templet.Size = new System.Drawing.Size(85, 20);
            this.cbBCalculationOrder_Templet.TabIndex = 15;
            this.cbBCalculationOrder_Templet.Visible = false;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 108F));
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.label_Title_Excel, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.label_Coefficient_Excel, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.label_cbBCalculationOrder_Excel, 0, 2);
            this.tableLayoutPanel4.Controls.Add(this.label_cbBExportStruct_Excel, 0, 3);
            this.tableLayoutPanel4.Controls.Add(this.label_ShowData_Excel, 0, 5);
            this.tableLayoutPanel4.Controls.Add(this.tableLayoutPanel6, 1, 5);
            this.tableLayoutPanel4.Controls.Add(this.txtTitle_Excel, 1, 0);
            this.tableLayoutPanel4.Controls.Add(this.txtCoefficient_Excel, 1, 1);
            this.tableLayoutPanel4.Controls.Add(this.cbBCalculationOrder_Excel, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.cbBExportStruct_Excel, 1, 3);
            this.tableLayoutPanel4.Controls.Add(this.label_cbBAxisCount_Excel, 0, 4);
            this.tableLayoutPanel4.Controls.Add(this.cbBAxisCount_Excel, 1, 4);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 8;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 30F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(237, 224);
            this.tableLayoutPanel4.TabIndex = 1;
            // 
            // label_Title_Excel
            // 
            this.label_Title_Excel.AutoSize = true;
            this.label_Title_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Title_Excel.Location = new System.Drawing.Point(3, 0);
            this.label_Title_Excel.Name = "label_Title_Excel";
            this.label_Title_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_Title_Excel.TabIndex = 0;
            this.label_Title_Excel.Text = "标题：";
            this.label_Title_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_Coefficient_Excel
            // 
            this.label_Coefficient_Excel.AutoSize = true;
            this.label_Coefficient_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Coefficient_Excel.Location = new System.Drawing.Point(3, 30);
            this.label_Coefficient_Excel.Name = "label_Coefficient_Excel";
            this.label_Coefficient_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_Coefficient_Excel.TabIndex = 1;
            this.label_Coefficient_Excel.Text = "系数：";
            this.label_Coefficient_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_cbBCalculationOrder_Excel
            // 
            this.label_cbBCalculationOrder_Excel.AutoSize = true;
            this.label_cbBCalculationOrder_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cbBCalculationOrder_Excel.Location = new System.Drawing.Point(3, 60);
            this.label_cbBCalculationOrder_Excel.Name = "label_cbBCalculationOrder_Excel";
            this.label_cbBCalculationOrder_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_cbBCalculationOrder_Excel.TabIndex = 2;
            this.label_cbBCalculationOrder_Excel.Text = "管形计算方式：";
            this.label_cbBCalculationOrder_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_cbBExportStruct_Excel
            // 
            this.label_cbBExportStruct_Excel.AutoSize = true;
            this.label_cbBExportStruct_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cbBExportStruct_Excel.Location = new System.Drawing.Point(3, 90);
            this.label_cbBExportStruct_Excel.Name = "label_cbBExportStruct_Excel";
            this.label_cbBExportStruct_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_cbBExportStruct_Excel.TabIndex = 3;
            this.label_cbBExportStruct_Excel.Text = "导出结构：";
            this.label_cbBExportStruct_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label_ShowData_Excel
            // 
            this.label_ShowData_Excel.AutoSize = true;
            this.label_ShowData_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_ShowData_Excel.Location = new System.Drawing.Point(3, 150);
            this.label_ShowData_Excel.Name = "label_ShowData_Excel";
            this.label_ShowData_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_ShowData_Excel.TabIndex = 4;
            this.label_ShowData_Excel.Text = "导出内容：";
            this.label_ShowData_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 3;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 36F));
            this.tableLayoutPanel6.Controls.Add(this.chkOriginalValue_Excel, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkCheckValue_Excel, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.chkDisplacement_Excel, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.chkDisplacementAll_Excel, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.chkOffset_Excel, 1, 0);
            this.tableLayoutPanel6.Controls.Add(this.chkOffsetAll_Excel, 2, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(108, 150);
            this.tableLayoutPanel6.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel4.SetRowSpan(this.tableLayoutPanel6, 2);
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 49.99999F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(129, 60);
            this.tableLayoutPanel6.TabIndex = 5;
            // 
            // chkOriginalValue_Excel
            // 
            this.chkOriginalValue_Excel.AutoSize = true;
            this.chkOriginalValue_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOriginalValue_Excel.Location = new System.Drawing.Point(3, 3);
            this.chkOriginalValue_Excel.Name = "chkOriginalValue_Excel";
            this.chkOriginalValue_Excel.Size = new System.Drawing.Size(35, 24);
            this.chkOriginalValue_Excel.TabIndex = 0;
            this.chkOriginalValue_Excel.Text = "读数值";
            this.chkOriginalValue_Excel.UseVisualStyleBackColor = true;
            // 
            // chkCheckValue_Excel
            // 
            this.chkCheckValue_Excel.AutoSize = true;
            this.chkCheckValue_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkCheckValue_Excel.Location = new System.Drawing.Point(3, 33);
            this.chkCheckValue_Excel.Name = "chkCheckValue_Excel";
            this.chkCheckValue_Excel.Size = new System.Drawing.Size(35, 24);
            this.chkCheckValue_Excel.TabIndex = 1;
            this.chkCheckValue_Excel.Text = "校验值";
            this.chkCheckValue_Excel.UseVisualStyleBackColor = true;
            // 
            // chkDisplacement_Excel
            // 
            this.chkDisplacement_Excel.AutoSize = true;
            this.chkDisplacement_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDisplacement_Excel.Location = new System.Drawing.Point(44, 33);
            this.chkDisplacement_Excel.Name = "chkDisplacement_Excel";
            this.chkDisplacement_Excel.Size = new System.Drawing.Size(35, 24);
            this.chkDisplacement_Excel.TabIndex = 4;
            this.chkDisplacement_Excel.Text = "位移";
            this.chkDisplacement_Excel.UseVisualStyleBackColor = true;
            // 
            // chkDisplacementAll_Excel
            // 
            this.chkDisplacementAll_Excel.AutoSize = true;
            this.chkDisplacementAll_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkDisplacementAll_Excel.Location = new System.Drawing.Point(85, 33);
            this.chkDisplacementAll_Excel.Name = "chkDisplacementAll_Excel";
            this.chkDisplacementAll_Excel.Size = new System.Drawing.Size(41, 24);
            this.chkDisplacementAll_Excel.TabIndex = 5;
            this.chkDisplacementAll_Excel.Text = "累计位移";
            this.chkDisplacementAll_Excel.UseVisualStyleBackColor = true;
            // 
            // chkOffset_Excel
            // 
            this.chkOffset_Excel.AutoSize = true;
            this.chkOffset_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOffset_Excel.Location = new System.Drawing.Point(44, 3);
            this.chkOffset_Excel.Name = "chkOffset_Excel";
            this.chkOffset_Excel.Size = new System.Drawing.Size(35, 24);
            this.chkOffset_Excel.TabIndex = 2;
            this.chkOffset_Excel.Text = "偏移量";
            this.chkOffset_Excel.UseVisualStyleBackColor = true;
            // 
            // chkOffsetAll_Excel
            // 
            this.chkOffsetAll_Excel.AutoSize = true;
            this.chkOffsetAll_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chkOffsetAll_Excel.Location = new System.Drawing.Point(85, 3);
            this.chkOffsetAll_Excel.Name = "chkOffsetAll_Excel";
            this.chkOffsetAll_Excel.Size = new System.Drawing.Size(41, 24);
            this.chkOffsetAll_Excel.TabIndex = 3;
            this.chkOffsetAll_Excel.Text = "累计偏移量";
            this.chkOffsetAll_Excel.UseVisualStyleBackColor = true;
            // 
            // txtTitle_Excel
            // 
            this.txtTitle_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtTitle_Excel.Location = new System.Drawing.Point(111, 5);
            this.txtTitle_Excel.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.txtTitle_Excel.Name = "txtTitle_Excel";
            this.txtTitle_Excel.Size = new System.Drawing.Size(84, 21);
            this.txtTitle_Excel.TabIndex = 0;
            // 
            // txtCoefficient_Excel
            // 
            this.txtCoefficient_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtCoefficient_Excel.Location = new System.Drawing.Point(111, 35);
            this.txtCoefficient_Excel.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.txtCoefficient_Excel.Name = "txtCoefficient_Excel";
            this.txtCoefficient_Excel.ReadOnly = true;
            this.txtCoefficient_Excel.Size = new System.Drawing.Size(84, 21);
            this.txtCoefficient_Excel.TabIndex = 1;
            // 
            // cbBCalculationOrder_Excel
            // 
            this.cbBCalculationOrder_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBCalculationOrder_Excel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBCalculationOrder_Excel.FormattingEnabled = true;
            this.cbBCalculationOrder_Excel.Items.AddRange(new object[] {
            "从顶到底",
            "从底到顶"});
            this.cbBCalculationOrder_Excel.Location = new System.Drawing.Point(111, 65);
            this.cbBCalculationOrder_Excel.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBCalculationOrder_Excel.Name = "cbBCalculationOrder_Excel";
            this.cbBCalculationOrder_Excel.Size = new System.Drawing.Size(84, 20);
            this.cbBCalculationOrder_Excel.TabIndex = 2;
            // 
            // cbBExportStruct_Excel
            // 
            this.cbBExportStruct_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBExportStruct_Excel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBExportStruct_Excel.FormattingEnabled = true;
            this.cbBExportStruct_Excel.Items.AddRange(new object[] {
            "测量顺序优先",
            "显示条目优先"});
            this.cbBExportStruct_Excel.Location = new System.Drawing.Point(111, 95);
            this.cbBExportStruct_Excel.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBExportStruct_Excel.Name = "cbBExportStruct_Excel";
            this.cbBExportStruct_Excel.Size = new System.Drawing.Size(84, 20);
            this.cbBExportStruct_Excel.TabIndex = 3;
            // 
            // label_cbBAxisCount_Excel
            // 
            this.label_cbBAxisCount_Excel.AutoSize = true;
            this.label_cbBAxisCount_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_cbBAxisCount_Excel.Location = new System.Drawing.Point(3, 120);
            this.label_cbBAxisCount_Excel.Name = "label_cbBAxisCount_Excel";
            this.label_cbBAxisCount_Excel.Size = new System.Drawing.Size(102, 30);
            this.label_cbBAxisCount_Excel.TabIndex = 10;
            this.label_cbBAxisCount_Excel.Text = "轴数：";
            this.label_cbBAxisCount_Excel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbBAxisCount_Excel
            // 
            this.cbBAxisCount_Excel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbBAxisCount_Excel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbBAxisCount_Excel.FormattingEnabled = true;
            this.cbBAxisCount_Excel.Items.AddRange(new object[] {
            "仅X轴",
            "仅Y轴",
            "X和Y轴"});
            this.cbBAxisCount_Excel.Location = new System.Drawing.Point(111, 125);
            this.cbBAxisCount_Excel.Margin = new System.Windows.Forms.Padding(3, 5, 42, 3);
            this.cbBAxisCount_Excel.Name = "cbBAxisCount_Excel";
            this.cbBAxisCount_Excel.Size = new System.Drawing.Size(84, 20);
            this.cbBAxisCount_Excel.TabIndex = 4;
            
            // 
            // ExportExcelDlg
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(487, 322);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExportExcelDlg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "数据导出";
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
