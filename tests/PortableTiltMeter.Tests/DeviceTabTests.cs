/*
 * Tests the device tab of the main frame against a Device folder: browsing projects and holes in
 * the directory tree, reading and writing Config.zc, adding and deleting projects and holes, and
 * checking the input boxes. Select, Open and SelectFiles act for the user by setting the selection
 * and then calling the focus handlers directly, because setting a selection in code raises no
 * focus event. The constants are the dialog captions that the tests reply with through
 * Ui.Answering. The other test classes reuse these helpers too.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PortableTiltMeter.FormLanguage;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class DeviceTabTests
    {
        public const string Yes = "是", No = "否", Ok = "确定", Cancel = "取消";

        public static TreeNode Select(App app, TreeNode node)
        {
            TreeView tree = app.Get<TreeView>("directoryTree");
            tree.SelectedNode = node;
            node.Expand();
            // The handler runs after the node is selected and expanded; DoEvents then works off
            // queued window messages before the caller reads the tree.
            app.Call("OnDirectoryTreeGotFocus", tree, EventArgs.Empty);
            Application.DoEvents();
            return node;
        }

        /// Selects the device's drive, then each folder of the path below it, in the tree.
        public static TreeNode Open(App app, Device dev, params string[] folders)
        {
            // The device is found under the first root node by its Name, the root plus a slash;
            // Single throws unless exactly one node matches, and folders below are matched by
            // Text.
            TreeNode node = Select(app, app.Get<TreeView>("directoryTree").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Name == dev.Root + "/"));
            foreach (string folder in folders)
            {
                node = Select(app, node.Nodes.Cast<TreeNode>().Single(n => n.Text == folder));
            }
            return node;
        }

        /// Selects items of the file list, with the focus in the list.
        internal static void SelectFiles(App app, params string[] names)
        {
            ListView list = app.Get<ListView>("filesList");
            foreach (ListViewItem item in list.Items)
            {
                // Column 1 holds the file name; every other item is deselected, so only the named
                // files stay selected.
                item.Selected = names.Contains(item.SubItems[1].Text);
            }
            app.Call("OnFilesListGotFocus", list, EventArgs.Empty);
        }

        static string Text(App app, string textBox) { return app.Get<TextBox>(textBox).Text; }

        [Fact]
        public void DeviceDriveShowsAndConfigFillsHoleFields()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                TreeNode project = Open(app, dev, "A001");
                Assert.Equal(new[] { "P001" }, project.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Open(app, dev, "A001", "P001");
                SelectFiles(app, "Config.zc");

                Assert.Equal(new[] { "000.0", "010.0", "000.5", "M", "S01", "QUN", "010.0" },
                    new[] { "txtStartDepth", "txtEndDepth", "txtMeasureSpacing", "txtMeasureUnit", "txtSensorNumber", "txtMeasureOperator", "txtMeasureDepth" }.Select(t => Text(app, t)));
                // Opening the device points the licence path at its Licence.zc.
                Assert.Equal(dev["Licence.zc"], app.Get<string>("m_LicenseFullName"));
            }
        }

        [Fact]
        public void AddProjectCreatesFoldersInsideDeviceRoot()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                TreeNode drive = Open(app, dev);
                app.Get<TextBox>("txtProjectNumber_Start").Text = "A002";
                app.Get<TextBox>("txtProjectCount").Text = "2";
                app.Call("OnbtnAddProjectClick", null, EventArgs.Empty);

                Assert.True(Directory.Exists(dev["A002"]) && Directory.Exists(dev["A003"]));
                // Start A002 with count 2 gives A002 and A003; the root joined to A002 with no
                // separator must not exist, so the folders land inside the root.
                Assert.False(Directory.Exists(dev.Root + "A002"));
                // Sorted first, since the tree's order is not under test.
                Assert.Equal(new[] { "A001", "A002", "A003" }, drive.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n));
            }
        }

        [Fact]
        public void DeleteProjectAfterYes()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                Directory.CreateDirectory(dev["A002"]);
                Open(app, dev, "A002");
                // No leaves the project; Yes removes only the selected one.
                Ui.Answering(f => No, () => app.Call("OnbtnDeleteProjectClick", null, EventArgs.Empty));
                Assert.True(Directory.Exists(dev["A002"]));
                Ui.Answering(f => Yes, () => app.Call("OnbtnDeleteProjectClick", null, EventArgs.Empty));
                Assert.False(Directory.Exists(dev["A002"]));
                Assert.True(Directory.Exists(dev["A001"]));
            }
        }

        [Fact]
        public void AddHoleCreatesHolesWithConfig()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                Directory.CreateDirectory(dev["A002"]);
                Open(app, dev, "A002");
                app.Get<TextBox>("txtHoleCount").Text = "2";
                app.Get<TextBox>("txtMeasureOperator").Text = "ABC";
                app.Call("OnbtnAddHoleClick", null, EventArgs.Empty);

                foreach (string hole in new[] { "A002/P001", "A002/P002" })
                {
                    // New holes are numbered from P001 within the project; each Config.zc has six
                    // lines, the default depths and spacing plus the operator typed in.
                    Assert.Equal(new[] { "000.0 = START DEPTH", "060.0 = END DEPTH", "000.5 = SPACING", "M = UNIT", "S01 = SENSOR NO", "ABC = OPERATOR" },
                        File.ReadAllLines(dev[hole + "/Config.zc"]));
                }
            }
        }

        [Fact]
        public void ModifyHoleRewritesConfig()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                Open(app, dev, "A001", "P001");
                SelectFiles(app, "Config.zc");
                Open(app, dev, "A001", "P001");
                app.Get<TextBox>("txtEndDepth").Text = "020.0";
                // Setting Text raises no Validating event, so the handler is called by hand; the
                // test expects the measure depth to become 020.0 − 000.0 = 020.0.
                app.Call("OntxtEndDepth_Validating", null, new CancelEventArgs());
                app.Call("OnbtnModifyHoleClick", null, EventArgs.Empty);

                Assert.Equal("020.0", Text(app, "txtMeasureDepth"));
                Assert.Contains("020.0 = END DEPTH", File.ReadAllLines(dev["A001/P001/Config.zc"]));
                // The rewrite keeps the operator read from the file earlier.
                Assert.Contains("QUN = OPERATOR", File.ReadAllLines(dev["A001/P001/Config.zc"]));
            }
        }

        [Fact]
        public void GroupsStayDisabledOffTheDevice()
        {
            using (App app = new App())
            {
                Select(app, app.Get<TreeView>("directoryTree").Nodes[0].Nodes[0]);
                // Without a Device, Nodes[0].Nodes[0] is not a device, so the project and hole
                // buttons stay disabled and no licence path is set.
                Assert.False(app.Get<bool>("m_IsPTMDeviceSelected"));
                Assert.False(app.Get<Button>("btnAddProject").Enabled);
                Assert.False(app.Get<Button>("btnAddHole").Enabled);
                Assert.Equal("", app.Get<string>("m_LicenseFullName"));
            }
        }

        [Fact]
        public void NameRulesAndInputChecks()
        {
            using (App app = new App())
            {
                foreach (var c in new[] { Tuple.Create("A001", 1, 1), Tuple.Create("P012", 2, 12), Tuple.Create("B001", 0, -1),
                                          Tuple.Create("A01", 0, -1), Tuple.Create("a001", 0, -1), Tuple.Create("P0001", 0, -1) })
                {
                    // Reflection writes by-ref results back into args: A001 gives 1 and 1, P012
                    // gives 2 and 12, and B001, A01, a001 and P0001 each give 0 and -1.
                    object[] args = { c.Item1, 0, -1 };
                    MethodInvoke(app, args);
                    Assert.Equal(c.Item2, args[1]);
                    Assert.Equal(c.Item3, args[2]);
                }

                MainFrameLanguage text = app.Get<SystemLanguage>("m_SystemLanguage").m_MainFrameLanguage;
                Check(app, "txtProjectCount", "OntxtProjectCount_Validating", "0", text.m_Input_OutRange_Msg, "1");
                Check(app, "txtHoleCount", "OntxtHoleCount_Validating", "abc", text.m_Input_WrongFormat_Msg, "1");
                Check(app, "txtHoleCount", "OntxtHoleCount_Validating", "999", null, "999");
                Check(app, "txtMeasureSpacing", "OntxtMeasureSpacing_Validating", "0.3", text.m_Input_NotIntMultiple_Msg, "000.5");
                Check(app, "txtEndDepth", "OntxtEndDepth_Validating", "1000", text.m_Input_OutRangeFloat_Msg, "060.0");
                Check(app, "txtStartDepth", "OntxtStartDepth_Validating", "10.5", null, "10.5");
                // Measure depth is end minus start: 060.0 − 10.5 = 049.5.
                Assert.Equal("049.5", Text(app, "txtMeasureDepth"));
            }
        }

        static void MethodInvoke(App app, object[] args)
        {
            // The method is a private instance member of MainFrame, hence the non-public instance
            // lookup.
            typeof(MainFrame).GetMethod("ConvertPathToProOrHoleNumber", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(app.Frame, args);
        }

        static void Check(App app, string textBox, string handler, string input, string message, string after)
        {
            app.Get<TextBox>(textBox).Text = input;
            CancelEventArgs e = new CancelEventArgs();
            // Every message is confirmed. Cancel must be set exactly when a message is expected,
            // and Single requires exactly one message. A refused value is replaced (0 becomes 1,
            // 0.3 becomes 000.5), while an accepted value stays as typed.
            var shown = Ui.Answering(f => Ok, () => app.Call(handler, null, e));
            Assert.Equal(message != null, e.Cancel);
            if (message != null) Assert.Contains(message, shown.Single());
            Assert.Equal(after, Text(app, textBox));
        }
    }
}
