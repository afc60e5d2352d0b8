/*
 * Shows the record of the device's Licence.zc (LicenseData) with its six captions in the language
 * given to SetSetting. Save writes the registration code shown back into the file, Refresh reads
 * the file again and Close closes the form. Nothing here checks the values.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PortableTiltMeter
{
    public class DeviceInformationDlg : Form
    {
        private TableLayoutPanel tableLayoutPanel1;
        private Label[] m_Labels;
        private TextBox[] m_TextBoxes;
        private Button btnOK;
        private Button btnRefresh;
        private Button btnCancel;
        private LicenseData m_LicenseData;
        private LanguageType m_LanguageType;
        private SystemLanguage m_SystemLanguage;

        /// <summary>
        /// If building the controls or wiring the buttons throws, the half-built form is disposed
        /// before the exception reaches the caller.
        /// </summary>
        public DeviceInformationDlg()
        {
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

        /// <summary>
        /// Must run before the dialog is shown: it creates the language strings that SetupLanguage
        /// reads, then loads the file into the boxes.
        /// </summary>
        public void SetSetting(string LicenseFullName, LanguageType LanguageTypeParam)
        {
            this.m_LicenseData = new LicenseData(LicenseFullName);
            this.m_LanguageType = LanguageTypeParam;
            this.m_SystemLanguage = new SystemLanguage(LanguageTypeParam);
            this.SetupLanguage();
            this.LoadSetting();
        }

        private void BeginEventTable()
        {
            this.btnOK.Click += new EventHandler(this.OnbtnOKClick);
            this.btnRefresh.Click += new EventHandler(this.OnbtnRefreshClick);
            this.btnCancel.Click += new EventHandler(this.OnbtnCancelClick);
        }

        private void SetupLanguage()
        {
            DeviceInformationDlgLanguage Language = this.m_SystemLanguage.m_DeviceInformationDlgLanguage;
            this.Text = Language.m_Title;
            // Caption order must match the Values order in LoadSetting and the row order of the
            // boxes; index 2 is the registration code.
            string[] Captions = { Language.m_label_DeviceVersion, Language.m_label_DeviceSN, Language.m_label_DeviceLic,
                                  Language.m_label_StartDate, Language.m_label_EndDate, Language.m_label_DeviceID };
            for (int i = 0; i < Captions.Length; i++)
            {
                this.m_Labels[i].Text = Captions[i];
            }
            this.btnOK.Text = Language.m_btnOK;
            this.btnRefresh.Text = Language.m_btnRefresh;
            this.btnCancel.Text = Language.m_btnCancel;
            this.Font = new Font(this.m_LanguageType == LanguageType.English ? "Arial" : "微软雅黑", 9);
        }

        private void LoadSetting()
        {
            this.m_LicenseData.LoadData();
            string[] Values = { m_LicenseData.m_DeviceVersion, m_LicenseData.m_DeviceSN, m_LicenseData.m_DeviceLic,
                                m_LicenseData.m_DeviceStartDate, m_LicenseData.m_DeviceEndDate, m_LicenseData.m_DeviceID };
            for (int i = 0; i < Values.Length; i++)
            {
                this.m_TextBoxes[i].Text = Values[i];
            }
            // Saving is offered only while LicenseData reports its data undamaged; Refresh
            // evaluates this again.
            this.btnOK.Enabled = !this.m_LicenseData.IsDataDamaged();
        }

        private void OnbtnOKClick(object sender, EventArgs e)
        {
            // Writes the trimmed text of row 2, the only box left editable; the boxes are not
            // reloaded afterwards.
            this.m_LicenseData.SaveDeviceLic(this.m_TextBoxes[2].Text.Trim());
        }

        private void OnbtnRefreshClick(object sender, EventArgs e)
        {
            // Reloading replaces any unsaved edit in the registration box with the value from the
            // file.
            this.LoadSetting();
        }

        private void OnbtnCancelClick(object sender, EventArgs e)
        {
            // Setting DialogResult closes the modal dialog; btnCancel is also the form's
            // CancelButton, so Escape runs this handler too.
            DialogResult = DialogResult.Cancel;
        }

        /// <summary>
        /// Lays out six rows, each a right-aligned caption in a 130-pixel column and a text box
        /// spanning the two equal columns. A seventh row holds Cancel, Refresh and OK from right to
        /// left. Only the box at index 2 is writable.
        /// </summary>
        private void InitializeComponent()
        {
            this.tableLayoutPanel1 = new TableLayoutPanel();
            this.tableLayoutPanel1.Dock = DockStyle.Fill;
            this.tableLayoutPanel1.Padding = new Padding(10);
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 130));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.tableLayoutPanel1.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 50));
            this.m_Labels = new Label[6];
            this.m_TextBoxes = new TextBox[6];
            for (int i = 0; i < 6; i++)
            {
                this.m_Labels[i] = new Label();
                this.m_Labels[i].Dock = DockStyle.Fill;
                this.m_Labels[i].TextAlign = ContentAlignment.MiddleRight;
                this.m_TextBoxes[i] = new TextBox();
                this.m_TextBoxes[i].Dock = DockStyle.Fill;
                this.m_TextBoxes[i].ReadOnly = (i != 2);
                this.tableLayoutPanel1.Controls.Add(this.m_Labels[i], 0, i);
                this.tableLayoutPanel1.Controls.Add(this.m_TextBoxes[i], 1, i);
                this.tableLayoutPanel1.SetColumnSpan(this.m_TextBoxes[i], 2);
            }
            this.btnOK = new Button();
            this.btnRefresh = new Button();
            this.btnCancel = new Button();
            FlowLayoutPanel ButtonPanel = new FlowLayoutPanel();
            ButtonPanel.Dock = DockStyle.Fill;
            ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
            ButtonPanel.Controls.AddRange(new Control[] { this.btnCancel, this.btnRefresh, this.btnOK });
            foreach (Button button in ButtonPanel.Controls)
            {
                button.AutoSize = true;
            }
            this.tableLayoutPanel1.Controls.Add(ButtonPanel, 0, 6);
            this.tableLayoutPanel1.SetColumnSpan(ButtonPanel, 3);
            this.Controls.Add(this.tableLayoutPanel1);
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(460, 260);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
        }
    }
}
