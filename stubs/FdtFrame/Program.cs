// Stand-in for the FDT frame application: the program that starts everything.
// FdtFrame.exe VIEW [--offline]   opens a view (Parameterize, Diagnostics, Simulation, Extras,
//                                 FunctionalBlock, DeviceSetupEasySetup, IOSettingsEasySetup)
// FdtFrame.exe --register | --unregister   registers or unregisters the views, as regasm would
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FdtFrame
{
    /// <summary>The frame's entry point.</summary>
    public static class Program
    {
        /// <summary>Opens the view named on the command line, or registers the views.</summary>
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length > 0 && (args[0] == "--register" || args[0] == "--unregister"))
            {
                FrameHost.Register(args[0] == "--unregister");
                return 0;
            }
            if (args.Length == 0 || !FrameHost.IsView(args[0]))
            {
                Console.WriteLine("usage: FdtFrame.exe VIEW [--offline] | --register | --unregister");
                return 2;
            }
            Application.EnableVisualStyles();
            Dlg.Interactive = true;
            FrameHost host = FrameHost.Open(args[0], Array.IndexOf(args, "--offline") < 0);
            if (!host.Initialized)
                Console.WriteLine("Init of " + args[0] + " failed");
            Application.Run(host.Window);
            return host.Initialized ? 0 : 1;
        }
    }
}
