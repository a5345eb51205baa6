// Stand-in for the maker's DTM object (DRAVEVIO.DTM500.Library): the object an FDT frame hands to
// each ActiveX view. It owns the applet item manager over the device stand-in and creates the
// device's always view (by the type name the frame hands it, as the real framework reads it from
// the DTM's configuration) and starts it before any view.
using System;
using Jigfdt.Fdt100;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The DTM object.</summary>
    public sealed class DtmObject : IDtm, IFDTManagerCallback
    {
        private readonly AppletItemManager _manager;
        private readonly IDTMStartAlwaysCallback _alwaysView;

        /// <summary>
        /// Builds the DTM over a device: the frame's private items first (connection, language,
        /// user role, lock, channel), then the always view, registered as a view of its own.
        /// </summary>
        public DtmObject(string alwaysViewTypeName, Device device, bool online)
        {
            _manager = new AppletItemManager(device);
            _manager.SetValue("&&private&&Connect", online ? 1u : 0u);
            _manager.SetValue("&&private&&CountryCode", 1033u);
            _manager.SetValue("&&private&&UserLevel", (uint)SV4USER.Maintenance);
            _manager.SetValue("&&private_Fdt&&Locked", 0u);
            _manager.SetValue("&&private_FDT&&Channel", "HART");
            _alwaysView = (IDTMStartAlwaysCallback)Activator.CreateInstance(Type.GetType(alwaysViewTypeName, true));
            _manager.fncRegisterView((IView)_alwaysView);
        }

        /// <summary>The applet item manager.</summary>
        public AppletItemManager Manager { get { return _manager; } }

        #region IFDTManagerCallback

        public IDTMStartAlwaysCallback FetchStartAlwaysView()
        {
            return _alwaysView;
        }

        public bool InvokeSVAppletRegisterView(ref IView view, string invokeId, string functionCall)
        {
            return view != null && !string.IsNullOrEmpty(invokeId);
        }

        public IAppletItemManager FetchAppletItemmanager()
        {
            return _manager;
        }

        public void ProcessAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
            Console.WriteLine("[AUDIT] " + parameterName + ": " + changedFrom + " -> " + changedTo);
        }

        public bool NormalSequenceRequest(string invokeId, string sequenceName)
        {
            return _manager.StartSequence(sequenceName) == GeneralCodes.SUCCESS;
        }

        #endregion
    }
}
