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

        /// Runs action while every dialog that opens is answered by answer (the button caption to press).
        public static void Answering(Func<Form, string> answer, Action action)
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!f.Modal) continue;
                    string caption = answer(f);
                    Button b = f.Controls.Cast<Control>().SelectMany(All).OfType<Button>().FirstOrDefault(x => x.Text == caption);
                    if (b != null) b.PerformClick();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Stop(); timer.Dispose(); }
        }

        public static System.Collections.Generic.IEnumerable<Control> All(Control c)
        {
            return new[] { c }.Concat(c.Controls.Cast<Control>().SelectMany(All));
        }
    }

    /// A fresh working directory, so that Setting.db and StandardData start empty.
    class WorkDir : IDisposable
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
