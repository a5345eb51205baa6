// Stand-in for the FDT frame application: builds the DTM object, opens a DTM view in a window
// through IDtmActiveXControl.Init, releases it through PrepareToRelease when the window closes,
// and does the frame's other parts that the views ask for (the About view, closing a view, and
// the registration that regasm would do). An easy-setup page is told so, gets the wizard's upload
// and a Next button that asks the page for the next one.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
using Jigfdt.Fdt100;
using Microsoft.Win32;

namespace FdtFrame
{
    /// <summary>One view opened by the frame.</summary>
    public sealed class FrameHost
    {
        #region Fields

        /// <summary>The always view the DTM's configuration names.</summary>
        public const string AlwaysViewTypeName = "FSx400SAV.AlwaysView, FSx400SAV";

        /// <summary>The function call with which the frame opens a view.</summary>
        public const string FunctionCall = "IFdtActiveX::OpenActiveXControlRequest";

        private const string DtmAssemblyName = "FSx400DTM";
        private static int _nextInvokeId;
        private readonly List<Form> _openedViews = new List<Form>();
        private bool _released;
        private Label _nextStatus;

        #endregion

        #region Properties

        /// <summary>The DTM object.</summary>
        public DtmObject Dtm { get; private set; }

        /// <summary>The window the view lives in.</summary>
        public Form Window { get; private set; }

        /// <summary>The view.</summary>
        public Control View { get; private set; }

        /// <summary>The invoke id of the view.</summary>
        public string InvokeId { get; private set; }

        /// <summary>What Init returned.</summary>
        public bool Initialized { get; private set; }

        /// <summary>True for an easy-setup page: the frame runs it as a wizard page.</summary>
        public bool IsEasySetupPage { get; private set; }

        /// <summary>The page index the easy-setup page returned on Next.</summary>
        public int NextControlIndex { get; private set; }

        /// <summary>True when the easy-setup page reported itself the last on Next.</summary>
        public bool IsLastControl { get; private set; }

        /// <summary>The further windows the views asked the frame to open (About).</summary>
        public IList<Form> OpenedViews { get { return _openedViews; } }

        #endregion

        #region Opening

        /// <summary>The type name of a view: the FunctionalBlock view lives in its own namespace.</summary>
        public static string TypeNameOf(string viewName)
        {
            return viewName == "FunctionalBlock" ? "FSx400DTM.Src.FunctionalBlocks.FunctionalBlock" : "FSx400DTM." + viewName;
        }

        /// <summary>True when the DTM has a view of that name that the frame can open.</summary>
        public static bool IsView(string viewName)
        {
            Type viewType = Assembly.Load(DtmAssemblyName).GetType(TypeNameOf(viewName), false);
            return viewType != null && typeof(IDtmActiveXControl).IsAssignableFrom(viewType);
        }

        /// <summary>Builds the DTM over the device stand-in, opens the view in a window and starts it through Init.</summary>
        public static FrameHost Open(string viewName, bool online)
        {
            FrameHost host = new FrameHost();
            host.Dtm = new DtmObject(AlwaysViewTypeName, new Device(Device.DefaultTableFile), online);
            Type viewType = Assembly.Load(DtmAssemblyName).GetType(TypeNameOf(viewName), true);
            host.View = (Control)Activator.CreateInstance(viewType);
            host.Window = new Form { Text = viewName + " - FDT frame", ClientSize = host.View.Size };
            host.View.Dock = DockStyle.Fill;
            host.Window.Controls.Add(host.View);
            host.IsEasySetupPage = viewName.EndsWith("EasySetup", StringComparison.Ordinal);
            if (host.IsEasySetupPage)
                host.AddNextButton();
            host.Window.FormClosing += host.WindowClosing;
            host.Dtm.Manager.CloseRequested += host.CloseRequested;
            host.Dtm.Manager.ItemChanged += host.ItemChanged;
            host.Window.Show();
            host.InvokeId = "invoke-" + (++_nextInvokeId);
            if (host.IsEasySetupPage)
                ((IResource)host.View).IsLaunchedFromEasySetUp();
            host.Initialized = ((IDtmActiveXControl)host.View).Init(host.InvokeId, FunctionCall, host.Dtm);
            if (host.Initialized)
                host.Dtm.Manager.Announce("&&private&&Connect");
            if (host.IsEasySetupPage && host.Initialized)
                host.Dtm.NormalSequenceRequest(host.InvokeId, "EasySetup_Upload");
            return host;
        }

