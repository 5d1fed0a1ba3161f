using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using E150;
using E150Device;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace E150.Tests
{
    /// <summary>
    /// The program as a user has it: Form1 shown, its port opened on one end of a socat
    /// pseudo-terminal pair, and the module stand-in (or nothing) on the other end.
    /// </summary>
    sealed class Bench : IDisposable
    {
        const BindingFlags Private = BindingFlags.NonPublic | BindingFlags.Instance;
        readonly string dir = Path.Combine(Path.GetTempPath(), "e150-" + Guid.NewGuid().ToString("N"));
        readonly Process socat;
        public readonly string AppEnd, ModuleEnd;
        public readonly ModuleStandIn Module;
        public readonly Form1 Form = new Form1();
        /// <summary>The texts of the message boxes the form showed; each is closed as it shows.</summary>
        public readonly List<string> Boxes = new List<string>();
        readonly System.Windows.Forms.Timer boxCloser = new System.Windows.Forms.Timer { Interval = 50 };

        public Bench(bool withModule = true, string appEnd = null)
        {
            Directory.CreateDirectory(dir);
            AppEnd = appEnd ?? Path.Combine(dir, "app");
            ModuleEnd = Path.Combine(dir, "module");
            socat = Process.Start(new ProcessStartInfo("socat", "pty,raw,echo=0,link=" + AppEnd + " pty,raw,echo=0,link=" + ModuleEnd) { UseShellExecute = false });
            Assert(() => File.Exists(AppEnd) && File.Exists(ModuleEnd), 5000);
            if (withModule)
                Module = new ModuleStandIn(ModuleEnd);
            // Mono's message box is a form of its own that keeps its text in msgbox_text. The timer
            // ticks in its modal loop too, also when the box was shown from another timer's tick.
            boxCloser.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f != Form && f.Visible).ToArray())
                {
                    Boxes.Add((string)box.GetType().GetField("msgbox_text", Private).GetValue(box));
                    box.Close();
                }
            };
            boxCloser.Start();
            Form.Show();
            Get<ComboBox>("UART_COM").Text = AppEnd;
            Call("UART_OPEN_Click");
        }

        public T Get<T>(string field) { return (T)typeof(Form1).GetField(field, Private).GetValue(Form); }

        public string Text(string control) { return Get<Control>(control).Text; }

        public void Set(string control, string text) { Get<Control>(control).Text = text; }

        /// <summary>Runs a handler as its control would; PerformClick does nothing on a hidden tab.</summary>
        public void Call(string handler) { typeof(Form1).GetMethod(handler, Private).Invoke(Form, new object[] { null, null }); }

        public string Log { get { return Text("MSG"); } }

        /// <summary>Waits, pumping window messages, until the condition holds; fails after the timeout.</summary>
        public static void Assert(Func<bool> condition, int milliseconds = 2000)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                Xunit.Assert.True(clock.ElapsedMilliseconds < milliseconds, "condition not met in time");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        public void Dispose()
        {
            boxCloser.Dispose();
            Form.Close();
            Form.Dispose();
            if (Module != null)
                Module.Dispose();
            socat.Kill();
            socat.WaitForExit();
            File.Delete(AppEnd);
            Directory.Delete(dir, true);
        }
    }
}
