/*
 * Builds a modal dialog with a text label above a right-to-left row of buttons. Show rebuilds the
 * buttons for the chosen set and language, sizes the form to the wrapped text, and returns the
 * clicked button's result from ShowDialog.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Modal message box whose button captions follow the program's language. The OK button of
/// OKCancel answers Yes, the answer its callers test for.
/// </summary>
public class MyMessageBox : Form
{
    private Label m_Label;
    private FlowLayoutPanel m_ButtonPanel;

    public MyMessageBox()
    {
        m_Label = new Label();
        m_Label.Dock = DockStyle.Fill;
        m_Label.Padding = new Padding(12);
        m_ButtonPanel = new FlowLayoutPanel();
        m_ButtonPanel.Dock = DockStyle.Bottom;
        // Flowing right to left, the first button added sits at the far right, so No and Cancel
        // end up rightmost with Yes or OK to their left.
        m_ButtonPanel.FlowDirection = FlowDirection.RightToLeft;
        m_ButtonPanel.Height = 40;
        Controls.Add(m_Label);
        Controls.Add(m_ButtonPanel);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        StartPosition = FormStartPosition.CenterParent;
        MinimizeBox = false;
        MaximizeBox = false;
        ShowInTaskbar = false;
    }

    public DialogResult Show(string text, string caption, ButtonType buttonType, LanguageType languageType)
    {
        bool English = (languageType == LanguageType.English);
        Text = caption;
        m_Label.Text = text;
        // Clearing first lets one instance be shown more than once without buttons piling up.
        m_ButtonPanel.Controls.Clear();
        switch (buttonType)
        {
            case ButtonType.OK:
                AddButton(English ? "OK" : "确定", DialogResult.OK);
                break;
            case ButtonType.Yes:
                AddButton(English ? "Yes" : "是", DialogResult.Yes);
                break;
            case ButtonType.YesNo:
                AddButton(English ? "No" : "否", DialogResult.No);
                AddButton(English ? "Yes" : "是", DialogResult.Yes);
                break;
            case ButtonType.OKCancel:
                AddButton(English ? "Cancel" : "取消", DialogResult.Cancel);
                AddButton(English ? "OK" : "确定", DialogResult.Yes);
                break;
        }
        // Text is measured wrapped at 600 pixels; the form is at least 280 wide and 40 pixels
        // wider and taller than the text, plus the button row.
        Size textSize = TextRenderer.MeasureText(text, m_Label.Font, new Size(600, 0), TextFormatFlags.WordBreak);
        ClientSize = new Size(Math.Max(280, textSize.Width + 40), textSize.Height + 40 + m_ButtonPanel.Height);
        return ShowDialog();
    }

    private void AddButton(string caption, DialogResult result)
    {
        Button button = new Button();
        button.Text = caption;
        button.AutoSize = true;
        button.DialogResult = result;
        m_ButtonPanel.Controls.Add(button);
        // Each new button replaces the accept button, so Enter presses the last one added, which
        // in every set is the Yes or OK button.
        AcceptButton = button;
    }
}
