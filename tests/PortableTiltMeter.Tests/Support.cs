using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PortableTiltMeter.Tests
{
    /// Reaches the program's private members the way its own event table does.
    static class Ui
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static object Call(object target, string method, params object[] args)
        {
            Type type = target as Type ?? target.GetType();
            MethodInfo m = type.GetMethods(Any).First(x => x.Name == method && x.GetParameters().Length == args.Length
                && x.GetParameters().Select((p, i) => args[i] == null || p.ParameterType.IsInstanceOfType(args[i])).All(ok => ok));
            try { return m.Invoke(target is Type ? null : target, args); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        public static T Get<T>(object target, string field)
        {
            return (T)target.GetType().GetField(field, Any).GetValue(target);
        }

        /// Runs action while every modal dialog that opens is answered by answer (the caption of the button
        /// to press); returns the texts the dialogs showed, title and labels.
        public static System.Collections.Generic.List<string> Answering(Func<Form, string> answer, Action action)
        {
            var shown = new System.Collections.Generic.List<string>();
            bool busy = false;
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (busy) return;
                busy = true;
                try
                {
                    Form f = Application.OpenForms.Cast<Form>().LastOrDefault(x => x.Modal && x.Visible);
                    if (f == null) return;
                    shown.Add(f.Text + ": " + string.Join(" ", All(f).OfType<Label>().Select(l => l.Text)));
                    string caption = answer(f);
                    Button b = All(f).OfType<Button>().FirstOrDefault(x => x.Text == caption);
                    if (b != null) b.PerformClick(); else f.Close();
                }
                finally { busy = false; }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// Types into the file name box of a file dialog; several files go quoted.
        public static string FileName(Form dialog, params string[] paths)
        {
            All(dialog).OfType<ComboBox>().Last(x => x.GetType() == typeof(ComboBox)).Text =
                paths.Length == 1 ? paths[0] : string.Join(" ", paths.Select(p => "\"" + p + "\""));
            return All(dialog).OfType<Button>().Any(b => b.Text == "Save") ? "Save" : "Open";
        }

        /// Clicks the point of control c with the mouse on the test display, holding Ctrl if asked, and lets the
        /// window take the events.
        public static void Click(Control c, System.Drawing.Point point, bool ctrl = false)
        {
            System.Drawing.Point at = c.PointToScreen(point);
            string click = "mousemove " + at.X + " " + at.Y + " click 1";
            Process x = Process.Start(new ProcessStartInfo("xdotool", ctrl ? "keydown ctrl " + click + " keyup ctrl" : click) { UseShellExecute = false });
            while (!x.HasExited) Application.DoEvents();
            for (int i = 0; i < 30; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
        }
    }

    /// The main window in a fresh working directory, shown as the program shows it.
    public class App : IDisposable
    {
        public readonly WorkDir Dir;
        public readonly MainFrame Frame;
        readonly bool m_OwnsDir;

        /// dir: a working directory kept from an earlier start, as a restart would find it.
        public App(WorkDir dir = null)
        {
            m_OwnsDir = (dir == null);
            Dir = dir ?? new WorkDir();
            Frame = new MainFrame();
            Frame.Show();
            Application.DoEvents();
        }

        public object Call(string method, params object[] args) { return Ui.Call(Frame, method, args); }
        public T Get<T>(string field) { return Ui.Get<T>(Frame, field); }

        public void Dispose()
        {
            Frame.Dispose();
            if (m_OwnsDir) Dir.Dispose();
        }
    }

    /// A copy of stubs/device bind-mounted as a drive, the way a plugged-in device appears.
    public class Device : IDisposable
    {
        public readonly string Copy = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ptm-device-" + Guid.NewGuid().ToString("N"));
        public readonly string Root = "/mnt/ptm-test-" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public Device(bool licence = true)
        {
            Run("cp", "-r " + Stub("") + " " + Copy);
            if (!licence) File.Delete(System.IO.Path.Combine(Copy, "Licence.zc"));
            Directory.CreateDirectory(Root);
            Run("mount", "--bind " + Copy + " " + Root);
        }

        /// A file of the device stand-in in the repository.
        public static string Stub(string relative)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(System.IO.Path.Combine(dir, "stubs", "device"))) dir = System.IO.Path.GetDirectoryName(dir);
            return System.IO.Path.Combine(dir, "stubs", "device", relative);
        }

        public string this[string relative] { get { return System.IO.Path.Combine(Root, relative); } }

        static void Run(string file, string args)
        {
            Process p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false });
            p.WaitForExit();
            Assert.Equal(0, p.ExitCode);
        }

        public void Dispose()
        {
            Run("umount", Root);
            Directory.Delete(Root);
            Directory.Delete(Copy, true);
        }
    }

    /// A fresh working directory, so that Setting.db and StandardData start empty.
    public class WorkDir : IDisposable
    {
        public readonly string Path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "ptm-" + Guid.NewGuid().ToString("N"));
        readonly string m_Old = Directory.GetCurrentDirectory();

        public WorkDir()
        {
            Directory.CreateDirectory(Path);
            Directory.SetCurrentDirectory(Path);
        }

        public void Dispose()
        {
            Directory.SetCurrentDirectory(m_Old);
        }
    }
}
