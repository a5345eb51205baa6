using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Xml;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
    /// <summary>
    /// The device's always view: started by the DTM before any view, it owns the DTM-wide state the
    /// views ask for (resource texts, culture, user level, connection, FDT lock), starts sequences,
    /// handles the records' responses through RecordMgr and raises the notices the views subscribe to.
    /// </summary>
    public class AlwaysView : IAlwaysView, IDTMStartAlwaysCallback, IResource, IView
    {
        #region Member Variables

        private const string STR_COMPONENT_NAME = "AlwaysView";
        private const string PRIV_CONNECT = "&&private&&Connect";
        private const string PRIV_COUNTRYCODE = "&&private&&CountryCode";
        private const string PRIV_USERLEVEL = "&&private&&UserLevel";
        private const string PRIV_COMMUNICATIONACTIVE = "&&private&&CommunicationActive";
        private const string PRIV_FDTLOCKED = "&&private_Fdt&&Locked";
        private const string PRIV_CHANNEL = "&&private_FDT&&Channel";
        private const string PRIV_TAGNAME = "&&private_PM&&TagName";
        private const string PRIV_DESCRIPTOR = "&&private_PM&&Descriptor";
        private const string OPERATING_MODE = "Coordinator_operatingMode";

        /// <summary>
        /// The transmitter type, the root of the diagnosis configuration tree.
        /// </summary>
        public static string xmtrType = "FSx400";

        /// <summary>
        /// Sequences whose end the always view announces: auto zero, alarm history and the writes
        /// that may change the operating mode.
        /// </summary>
        private static readonly string[] WatchedSequences =
        {
            "StartUserAdjust", "Read_AlarmHistory", "WriteOperatingModeValue", "Parameterize_Download",
            "FunctionalBlocks_Download", "EasySetUp_Download", "Download"
        };

        /// <summary>
        /// Objects whose current limits (Constants.MINLIMIT/MAXLIMIT + name) the device gives in
        /// the unit set: a unit change converts them, and the views update their range tooltips.
        /// </summary>
        private static readonly string[] UnitDependentObjects =
        {
            "MVMeasurement_QpRangeObj_value_max", "MVMeasurement_QmRangeObj_value_max", "SVMeasurement_QvRangeObj_value_max",
            "MVMeasurement_QvPartialRangeObj_value_max", "MVMeasurement_QnRangeObj_value_max", "MVMeasurement_QnPartialRangeObj_value_max",
            "Mapper_dvPressureAlmRangeObj_value_min", "Mapper_dvPressureAlmRangeObj_value_max",
            "Coordinator_temperatureAlmRange_obj_value_max", "Coordinator_temperatureAlmRange_obj_value_min",
            "MVMeasurement_CFPressArrayObj_value_0", "MVMeasurement_CFPressArrayObj_value_8",
            "MVMeasurement_CFTempArrayObj_value_0", "MVMeasurement_CFTempArrayObj_value_6"
        };

        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;
        private readonly Dictionary<string, Dictionary<string, string>> _strings = new Dictionary<string, Dictionary<string, string>>(StringComparer.Ordinal);
        private IAppletItemManager _appletItemManager;
        private DTGSVItems _svItems;
        private DTGMenuManager _menuManager;
        private RecordMgr _recordMgr;
        private ResponseCodesReader _resCodeReader;
        private CultureInfo _currentCulture = new CultureInfo(1033);
        private object _lastOperatingMode;
        private readonly Dictionary<string, string> _lastLimits = new Dictionary<string, string>(StringComparer.Ordinal);

        #endregion

        /// <summary>
        /// Creates the always view and loads the resource string table shipped beside it.
        /// </summary>
        public AlwaysView()
        {
            LoadStrings(Path.Combine(Path.GetDirectoryName(typeof(AlwaysView).Assembly.Location), "Strings.xml"));
        }

        #region Properties

        /// <summary>
        /// Set by the views to suppress the response code message.
        /// </summary>
        public bool ShowResponseCode { get; set; } = true;

        /// <summary>
        /// The response code reader of the DTM's ResponseCode.xml.
        /// </summary>
        public ResponseCodesReader ResCodeReader
        {
            get { return _resCodeReader ?? (_resCodeReader = new ResponseCodesReader(null, this)); }
        }

        /// <summary>
        /// The country code (LCID) of the frame's language.
        /// </summary>
        public int GetCountryCode
        {
            get { return _currentCulture.LCID; }
        }

        /// <summary>
        /// True while the device is connected.
        /// </summary>
        public bool IsConnected
        {
            get { return ItemIsSet(PRIV_CONNECT); }
        }

        /// <summary>
        /// True while a transfer to or from the device runs.
        /// </summary>
        public bool CommunicationActive
        {
            get { return ItemIsSet(PRIV_COMMUNICATIONACTIVE); }
            set
            {
                if (_svItems != null)
                    _svItems.PutItemValue(PRIV_COMMUNICATIONACTIVE, value);
            }
        }

        /// <summary>
        /// The frame's user role.
        /// </summary>
        public SV4USER UserLevel
        {
            get { return (SV4USER)Convert.ToInt32(ItemValue(PRIV_USERLEVEL) ?? 0, CultureInfo.InvariantCulture); }
        }

        /// <summary>
        /// True while the frame holds the FDT lock.
        /// </summary>
        public bool GetFDTLockStatus
        {
            get { return ItemIsSet(PRIV_FDTLOCKED); }
        }

        /// <summary>
        /// The culture of the frame's language.
        /// </summary>
        public CultureInfo CurrentFrameCulture
        {
            get { return _currentCulture; }
        }

        /// <summary>
        /// Set by RecordMgr when an abort ends an active transfer.
        /// </summary>
        public bool ParameterizeDownloadFinish { get; set; }

        /// <summary>
        /// The DTM's applet item manager.
        /// </summary>
        public IAppletItemManager GetIAppletItemManager
        {
            get { return _appletItemManager; }
        }

        #endregion

        #region Events

        public event EventHandler<CustomEventArgs> HistoryReadCompleted;
        public event EventHandler<CustomEventArgs> EventHistoryReadCompleted;
        public event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;
        public event EventHandler<CustomEventArgs> FDTLockStatus;
        public event EventHandler<CustomEventArgs> UserLevelUpdate;
        public event EventHandler<EventArgs> OnDoReload;
        public event EventHandler<EventArgs> OnAutoZeroComplete;
        public event EventHandler<CustomEventArgs> OnServiceModeEnabled;
        public event EventHandler<CustomEventArgs> OnInternalRTDEnabled;
        public event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;
        public event EventHandler<CustomEventArgs> OnOperatingModeChanged;
        public event EventHandler<CustomEventArgs> OnToolTipsChanged;

        #endregion

        #region Methods

        /// <summary>
        /// The menu of a name.
        /// </summary>
        public DTGMenu GetMenu(string menuIdentifier)
        {
            return _menuManager == null ? null : _menuManager.GetMenu(menuIdentifier);
        }

        /// <summary>
        /// No icons ship with the DTM: null for every id.
        /// </summary>
        public object LoadResIcon(string resourceId)
        {
            return null;
        }

        /// <summary>
        /// No images ship with the DTM: null for every id.
        /// </summary>
        public object LoadResImage(string resourceId)
        {
            return null;
        }

        /// <summary>
        /// The text of a resource id in the frame's language, else in English; an unknown id gives the id back.
        /// </summary>
        public string LoadResString(string resourceName)
        {
            Dictionary<string, string> texts;
            if (resourceName == null || !_strings.TryGetValue(resourceName, out texts))
                return resourceName;
            string text;
            if (texts.TryGetValue(_currentCulture.TwoLetterISOLanguageName, out text) || texts.TryGetValue("en", out text))
                return text;
            return resourceName;
        }

        /// <summary>
        /// True when the frame has a communication channel for the device, connected or not.
        /// </summary>
        public bool IsCommunicationSet()
        {
            return !string.IsNullOrEmpty(Convert.ToString(ItemValue(PRIV_CHANNEL), CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Starts a device sequence; force starts it at once.
        /// </summary>
        public GeneralCodes StartSequence(string sequenceName, bool force)
        {
            if (_svItems == null)
                return GeneralCodes.ERROR;
            VT5Helper.CurrentSequenceName = sequenceName;
            return force ? _svItems.ForceSequence(sequenceName) : _svItems.StartSequence(sequenceName);
        }

        #endregion

        #region IView Members

        public ViewResult Destroy()
        {
            if (_recordMgr != null)
                _recordMgr.UnRegister();
            if (_svItems != null)
                _appletItemManager.fncUnRegisterView(this);
            return ViewResult.OK;
        }

        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Reacts to the frame's private items, the tag and descriptor, and the end of the watched sequences.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            DTGSVItem item = _svItems == null ? null : _svItems.GetItemByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.OK;
            switch (item.ItemName)
            {
                case PRIV_COUNTRYCODE:
                    _currentCulture = new CultureInfo(Convert.ToInt32(_svItems.GetItemCurrentValue(item), CultureInfo.InvariantCulture));
                    Raise(OnCultureChanged, new CultureArgsEventArgs());
                    break;
                case PRIV_USERLEVEL:
                    Raise(UserLevelUpdate, new CustomEventArgs());
                    break;
                case PRIV_FDTLOCKED:
                    Raise(FDTLockStatus, new CustomEventArgs());
                    break;
                case PRIV_CONNECT:
                    MethodHelper.SetConnectionStateMenus(_menuManager, _svItems, CultureInfo.InvariantCulture);
                    break;
                case PRIV_TAGNAME:
                    MethodHelper.UpdateAppletItemTagName(lStateInfo, _svItems, _currentCulture, _appletItemManager);
                    break;
                case PRIV_DESCRIPTOR:
                    MethodHelper.UpdateAppletItemDescriptor(lStateInfo, _svItems, _currentCulture, _appletItemManager);
                    break;
                default:
                    if (item.ItemName == Constants.SVD_TAG)
                        MethodHelper.UpdateSVDTag(lStateInfo, _svItems, _currentCulture, _appletItemManager);
                    else if (item.ItemName == Constants.SVD_DESCRIPTOR)
                        MethodHelper.UpdateDescriptor(lStateInfo, _svItems, _currentCulture, _appletItemManager);
                    else if (item.ItemType == DTGSVItemType.DT_SEQUENCE)
                        SequenceEnded(item.ItemName, Convert.ToInt32(_svItems.GetItemCurrentValue(item), CultureInfo.InvariantCulture) == 1);
                    else if (item.ItemName.StartsWith(Constants.MINLIMIT, StringComparison.Ordinal) || item.ItemName.StartsWith(Constants.MAXLIMIT, StringComparison.Ordinal))
                        LimitsChanged(item.ItemName.Substring(Constants.MINLIMIT.Length));
                    break;
            }
            return ViewResult.OK;
        }

        /// <summary>
        /// Sets the always view up: private items, menus, records, response codes and the watched items.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _appletItemManager = clsAppletItemManager;
            _svItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            VT5Helper.AlwaysView = this;
            VT5Helper.ObjOperateSvItems = _svItems;

            Constants.SVD_TAG = "Profibus_Tag";
            Constants.SVD_DESCRIPTOR = "Profibus_Descriptor";
            bool blnResult = MethodHelper.RegisterPrivAppletItem(_svItems);
            _svItems.Register(DataTypeId.String, PRIV_DESCRIPTOR, false, DTGSVItemType.Private);
            _svItems.Register(DataTypeId.UInt32, PRIV_FDTLOCKED, false, DTGSVItemType.Private);
            _svItems.Register(DataTypeId.String, PRIV_CHANNEL, false, DTGSVItemType.Private);
            _svItems.Register(DataTypeId.String, Constants.SVD_TAG, false, DTGSVItemType.SVDD);
            _svItems.Register(DataTypeId.String, Constants.SVD_DESCRIPTOR, false, DTGSVItemType.SVDD);
            _svItems.Register(DataTypeId.UInt32, OPERATING_MODE, false, DTGSVItemType.SVDD);
            foreach (string sequence in WatchedSequences)
                _svItems.Register(DataTypeId.UInt32, sequence, false, DTGSVItemType.DT_SEQUENCE);
            _lastOperatingMode = _svItems.GetItemCurrentValue(OPERATING_MODE);
            foreach (string objectName in UnitDependentObjects)
            {
                _svItems.Register(DataTypeId.Float, Constants.MINLIMIT + objectName, false, DTGSVItemType.Private);
                _svItems.Register(DataTypeId.Float, Constants.MAXLIMIT + objectName, false, DTGSVItemType.Private);
                _lastLimits[objectName] = LimitsOf(objectName);
            }

            int countryCode = Convert.ToInt32(_svItems.GetItemCurrentValue(PRIV_COUNTRYCODE), CultureInfo.InvariantCulture);
            if (countryCode != 0)
                _currentCulture = new CultureInfo(countryCode);

            _menuManager = new DTGMenuManager();
            MethodHelper.RegisterMenus(_menuManager, _svItems);
            MethodHelper.SetConnectionStateMenus(_menuManager, _svItems, CultureInfo.InvariantCulture);

            string location = typeof(AlwaysView).Assembly.Location.Replace(Path.DirectorySeparatorChar, '\\');
            _resCodeReader = new ResponseCodesReader(location, this);
            _recordMgr = new RecordMgr(new DTGRecordManager(_svItems), new DTGSequenceManager(_svItems), this, clsAppletItemManager);
            _recordMgr.OnAbortSequence += (sender, e) => Raise(OnAbortSequence, e);
            _recordMgr.Register();
            if (!blnResult)
                _objDebugger.DTGDebugMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to register the private applet items");
            return ViewResult.OK;
        }

        #endregion

        #region IResource Members

        void IResource.NextClickedinEasySetup(ref int nextControlIndex, ref bool isLastControl, ref bool isError)
        {
        }

        string IResource.GetTextFromResource(string resourceId)
        {
            return LoadResString(resourceId);
        }

        bool IResource.IsLaunchedfromMDI
        {
            set { }
        }

        void IResource.PerformAuditTrailVariableEvent(string parameterName, string changedFrom, string changedTo)
        {
        }

        void IResource.UpdateParameterDataState(string objectName, DataState parameterState)
        {
        }

        Icon IResource.GetIconFromResource(string resourceId)
        {
            return (Icon)LoadResIcon(resourceId);
        }

        Image IResource.GetImageFromResource(string resourceId)
        {
            return (Image)LoadResImage(resourceId);
        }

        void IResource.IsLaunchedFromEasySetUp()
        {
        }

        #endregion

        #region Helpers

        /// <summary>
        /// Announces the end of a watched sequence: auto zero, alarm history, or a write that changed the operating mode.
        /// </summary>
        private void SequenceEnded(string sequenceName, bool finished)
        {
            if (!finished)
                return;
            if (sequenceName == "StartUserAdjust")
                Raise(OnAutoZeroComplete, EventArgs.Empty);
            else if (sequenceName == "Read_AlarmHistory")
                Raise(HistoryReadCompleted, new CustomEventArgs());
            else
            {
                object operatingMode = _svItems.GetItemCurrentValue(OPERATING_MODE);
                if (!Equals(operatingMode, _lastOperatingMode))
                {
                    _lastOperatingMode = operatingMode;
                    Raise(OnOperatingModeChanged, new CustomEventArgs());
                }
            }
        }

        /// <summary>
        /// Announces the values updated after a unit change: once per object whose current limits
        /// differ from the ones last seen.
        /// </summary>
        private void LimitsChanged(string objectName)
        {
            string limits = LimitsOf(objectName);
            string last;
            if (_lastLimits.TryGetValue(objectName, out last) && last == limits)
                return;
            _lastLimits[objectName] = limits;
            Raise(OnValuesUpdatedAfterUnitIsChanged, new UnitsChangeEventArgs(objectName));
        }

        private string LimitsOf(string objectName)
        {
            return Convert.ToString(ItemValue(Constants.MINLIMIT + objectName), CultureInfo.InvariantCulture) + ";"
                + Convert.ToString(ItemValue(Constants.MAXLIMIT + objectName), CultureInfo.InvariantCulture);
        }

        private void Raise<T>(EventHandler<T> handler, T e) where T : EventArgs
        {
            if (handler != null)
                handler(this, e);
        }

        private object ItemValue(string itemName)
        {
            return _svItems == null ? null : _svItems.GetItemCurrentValue(itemName);
        }

        private bool ItemIsSet(string itemName)
        {
            object value = ItemValue(itemName);
            return value != null && Convert.ToDouble(value is bool ? ((bool)value ? 1 : 0) : value, CultureInfo.InvariantCulture) != 0;
        }

        /// <summary>
        /// Loads the string table: each String element has an id and one attribute per language.
        /// </summary>
        private void LoadStrings(string fileName)
        {
            if (!File.Exists(fileName))
                return;
            XmlDocument document = new XmlDocument();
            document.XmlResolver = null;
            document.Load(fileName);
            foreach (XmlElement element in document.SelectNodes("//String[@id]"))
            {
                Dictionary<string, string> texts = new Dictionary<string, string>(StringComparer.Ordinal);
                foreach (XmlAttribute attribute in element.Attributes)
                    if (attribute.Name != "id")
                        texts[attribute.Name] = attribute.Value;
                _strings[element.GetAttribute("id")] = texts;
            }
        }

        #endregion
    }
}
