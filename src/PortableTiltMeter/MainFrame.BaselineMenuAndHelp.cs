/*
 * Handles the baseline context menu and the help command. Each menu item passes its index to one
 * method that checks that item alone and copies its caption onto the baseline button. Help opens a
 * language-specific help file placed beside the program.
 */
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

        /// <summary>
        /// Index 0 is add, 1 delete and 2 clear, and the choice is kept in m_BaseLineButtonIndex;
        /// any other index unchecks all three and leaves the button caption unchanged.
        /// </summary>
        private void CMenuItemBaseLineBtn_SetCheckedState(int BaseLineButtonIndex)
        {
            this.m_BaseLineButtonIndex = BaseLineButtonIndex;
            ToolStripMenuItem[] MenuItems = new ToolStripMenuItem[] { this.CMenuItemAddBaseLine, this.CMenuItemDeleteBaseLine, this.CMenuItemClearBaseLine };
            string[] Captions = new string[] { this.CMenuItemAddBaseLine.Text, this.CMenuItemDeleteBaseLine.Text, this.CMenuItemClearBaseLine.Text };
            int i = 0;
            while (i < MenuItems.Length)
            {
                if (i != this.m_BaseLineButtonIndex)
                {
                    MenuItems[i].Checked = false;
                }
                else
                {
                    MenuItems[i].Checked = true;
                    this.btnSetStandardLine.Text = Captions[i];
                }
                i++;
            }
        }

        private void OnmenuShortCut_HelpClick(object sender, EventArgs e)
        {
            string HelpFileName = "PortableTiltMeter Help - CN.chm";
            if (this.m_LanguageType == LanguageType.English)
            {
                HelpFileName = "PortableTiltMeter Help - EN.chm";
            }
            ProcessStartInfo processStartInfo = new ProcessStartInfo();
            processStartInfo.WindowStyle = ProcessWindowStyle.Maximized;
            // The help file is looked up in the application's base directory rather than the
            // current directory, and opened maximised.
            processStartInfo.FileName = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, HelpFileName);
            Process.Start(processStartInfo);
        }
    }
}
