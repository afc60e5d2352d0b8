using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace PortableTiltMeter
{
    public partial class MainFrame : Form
    {
        private void OnCMenuItemDeleteBaseLineClick(object sender, EventArgs e)
        {
            this.CMenuItemBaseLineBtn_SetCheckedState(1);
        }

        private void OnCMenuItemClearBaseLineClick(object sender, EventArgs e)
        {
            this.CMenuItemBaseLineBtn_SetCheckedState(2);
        }

        private void CMenuItemBaseLineBtn_SetCheckedState(int BaseLineButtonIndex)
        {
            this.m_BaseLineButtonIndex = BaseLineButtonIndex;
            ToolStripMenuItem[] toolStripMenuItem = new ToolStripMenuItem[] { this.CMenuItemAddBaseLine, this.CMenuItemDeleteBaseLine, this.CMenuItemClearBaseLine };
            string[] text = new string[] { this.CMenuItemAddBaseLine.Text, this.CMenuItemDeleteBaseLine.Text, this.CMenuItemClearBaseLine.Text };
            int i = 0;
            while (i < toolStripMenuItem.Length)
            {
                if (i != this.m_BaseLineButtonIndex)
                {
                    toolStripMenuItem[i].Checked = false;
                }
                else
                {
                    toolStripMenuItem[i].Checked = true;
                    this.btnSetStandardLine.Text = text[i];
                }
                i++;
            }
        }

        private void OnmenuShortCut_HelpClick(object sender, EventArgs e)
        {
            string str;
            string str1 = AppDomain.CurrentDomain.BaseDirectory;
            str = "PortableTiltMeter Help - CN.chm";
            if (this.m_LanguageType == LanguageType.English)
            {
                str = "PortableTiltMeter Help - EN.chm";
            }
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            processStartInfo.FileName = Path.Combine(str1 ?? "", str);
            Process.Start(processStartInfo);
        }
    }
}
