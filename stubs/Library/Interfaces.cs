// Stand-in for the interfaces of the maker's DTM framework (DRAVEVIO.DTM500.Library) and of the
// FDT specification (Jigfdt.Fdt100): only the members the project calls or implements.
using System.Drawing;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace Jigfdt.Fdt100
{
    /// <summary>The DTM object that an FDT frame hands to an ActiveX view.</summary>
    public interface IDtm
    {
    }

    /// <summary>The ActiveX view as the FDT frame starts and releases it.</summary>
    public interface IDtmActiveXControl
    {
        /// <summary>Starts the view for a function call of the frame.</summary>
        bool Init(string invokeId, string functionCall, IDtm dtm);

        /// <summary>Asks the view to release itself before the frame closes it.</summary>
        bool PrepareToRelease();
    }
}

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A view that observes applet items.</summary>
    public interface IView
    {
        /// <summary>Destroys the view.</summary>
        ViewResult Destroy();

        /// <summary>Hides the view.</summary>
        ViewResult Hide();

        /// <summary>Shows the view.</summary>
        ViewResult Show();

        /// <summary>Called when an item the view is registered at has changed.</summary>
        ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong);

        /// <summary>Hands the view its handle and the applet item manager.</summary>
        ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager);
    }

    /// <summary>The applet item manager: named items with handles, values and observing views.</summary>
    public interface IAppletItemManager
    {
        GeneralCodes GetItemHandle(string itemName, out int itemHandle);
        GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow);
        GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow);
        GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow);
        GeneralCodes fncPutFloatValue(int itemHandle, float value);
        GeneralCodes fncPutUIntValue(int itemHandle, double value);
        GeneralCodes fncPutStringValue(int itemHandle, string value);
        GeneralCodes fncPutValueAsString(int itemHandle, string value);
        GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int stateMask, int userLong);
        GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow = false);
        GeneralCodes fncRegisterView(IView view);
        GeneralCodes fncUnRegisterView(IView view);
        GeneralCodes fncStartFormbyRef(ref IView view, string formName);
    }

    /// <summary>Marks the object that the DTM starts before any view (the device's always view).</summary>
    public interface IDTMStartAlwaysCallback
    {
    }

    /// <summary>What the DTM object offers its views.</summary>
    public interface IFDTManagerCallback
    {
        IDTMStartAlwaysCallback FetchStartAlwaysView();
        bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall);
        IAppletItemManager FetchAppletItemmanager();
        void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        bool NormalSequenceRequest(string invokeId, string sequenceName);
    }

    /// <summary>Resources and easy-setup hooks of a view.</summary>
    public interface IResource
    {
        void NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError);
        string GetTextFromResource(string resourceId);
        bool IsLaunchedfromMDI { set; }
        void PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo);
        void UpdateParameterDataState(string objectName, DataState parameterState);
        Icon GetIconFromResource(string resourceId);
        Image GetImageFromResource(string resourceId);
        void IsLaunchedFromEasySetUp();
    }

    /// <summary>The context help id of a view.</summary>
    public interface IContextHelp
    {
        int ContextHelpID { get; }
    }

    /// <summary>Message boxes of the framework.</summary>
    public interface IDlg
    {
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton, MessageBoxOptions options, string caption, string helpFile = "", int helpId = 0);
        DialogResult DTGMessageBox(string text, MessageBoxButtons buttons, MessageBoxIcon icon);
        void DTGErrorMsg(string caption, SeverityLevel level, string text);
        IAppletItemManager AppletItemMngRef { set; }
        string GetInstallationRoot { get; }
    }

    /// <summary>The help viewer of the framework.</summary>
    public interface IDlgHelp
    {
        void ShowHelp(Control owner, int countryCode, string helpFileName);
    }
}
