/*
 * Tests the window's language switching and the help files. AssertLanguage compares a sample of
 * the window's texts with a fresh MainFrameLanguage of the expected language, and checks where the
 * menu's splitter label sits. The switching test restarts the window twice in one WorkDir to show
 * that each choice is saved. The help test checks that both .chm files lie beside the test
 * binaries, and that the help menu finds its file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using PortableTiltMeter.FormLanguage;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class LanguageTests
    {
        static void AssertLanguage(App app, LanguageType language)
        {
            MainFrameLanguage text = new MainFrameLanguage(language);
            Assert.Equal(language, app.Get<LanguageType>("m_LanguageType"));
            Assert.Equal(text.m_Title_tabPage1, app.Get<TabPage>("tabPage1").Text);
            Assert.Equal(text.m_Title_tabPage2, app.Get<TabPage>("tabPage2").Text);
            Assert.Equal(text.m_btnImportData, app.Get<Button>("btnImportData").Text);
            Assert.Equal(text.m_btnDeleteAllFile, app.Get<Button>("btnDeleteAllFile").Text);
            Assert.Equal(text.m_groupBox_ProInforManage, app.Get<GroupBox>("groupBox_ProInforManage").Text);
            Assert.Equal(text.m_cbBShowDataType_Item_OriginalValue, app.Get<ComboBox>("cbBShowDataType").Items[0]);
            Assert.Equal(text.m_ReadValue_Explain, app.Get<ToolStripStatusLabel>("tls_DataTypeExplain").Text);

            // the splitter sits between the two language items of the right-aligned menu
            Label splitter = app.Get<Label>("label_Splitter");
            // The label's centre is moved into the menu strip's coordinates, which the item Bounds
            // use.
            int middle = splitter.Left + splitter.Width / 2 - app.Get<MenuStrip>("menuStrip1").Left;
            // One pixel of slack is allowed on each side of the gap between the two items.
            Assert.InRange(middle, app.Get<ToolStripMenuItem>("menuShortCut_Chinese").Bounds.Right - 1, app.Get<ToolStripMenuItem>("menuShortCut_English").Bounds.Left + 1);
        }

        [Fact]
        public void SwitchingLanguageChangesTheWindowAndSurvivesRestart()
        {
            using (WorkDir dir = new WorkDir())
            {
                using (App app = new App(dir))
                {
                    // A fresh working directory starts in Simplified Chinese.
                    AssertLanguage(app, LanguageType.SimpleChinese);
                    app.Call("OnBtnEnglishClick", null, EventArgs.Empty);
                    AssertLanguage(app, LanguageType.English);
                    // The tree's root node is renamed by the switch as well.
                    Assert.Equal("MyComputer", app.Get<TreeView>("directoryTree").Nodes[0].Text);
                }
                using (App app = new App(dir))
                {
                    AssertLanguage(app, LanguageType.English);
                    app.Call("OnBtnSimpleChineseClick", null, EventArgs.Empty);
                    AssertLanguage(app, LanguageType.SimpleChinese);
                }
                using (App app = new App(dir))
                {
                    AssertLanguage(app, LanguageType.SimpleChinese);
                }
            }
        }

        [Fact]
        public void HelpFileOfEachLanguageLiesBesideTheProgram()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            foreach (string name in new[] { "PortableTiltMeter Help - CN.chm", "PortableTiltMeter Help - EN.chm" })
            {
                byte[] head = new byte[4];
                using (FileStream f = File.OpenRead(Path.Combine(dir, name)))
                {
                    f.Read(head, 0, 4);
                }
                // "ITSF" is the signature that opens every compiled HTML help file.
                Assert.Equal("ITSF", System.Text.Encoding.ASCII.GetString(head));
            }

            // help is found from any working directory; this host's Mono opens no .chm and says so with error 5
            // (access denied), where a help path that names no file gives error 2
            using (App app = new App())
            {
                // The call may throw Win32Exception on this host; the test fails only on error 2,
                // meaning that no file was found.
                try { app.Call("OnmenuShortCut_HelpClick", null, EventArgs.Empty); }
                catch (System.ComponentModel.Win32Exception e) { Assert.NotEqual(2, e.NativeErrorCode); }
            }
        }
    }
}
