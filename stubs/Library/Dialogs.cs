// Stand-in for the maker's dialog, help and trace services (DRAVEVIO.DTM500.Library). Message
// boxes are real WinForms message boxes when the frame runs; a test queues the answers instead.
// There is no help viewer here: a help request is recorded with its file and culture.
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The framework's message boxes.</summary>
    public sealed class Dlg : IDlg
    {
        private static readonly Dlg _instance = new Dlg();
        private static readonly Queue<DialogResult> _answers = new Queue<DialogResult>();
        private static readonly List<string> _shown = new List<string>();

        private Dlg()
        {
        }

        /// <summary>The one instance.</summary>
        public static Dlg GetInstance { get { return _instance; } }

        /// <summary>Answers for the next message boxes, in order.</summary>
        public static Queue<DialogResult> Answers { get { return _answers; } }

        /// <summary>The text of each message box shown.</summary>
        public static List<string> Shown { get { return _shown; } }

        /// <summary>True to show real message boxes when no answer is queued (the frame sets it).</summary>
        public static bool Interactive { get; set; }

        /// <summary>The applet item manager of the DTM.</summary>
        public IAppletItemManager AppletItemMngRef { set; private get; }

        /// <summary>The folder the DTM is installed in, as the Windows path the views expect (MONO_IOMAP resolves it).</summary>
        public string GetInstallationRoot
        {
            get { return Path.GetDirectoryName(typeof(Dlg).Assembly.Location).Replace(Path.DirectorySeparatorChar, '\\') + "\\"; }
        }

        /// <summary>Shows a message box and returns the answer; without a queued answer or a person, the default button.</summary>
        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile, int helpId)
        {
            _shown.Add(text);
            Console.WriteLine("[Dlg] " + caption + ": " + text);
            if (_answers.Count > 0)
                return _answers.Dequeue();
            if (Interactive)
                return MessageBox.Show(text, caption, buttons, icon, defaultButton, options);
            return DefaultAnswer(buttons, defaultButton);
        }

        /// <summary>Shows a message box without caption, with the first button as default.</summary>
        public DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return DTGMessageBox(text, buttons, icon, MessageBoxDefaultButton.Button1, 0, string.Empty, string.Empty, 0);
        }

        /// <summary>Shows an error message.</summary>
        public void DTGErrorMsg(string caption, SeverityLevel level, string text)
        {
            DTGMessageBox(text, MessageBoxButtons.OK, level == SeverityLevel.Information ? MessageBoxIcon.Information : MessageBoxIcon.Error, MessageBoxDefaultButton.Button1, 0, caption, string.Empty, 0);
        }

        private static DialogResult DefaultAnswer(MessageBoxButtons buttons, MessageBoxDefaultButton defaultButton)
        {
            int index = defaultButton == MessageBoxDefaultButton.Button2 ? 1 : defaultButton == MessageBoxDefaultButton.Button3 ? 2 : 0;
            DialogResult[] results;
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: results = new[] { DialogResult.OK, DialogResult.Cancel }; break;
                case MessageBoxButtons.AbortRetryIgnore: results = new[] { DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore }; break;
                case MessageBoxButtons.YesNoCancel: results = new[] { DialogResult.Yes, DialogResult.No, DialogResult.Cancel }; break;
                case MessageBoxButtons.YesNo: results = new[] { DialogResult.Yes, DialogResult.No }; break;
                case MessageBoxButtons.RetryCancel: results = new[] { DialogResult.Retry, DialogResult.Cancel }; break;
                default: results = new[] { DialogResult.OK }; break;
            }
            return results[Math.Min(index, results.Length - 1)];
        }
    }

    /// <summary>The framework's help request: records which file and culture were asked for.</summary>
    public sealed class DlgHelp : IDlgHelp
    {
        /// <summary>The last help request as "file|country code".</summary>
        public static string LastRequest { get; private set; }

        /// <summary>Records the help request; there is no help viewer here.</summary>
        public void ShowHelp(Control owner, int countryCode, string helpFileName)
        {
            LastRequest = helpFileName + "|" + countryCode;
            Console.WriteLine("[Help] " + LastRequest);
        }
    }

    /// <summary>The framework's trace, written to the console.</summary>
    public sealed class DTGDebuggerHelper
    {
        private static readonly DTGDebuggerHelper _instance = new DTGDebuggerHelper();

        private DTGDebuggerHelper()
        {
        }

        /// <summary>The one instance.</summary>
        public static DTGDebuggerHelper GetInstance { get { return _instance; } }

        /// <summary>Writes a trace message.</summary>
        public void DTGTraceMessage(string component, Severity severity, string message)
        {
            Write(component, severity, message);
        }

        /// <summary>Writes a debug message.</summary>
        public void DTGDebugMessage(string component, Severity severity, string message)
        {
            Write(component, severity, message);
        }

        private static void Write(string component, Severity severity, string message)
        {
            string level = severity == Severity.ERROR ? "ERROR" : severity == Severity.Warning ? "WARNING" : "DEBUG";
            Console.WriteLine("[" + level + "] " + component + ": " + message);
        }
    }

    /// <summary>The framework's error log, written to the console.</summary>
    public static class DebugTrace
    {
        /// <summary>Writes an error.</summary>
        public static void LogError(string component, string message)
        {
            Console.WriteLine("[ERROR] " + component + ": " + message);
        }
    }
}
