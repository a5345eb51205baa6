// Stand-in for two views of the maker's framework (DRAVEVIO.DTM500.Library): DTGAbout, the About
// box the frame opens, and DTMPrintView, the print view a view registers and shows; it builds a
// report of the device parameters' values and shows it in a preview window.
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The About box: the name and version of the DTM.</summary>
    public class DTGAbout : UserControl
    {
        #region Fields

        private readonly Label _nameLabel = new Label();
        private readonly Label _versionLabel = new Label();

        #endregion

        /// <summary>Shows the DTM's assembly (the one holding its ActiveX views) by name and version.</summary>
        public DTGAbout()
        {
            _nameLabel.SetBounds(12, 12, 276, 20);
            _versionLabel.SetBounds(12, 40, 276, 20);
            Controls.Add(_nameLabel);
            Controls.Add(_versionLabel);
            Size = new System.Drawing.Size(300, 72);
            AssemblyName dtm = AppDomain.CurrentDomain.GetAssemblies()
                .Where(a => !a.IsDynamic && a != typeof(DTGAbout).Assembly)
                .Where(a => ExportedTypes(a).Any(t => typeof(IDtmActiveXControl).IsAssignableFrom(t)))
                .Select(a => a.GetName())
                .FirstOrDefault();
            DtmName = dtm == null ? string.Empty : dtm.Name;
            DtmVersion = dtm == null ? string.Empty : dtm.Version.ToString();
        }

        #region Properties

        /// <summary>The DTM's name shown.</summary>
        public string DtmName
        {
            get { return _nameLabel.Text; }
            set { _nameLabel.Text = value; }
        }

        /// <summary>The DTM's version shown.</summary>
        public string DtmVersion
        {
            get { return _versionLabel.Text; }
            set { _versionLabel.Text = value; }
        }

        #endregion

        /// <summary>The public types of an assembly; none when they cannot be loaded.</summary>
        private static Type[] ExportedTypes(Assembly assembly)
        {
            try
            {
                return assembly.GetExportedTypes();
            }
            catch (Exception)
            {
                return new Type[0];
            }
        }
    }

    /// <summary>The print view: a report of the device parameters' values in a preview window.</summary>
    public class DTMPrintView : IView
    {
        #region Fields

        private AppletItemManager _manager;
        private Form _preview;

        #endregion

        #region Properties

        /// <summary>The text of the last report shown.</summary>
        public string ReportText { get; private set; } = string.Empty;

        #endregion

        #region IView

        /// <summary>Closes the preview.</summary>
        public ViewResult Destroy()
        {
            if (_preview != null && !_preview.IsDisposed)
                _preview.Close();
            return ViewResult.OK;
        }

        /// <summary>Hides the preview.</summary>
        public ViewResult Hide()
        {
            if (_preview != null && !_preview.IsDisposed)
                _preview.Hide();
            return ViewResult.OK;
        }

        /// <summary>Builds the report of the device parameters' values and shows it in a preview window.</summary>
        public ViewResult Show()
        {
            if (_manager == null)
                return ViewResult.AppplethandleNotValid;
            StringBuilder report = new StringBuilder();
            report.AppendLine("Device parameters");
            report.AppendLine();
            for (int handle = 1; _manager.ByHandle(handle) != null; handle++)
            {
                AppletItem item = _manager.ByHandle(handle);
                if (item.ItemType == DTGSVItemType.SVDD && !item.Name.StartsWith("&&", StringComparison.Ordinal))
                    report.AppendLine(item.Name + " = " + Convert.ToString(item.Value, CultureInfo.InvariantCulture));
            }
            ReportText = report.ToString();
            if (_preview == null || _preview.IsDisposed)
                _preview = PrintPreview.Show(ReportText, (sender, e) => _manager.fncUnRegisterView(this));
            else
            {
                _preview.Controls[0].Text = PrintPreview.WindowsLines(ReportText);
                _preview.Show();
            }
            return ViewResult.OK;
        }

        /// <summary>The print view observes no item.</summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>Takes the applet item manager whose items the report lists.</summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _manager = clsAppletItemManager as AppletItemManager;
            return ViewResult.OK;
        }

        #endregion
    }

    /// <summary>The print preview window: a report's text in a read-only text box.</summary>
    internal static class PrintPreview
    {
        /// <summary>Shows a text in a new preview window; closed runs when the window closes.</summary>
        internal static Form Show(string text, FormClosedEventHandler closed)
        {
            Form preview = new Form { Text = "Print preview", Width = 600, Height = 500 };
            preview.Controls.Add(new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill, Text = WindowsLines(text) });
            if (closed != null)
                preview.FormClosed += closed;
            preview.Show();
            return preview;
        }

        /// <summary>The text with CR LF line ends, as the text box shows lines.</summary>
        internal static string WindowsLines(string text)
        {
            return text.Replace("\r\n", "\n").Replace("\n", "\r\n");
        }
    }
}
