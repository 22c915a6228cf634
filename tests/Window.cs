using System;
using System.Diagnostics;
using System.IO;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using System.Runtime.Remoting.Proxies;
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
            foreach (string browser in new[] { "tabFaq_webBrowser1", "tabScan_webBrowser1" })
            {
                FieldInfo host = typeof(WebBrowserBase).GetField("webHost", BindingFlags.NonPublic | BindingFlags.Instance);
                pages[browser] = new PageWatch(typeof(Mono.WebBrowser.IWebBrowser), host.GetValue(Get<WebBrowser>(browser)));
                host.SetValue(Get<WebBrowser>(browser), pages[browser].GetTransparentProxy());
            }
            Form.Show();
            Application.DoEvents();
        }

        readonly Dictionary<string, PageWatch> pages = new Dictionary<string, PageWatch>();

        /// <summary>The last address given to a browser.</summary>
        public string Page(string browser)
        {
            return pages[browser].Last;
        }

        /// <summary>
        /// Mono's WebBrowser has no engine and keeps no address; this watches the address that
        /// its engine stand-in is sent.
        /// </summary>
        class PageWatch : RealProxy
        {
            readonly object target;
            readonly PageWatch owner;
            public string Last;

            public PageWatch(Type type, object target, PageWatch owner = null) : base(type)
            {
                this.target = target;
                this.owner = owner ?? this;
            }

            public override IMessage Invoke(IMessage msg)
            {
                IMethodCallMessage call = (IMethodCallMessage)msg;
                if (call.MethodName == "Go")
                    owner.Last = (string)call.Args[0];
                object result = call.MethodBase.Invoke(target, call.Args);
                if (call.MethodName == "get_Navigation")
                    result = new PageWatch(typeof(Mono.WebBrowser.DOM.INavigation), result, owner).GetTransparentProxy();
                return new ReturnMessage(result, null, 0, call.LogicalCallContext, call);
            }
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
