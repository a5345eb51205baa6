// Stand-in for the maker's applet item manager (DRAVEVIO.DTM500.Library): named items with
// handles, types, an instance (database) value and the device's value; views registered at
// items; sequences that move values between the instance data and the device stand-in, run
// record by record so that the record handling of the device's always view takes part.
using System;
using System.Collections.Generic;
using System.Globalization;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>One applet item.</summary>
    internal sealed class AppletItem
    {
        internal int Handle;
        internal string Name;
        internal DataTypeId DataType;
        internal DTGSVItemType ItemType;
        internal object Value;
        internal readonly List<int> ViewHandles = new List<int>();
    }

    /// <summary>The applet item manager of one DTM object.</summary>
    public sealed class AppletItemManager : IAppletItemManager
    {
        #region Fields

        private readonly Dictionary<string, AppletItem> _itemsByName = new Dictionary<string, AppletItem>(StringComparer.Ordinal);
        private readonly List<AppletItem> _items = new List<AppletItem>();
        private readonly Dictionary<int, IView> _views = new Dictionary<int, IView>();
        private readonly Queue<string> _pendingSequences = new Queue<string>();
        private readonly List<string> _sequenceLog = new List<string>();
        private int _nextViewHandle = 1;
        private bool _sequenceRunning;
        private string _abortRequested;

        #endregion

        /// <summary>Creates the manager over a device.</summary>
        public AppletItemManager(Device device)
        {
            Device = device;
            ReadRecord = new DTGRecord("ReadRecord", 3);
            WriteRecord = new DTGRecord("WriteRecord", 130);
        }

        #region Properties

        /// <summary>The device stand-in behind the items.</summary>
        public Device Device { get; private set; }

        /// <summary>The record that every upload runs.</summary>
        public DTGRecord ReadRecord { get; private set; }

        /// <summary>The record that every other sequence runs.</summary>
        public DTGRecord WriteRecord { get; private set; }

        /// <summary>Each sequence run, with how it ended ("name:Finished", "name:Aborted", ...).</summary>
        public IList<string> SequenceLog { get { return _sequenceLog; } }

        /// <summary>The view handles of the views registered now.</summary>
        public IEnumerable<IView> Views { get { return new List<IView>(_views.Values); } }

        /// <summary>Help file name that the views ask for.</summary>
        public string HelpFileName { get; set; } = "FSx400DTM.chm";

        #endregion

        #region Events

        /// <summary>Raised after an item's value has changed (item name, new value).</summary>
        public event Action<string, object> ItemChanged;

        /// <summary>Raised when a view asks the frame to close it (invoke id).</summary>
        public event Action<string> CloseRequested;

        #endregion

        #region Items

        /// <summary>Finds or makes the item of a name; a device parameter takes the device's type and value.</summary>
        internal AppletItem Ensure(string name, DataTypeId type, DTGSVItemType itemType)
        {
            AppletItem item;
            if (_itemsByName.TryGetValue(name, out item))
            {
                if (itemType == DTGSVItemType.DT_SEQUENCE || itemType == DTGSVItemType.DT_SIMPLE_SEQUENCE)
                    item.ItemType = itemType;
                return item;
            }
            // A device parameter is a device item whoever registers it first (the always view
            // registers the unit codes as private items); an object limit holds its mask.
            bool parameter = Device.Knows(name) && !name.StartsWith("&&", StringComparison.Ordinal);
            DataTypeId dataType = name.StartsWith("&&ObjectLimit&&", StringComparison.Ordinal) ? DataTypeId.ObjectLimits : Device.Knows(name) ? Device.TypeOf(name) : type;
            item = new AppletItem { Handle = _items.Count + 1, Name = name, DataType = dataType, ItemType = parameter && itemType == DTGSVItemType.Private ? DTGSVItemType.SVDD : itemType };
            item.Value = Device.Knows(name) ? Device.Read(name) : DefaultOf(type);
            _items.Add(item);
            _itemsByName.Add(name, item);
            return item;
        }

        /// <summary>The item of a handle, or null.</summary>
        internal AppletItem ByHandle(int handle)
        {
            return handle >= 1 && handle <= _items.Count ? _items[handle - 1] : null;
        }

        /// <summary>The item of a name, or null.</summary>
        internal AppletItem ByName(string name)
        {
            AppletItem item;
            return name != null && _itemsByName.TryGetValue(name, out item) ? item : null;
        }

        /// <summary>The instance value of an item, or null when nobody registered it.</summary>
        public object GetValue(string name)
        {
            AppletItem item = ByName(name);
            return item == null ? null : item.Value;
        }

        /// <summary>Writes an item's instance value, making the item if needed, and notifies its views.</summary>
        public GeneralCodes SetValue(string name, object value)
        {
            return Put(Ensure(name, TypeOf(value), DTGSVItemType.Private), value, 0);
        }

        /// <summary>Stores a value converted to the item's type and notifies the views when it changed.</summary>
        internal GeneralCodes Put(AppletItem item, object value, int stateInfo)
        {
            if (item == null)
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            object converted;
            if (!TryConvert(value, item.DataType, out converted))
                return GeneralCodes.DTG_E_INVALID_VALUE;
            if (Equals(item.Value, converted))
                return GeneralCodes.SUCCESS;
            item.Value = converted;
            Notify(item, stateInfo);
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Calls NotifyChanged on each view registered at the item.</summary>
        private void Notify(AppletItem item, int stateInfo)
        {
            foreach (int viewHandle in item.ViewHandles.ToArray())
            {
                IView view;
                if (_views.TryGetValue(viewHandle, out view))
                    view.NotifyChanged(item.Handle, false, stateInfo, 0);
            }
            Action<string, object> handler = ItemChanged;
            if (handler != null)
                handler(item.Name, item.Value);
        }

        /// <summary>Tells each view registered at an item its value once, as a frame does when it hands the DTM its connection.</summary>
        public void Announce(string name)
        {
            AppletItem item = ByName(name);
            if (item != null)
                Notify(item, 0);
        }

        /// <summary>Registers a view at an item.</summary>
        internal void Attach(AppletItem item, int viewHandle)
        {
            if (viewHandle > 0 && !item.ViewHandles.Contains(viewHandle))
                item.ViewHandles.Add(viewHandle);
        }

        private static object DefaultOf(DataTypeId type)
        {
            switch (type)
            {
                case DataTypeId.Float: return 0f;
                case DataTypeId.Boolean: return false;
                case DataTypeId.String: return string.Empty;
                default: return 0u;
            }
        }

        private static DataTypeId TypeOf(object value)
        {
            if (value is float || value is double) return DataTypeId.Float;
            if (value is bool) return DataTypeId.Boolean;
            if (value is string) return DataTypeId.String;
            return DataTypeId.UInt32;
        }

        /// <summary>Converts a value to an item type; false when it does not fit.</summary>
        internal static bool TryConvert(object value, DataTypeId type, out object converted)
        {
            converted = null;
            if (value is int[] && type != DataTypeId.String)
            {
                // An object limit: the mask of the allowed choices, kept as it is; a text item
                // keeps octets as text.
                converted = ((int[])value).Clone();
                return true;
            }
            try
            {
                switch (type)
                {
                    case DataTypeId.Float:
                        converted = Convert.ToSingle(value, CultureInfo.InvariantCulture);
                        return true;
                    case DataTypeId.Boolean:
                        string text = value as string;
                        converted = text != null && !bool.TryParse(text, out _)
                            ? Convert.ToDouble(text, CultureInfo.InvariantCulture) != 0
                            : Convert.ToBoolean(value, CultureInfo.InvariantCulture);
                        return true;
                    case DataTypeId.String:
                        converted = value is int[] ? string.Join(" ", (int[])value) : Convert.ToString(value, CultureInfo.InvariantCulture) ?? string.Empty;
                        return true;
                    default:
                        if (value is bool)
                            converted = (bool)value ? 1u : 0u;
                        else
                            converted = Convert.ToUInt32(Convert.ToDouble(value, CultureInfo.InvariantCulture));
                        return true;
                }
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
        }

        #endregion

        #region IAppletItemManager

        public GeneralCodes GetItemHandle(string itemName, out int itemHandle)
        {
            AppletItem item = ByName(itemName) ?? (Device.Knows(itemName) ? Ensure(itemName, Device.TypeOf(itemName), DTGSVItemType.SVDD) : null);
            itemHandle = item == null ? -1 : item.Handle;
            return item == null ? GeneralCodes.DTG_E_INVALID_HANDLE : GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetUInt(int itemHandle, ref int value, bool shadow)
        {
            AppletItem item = ByHandle(itemHandle);
            if (item == null)
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            value = Convert.ToInt32(item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes GetFloat(int itemHandle, ref float value, bool shadow)
        {
            AppletItem item = ByHandle(itemHandle);
            if (item == null)
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            value = Convert.ToSingle(item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncGetAsString(int itemHandle, ref string value, bool shadow)
        {
            AppletItem item = ByHandle(itemHandle);
            if (item == null)
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncPutFloatValue(int itemHandle, float value)
        {
            return Put(ByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncPutUIntValue(int itemHandle, double value)
        {
            return Put(ByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncPutStringValue(int itemHandle, string value)
        {
            return Put(ByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncPutValueAsString(int itemHandle, string value)
        {
            return Put(ByHandle(itemHandle), value, 0);
        }

        public GeneralCodes fncRegisterViewAtAppletItem(string itemName, bool shadow, int viewHandle, ref int itemHandle, int stateMask, int userLong)
        {
            if (string.IsNullOrEmpty(itemName))
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            bool isPrivate = itemName.StartsWith("&&", StringComparison.Ordinal);
            AppletItem item = Ensure(itemName, isPrivate ? DataTypeId.String : Device.TypeOf(itemName), isPrivate ? DTGSVItemType.Private : DTGSVItemType.SVDD);
            Attach(item, viewHandle);
            itemHandle = item.Handle;
            return GeneralCodes.SUCCESS;
        }

        public GeneralCodes fncUnRegisterViewAtAppletItem(int viewHandle, int itemHandle, bool shadow = false)
        {
            AppletItem item = ByHandle(itemHandle);
            if (item == null)
                return GeneralCodes.DTG_E_INVALID_HANDLE;
            item.ViewHandles.Remove(viewHandle);
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Registers a view and hands it its handle and this manager.</summary>
        public GeneralCodes fncRegisterView(IView view)
        {
            if (view == null)
                return GeneralCodes.ERROR;
            foreach (KeyValuePair<int, IView> pair in _views)
                if (ReferenceEquals(pair.Value, view))
                    return GeneralCodes.SUCCESS;
            int handle = _nextViewHandle++;
            _views.Add(handle, view);
            ViewResult result = view.SetAppletItemManagRef(handle, this);
            return result == ViewResult.OK ? GeneralCodes.SUCCESS : GeneralCodes.ERROR;
        }

        public GeneralCodes fncUnRegisterView(IView view)
        {
            foreach (KeyValuePair<int, IView> pair in new List<KeyValuePair<int, IView>>(_views))
            {
                if (!ReferenceEquals(pair.Value, view))
                    continue;
                _views.Remove(pair.Key);
                foreach (AppletItem item in _items)
                    item.ViewHandles.Remove(pair.Key);
                return GeneralCodes.SUCCESS;
            }
            return GeneralCodes.ERROR;
        }

        /// <summary>Starts a form: registers the view, which sets itself up synchronously.</summary>
        public GeneralCodes fncStartFormbyRef(ref IView view, string formName)
        {
            if (string.IsNullOrEmpty(formName))
                return GeneralCodes.ERROR;
            return fncRegisterView(view);
        }

        #endregion

        #region Frame requests

        /// <summary>Asks the frame to close the view of an invoke id.</summary>
        internal void RequestClose(string invokeId)
        {
            Action<string> handler = CloseRequested;
            if (handler != null)
                handler(invokeId);
        }

        #endregion

        #region Sequences

        /// <summary>Starts a sequence; one started while another runs waits until that one ends.</summary>
        public GeneralCodes StartSequence(string name)
        {
            if (string.IsNullOrEmpty(name))
                return GeneralCodes.ERROR;
            if (!IsConnected && !name.EndsWith("_Off", StringComparison.OrdinalIgnoreCase))
                return GeneralCodes.DTG_E_NOT_CONNECTED;
            _pendingSequences.Enqueue(name);
            if (_sequenceRunning)
                return GeneralCodes.SUCCESS;
            _sequenceRunning = true;
            try
            {
                while (_pendingSequences.Count > 0)
                    Run(_pendingSequences.Dequeue());
            }
            finally
            {
                _sequenceRunning = false;
            }
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Aborts the running sequence of that name.</summary>
        internal void Abort(string name)
        {
            _abortRequested = name;
        }

        /// <summary>True while the device is connected (the private Connect item).</summary>
        public bool IsConnected
        {
            get
            {
                AppletItem item = ByName("&&private&&Connect");
                return item == null || Convert.ToDouble(item.Value is bool ? ((bool)item.Value ? 1 : 0) : item.Value, CultureInfo.InvariantCulture) != 0;
            }
        }

        /// <summary>True for a sequence that reads from the device.</summary>
        internal static bool IsUpload(string name)
        {
            return name.EndsWith("Upload", StringComparison.OrdinalIgnoreCase)
                || name.StartsWith("Read", StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Runs one sequence record by record until it finishes, terminates or is aborted.</summary>
        private void Run(string name)
        {
            _abortRequested = null;
            bool upload = IsUpload(name);
            DTGRecord record = upload ? ReadRecord : WriteRecord;
            string outcome = "Terminated";
            for (int attempt = 0; attempt < 10; attempt++)
            {
                RecordState state = record.Execute(Device.Answer(record.Command));
                if (_abortRequested != null && string.Equals(_abortRequested, name, StringComparison.OrdinalIgnoreCase))
                {
                    outcome = "Aborted";
                    break;
                }
                if (state == RecordState.RECORD_STATE_RETRY)
                    continue;
                if (state == RecordState.RECORD_STATE_FINISHED || state == RecordState.RECORD_STATE_RECEIVED)
                {
                    if (upload)
                        Upload();
                    else
                        Download();
                    Device.Execute(name, this);
                    FromDevice();
                    outcome = "Finished";
                }
                break;
            }
            _sequenceLog.Add(name + ":" + outcome);
            AppletItem sequenceItem = ByName(name);
            if (sequenceItem != null)
            {
                sequenceItem.Value = outcome == "Finished" ? 1u : 2u;
                Notify(sequenceItem, upload ? (int)TSViewEventReason.EVENT_UPLOAD : (int)TSViewEventReason.EVENT_DOWNLOAD);
            }
        }

        /// <summary>Copies the device's values into the instance data; each item read is notified, changed or not.</summary>
        private void Upload()
        {
            foreach (AppletItem item in _items.ToArray())
            {
                if (!Device.Knows(item.Name))
                    continue;
                object converted;
                if (TryConvert(Device.Read(item.Name), item.DataType, out converted))
                    item.Value = converted;
                Notify(item, (int)TSViewEventReason.EVENT_UPLOAD);
            }
        }

        /// <summary>Takes the values the device changed by itself into their items: all first, then each is notified.</summary>
        private void FromDevice()
        {
            List<AppletItem> taken = new List<AppletItem>();
            foreach (string name in Device.TakeChanged())
            {
                AppletItem item = ByName(name);
                object converted;
                if (item != null && TryConvert(Device.Read(name), item.DataType, out converted))
                {
                    item.Value = converted;
                    taken.Add(item);
                }
            }
            foreach (AppletItem item in taken)
                Notify(item, 0);
        }

        /// <summary>Copies the changed instance values of the device's parameters to the device.</summary>
        internal void Download()
        {
            foreach (AppletItem item in _items.ToArray())
            {
                if (item.Name.StartsWith("&&", StringComparison.Ordinal) || item.ItemType != DTGSVItemType.SVDD || !Device.Knows(item.Name))
                    continue;
                object current = Device.Read(item.Name);
                if (!Equals(current, item.Value))
                    Device.Write(item.Name, item.Value);
            }
        }

        #endregion

        #region Data sets

        /// <summary>Logs the device parameters whose instance values are saved as the database's data set.</summary>
        internal void SaveDataSet()
        {
            List<string> saved = new List<string>();
            foreach (AppletItem item in _items)
                if (item.ItemType == DTGSVItemType.SVDD && !item.Name.StartsWith("&&", StringComparison.Ordinal))
                    saved.Add(item.Name + " = " + Convert.ToString(item.Value, CultureInfo.InvariantCulture));
            Console.WriteLine("[DEBUG] Instance data saved to the database: " + string.Join(", ", saved));
        }

        /// <summary>Logs the device parameters whose instance value differs from the device.</summary>
        internal void CompareWithDevice()
        {
            List<string> differing = new List<string>();
            foreach (AppletItem item in _items)
                if (Device.Knows(item.Name) && !Equals(Device.Read(item.Name), item.Value))
                    differing.Add(item.Name);
            Console.WriteLine("[DEBUG] Instance data differing from the device: " + string.Join(", ", differing));
        }

        #endregion
    }
}
