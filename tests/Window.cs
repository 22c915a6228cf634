using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace JalmeNix.Tests
{
    /// <summary>
    /// The real window, shown under Xvfb, with its private controls and handlers reached by name.
    /// </summary>
    class Window : IDisposable
    {
        public readonly ReportCard Form;

        public Window()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // A new window is a new start of the program, which begins with no scan started.
            Globals.scanStarted = false;
            Form = new ReportCard();
            Form.Show();
            Application.DoEvents();
        }

        public static void Run(Action<Window> test)
        {
            using (Window w = new Window())
                test(w);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(ReportCard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public int Tab
        {
            get { return Get<TabControl>("tabControl1").SelectedIndex; }
            set { Get<TabControl>("tabControl1").SelectedIndex = value; Application.DoEvents(); }
        }

        public void Click(string button)
        {
            // PerformClick does nothing for a button on a tab that is not shown.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Button>(button), new object[] { EventArgs.Empty });
            Application.DoEvents();
        }

        public void Call(string method, params object[] args)
        {
            typeof(ReportCard).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Form, args);
        }

        /// <summary>Clicks Start and pumps messages until the scan has completed.</summary>
        public void Scan()
        {
            Click("tabScan_buttonStart");
            Stopwatch watch = Stopwatch.StartNew();
            while (!Globals.scanComplete && watch.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            Assert.True(Globals.scanComplete, "the scan did not complete: " + ProgramState.percentTime + " " + Get<TextBox>("tabScan_textBox1").Text + Globals.outputText);
        }

        public void Dispose()
        {
            Form.Dispose();
        }
    }
}
