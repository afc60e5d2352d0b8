/*
 * Checks the device information dialog: what it shows with a device folder selected and with a
 * node off the device, and how saving and refreshing treat the registration code in Licence.zc.
 * Each test answers the dialog through Ui.Answering. It reads the dialog's text boxes and labels
 * in the order Ui.All yields them, then replies with a button caption.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PortableTiltMeter.Tests
{
    public class DeviceInformationTests
    {
        /// <summary>
        /// Text box texts in the order Ui.All yields them; index 2 is the registration code.
        /// </summary>
        static string[] Values(Form f) { return Ui.All(f).OfType<TextBox>().Select(t => t.Text).ToArray(); }

        [Fact]
        public void DialogShowsTheDeviceLicenceAndNothingOffTheDevice()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                string[] shown = null, captions = null;
                DeviceTabTests.Open(app, dev, "A001");
                Ui.Answering(f => { shown = Values(f); captions = Ui.All(f).OfType<Label>().Select(l => l.Text).ToArray(); return "关闭"; },
                             () => app.Call("OnbtnDeviceInformClick", null, EventArgs.Empty));
                Assert.Equal(new[] { "PTM-STANDIN", "SN-000000", "PLACEHOLDER-0000", "2018-01-01", "2030-12-31", "DEV-000000" }, shown);
                Assert.Equal(new[] { "设备型号：", "生产序号：", "注  册  码：", "开始日期：", "截止日期：", "设 备  ID：" }, captions);

                // A tree node that is not the device must leave every field empty.
                DeviceTabTests.Select(app, app.Get<TreeView>("directoryTree").Nodes[0].Nodes[0]);
                Ui.Answering(f => { shown = Values(f); return "关闭"; }, () => app.Call("OnbtnDeviceInformClick", null, EventArgs.Empty));
                Assert.All(shown, v => Assert.Equal("", v));
            }
        }

        [Fact]
        public void SaveWritesTheRegistrationCodeBackAndRefreshShowsIt()
        {
            using (Device dev = new Device())
            using (App app = new App())
            {
                string[] before = File.ReadAllLines(dev["Licence.zc"]);
                string[] refreshed = null;
                int step = 0;
                DeviceTabTests.Open(app, dev);
                Ui.Answering(f =>
                {
                    // The answerer is called once per round: step 0 saves a new code, step 1 types
                    // another and refreshes, and the last round records the fields and closes, so
                    // refreshed holds what was reloaded, not what was typed.
                    switch (step++)
                    {
                        case 0: Ui.All(f).OfType<TextBox>().ElementAt(2).Text = "NEW-CODE-1"; return "保存";
                        case 1: Ui.All(f).OfType<TextBox>().ElementAt(2).Text = "typed but not saved"; return "刷新";
                        default: refreshed = Values(f); return "关闭";
                    }
                }, () => app.Call("OnbtnDeviceInformClick", null, EventArgs.Empty));

                Assert.Equal("NEW-CODE-1", refreshed[2]);
                string[] after = File.ReadAllLines(dev["Licence.zc"]);
                Assert.Equal("NEW-CODE-1 = REGISTRATION CODE", after[2]);
                // Only the registration line may differ.
                Assert.Equal(before.Where((l, i) => i != 2), after.Where((l, i) => i != 2));
            }
        }
    }
}