        /// <summary>Adds the wizard's button bar: Next, and what the page answered.</summary>
        private void AddNextButton()
        {
            Panel bar = new Panel { Dock = DockStyle.Bottom, Height = 36 };
            Button next = new Button { Text = "Next", Width = 90, Dock = DockStyle.Right };
            _nextStatus = new Label { Dock = DockStyle.Fill, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };
            next.Click += NextClicked;
            bar.Controls.Add(_nextStatus);
            bar.Controls.Add(next);
            Window.Controls.Add(bar);
            Window.ClientSize = new System.Drawing.Size(Window.ClientSize.Width, Window.ClientSize.Height + bar.Height);
            View.BringToFront();
        }

        /// <summary>Asks the easy-setup page for the next page, as the wizard does on Next.</summary>
        private void NextClicked(object sender, EventArgs e)
        {
            int index = 0;
            bool last = false;
            bool error = false;
            ((IResource)View).NextClickedinEasySetup(ref index, ref last, ref error);
            NextControlIndex = index;
            IsLastControl = last;
            _nextStatus.Text = error ? "The page reported an error" : last ? "Last page: the setup is complete" : "Next page: " + index;
        }

        #endregion

        #region Frame requests

        /// <summary>Closes the window when the view asks to be closed.</summary>
        private void CloseRequested(string invokeId)
        {
            if (invokeId == InvokeId && !Window.IsDisposed)
                Window.BeginInvoke(new MethodInvoker(Window.Close));
        }

        /// <summary>Opens the view a view asks for through the frame's private items (About).</summary>
        private void ItemChanged(string itemName, object value)
        {
            if (itemName != "&&private_FDT&&FDT_Operation" || !FunctionCall.Equals(value))
                return;
            string viewName = Convert.ToString(Dtm.Manager.GetValue("&&private_FDT&&ActiveX_Viewname"));
            Dtm.Manager.SetValue("&&private_FDT&&FDT_Operation", string.Empty);
            if (!viewName.EndsWith(".DTGAbout", StringComparison.Ordinal))
                return;
            DTGAbout about = new DTGAbout();
            Form aboutWindow = new Form { Text = "About", ClientSize = about.Size };
            about.Dock = DockStyle.Fill;
            aboutWindow.Controls.Add(about);
            _openedViews.Add(aboutWindow);
            aboutWindow.Show();
        }

        /// <summary>Asks the view to release itself before the window closes.</summary>
        private void WindowClosing(object sender, FormClosingEventArgs e)
        {
            if (_released)
                return;
            e.Cancel = !((IDtmActiveXControl)View).PrepareToRelease();
            _released = !e.Cancel;
        }

        #endregion

        #region Registration

        /// <summary>
        /// Does what regasm does for each view of the DTM: makes (or removes) the CLSID key and calls
        /// the view's [ComRegisterFunction] (or [ComUnregisterFunction]).
        /// </summary>
        public static void Register(bool unregister)
        {
            foreach (Type type in Assembly.Load(DtmAssemblyName).GetTypes())
            {
                if (!typeof(IDtmActiveXControl).IsAssignableFrom(type) || type.IsAbstract)
                    continue;
                Type attribute = unregister ? typeof(ComUnregisterFunctionAttribute) : typeof(ComRegisterFunctionAttribute);
                string clsid = @"CLSID\" + type.GUID.ToString("B");
                if (!unregister)
                {
                    using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(clsid))
                    {
                        key.SetValue(string.Empty, type.FullName);
                    }
                }
                foreach (MethodInfo method in type.GetMethods(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
                {
                    if (!method.IsDefined(attribute, false))
                        continue;
                    try
                    {
                        method.Invoke(null, new object[] { type });
                    }
                    catch (TargetInvocationException ex) when (ex.InnerException is NotImplementedException)
                    {
                        // Mono has no type libraries (Marshal.GetTypeLibGuidForAssembly): the keys
                        // written before that call stay, the rest is left out.
                        Console.WriteLine(type.FullName + ": " + ex.InnerException.Message);
                    }
                }
                if (unregister && Registry.ClassesRoot.OpenSubKey(clsid) != null)
                    Registry.ClassesRoot.DeleteSubKeyTree(clsid);
            }
        }

        #endregion
    }
}
