// Stand-in for the maker's item, sequence, record and menu helpers (DRAVEVIO.DTM500.Library):
// a view's window onto the applet item manager, and the objects through which sequences and
// their records are driven.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>An item as a view sees it.</summary>
    public sealed class DTGSVItem
    {
        internal DTGSVItem(AppletItem item)
        {
            ItemHandle = item.Handle;
            ItemName = item.Name;
            ItemType = item.ItemType;
        }

        /// <summary>The item's handle.</summary>
        public int ItemHandle { get; private set; }

        /// <summary>The item's name.</summary>
        public string ItemName { get; private set; }

        /// <summary>The item's kind.</summary>
        public DTGSVItemType ItemType { get; private set; }
    }

    /// <summary>The items of one view.</summary>
    public class DTGSVItems : IDisposable
    {
        private readonly AppletItemManager _manager;

        /// <summary>Makes the item collection of a view.</summary>
        public DTGSVItems(IAppletItemManager appletItemManager, int viewHandle)
        {
            _manager = (AppletItemManager)appletItemManager;
            ViewHandle = viewHandle;
        }

        /// <summary>The applet item manager.</summary>
        public IAppletItemManager AppletItemManager { get { return _manager; } }

        /// <summary>The view's handle.</summary>
        public int ViewHandle { get; private set; }

        /// <summary>Registers the view at an item, making the item if needed; null when the name is empty.</summary>
        public DTGSVItem Register(DataTypeId dataType, string itemName, bool shadow, DTGSVItemType itemType)
        {
            if (_manager == null || string.IsNullOrEmpty(itemName))
                return null;
            AppletItem item = _manager.Ensure(itemName, dataType, itemType);
            _manager.Attach(item, ViewHandle);
            return new DTGSVItem(item);
        }

        /// <summary>Takes the view's registration at an item back.</summary>
        public void UnRegister(DTGSVItem item)
        {
            if (item != null)
                _manager.fncUnRegisterViewAtAppletItem(ViewHandle, item.ItemHandle);
        }

        /// <summary>Registers the view at the frame's private items.</summary>
        public bool RegisterFDTItems()
        {
            return Register(DataTypeId.String, "&&private_FDT&&FDT_InvokeId", false, DTGSVItemType.Private) != null
                && Register(DataTypeId.String, "&&private_FDT&&ActiveX_Viewname", false, DTGSVItemType.Private) != null
                && Register(DataTypeId.String, "&&private_FDT&&FDT_Operation", false, DTGSVItemType.Private) != null;
        }

        /// <summary>The item of a name, or null.</summary>
        public DTGSVItem GetItemByName(string itemName)
        {
            AppletItem item = _manager.ByName(itemName);
            return item == null ? null : new DTGSVItem(item);
        }

        /// <summary>The item of a handle, or null.</summary>
        public DTGSVItem GetItemByHandle(int itemHandle)
        {
            AppletItem item = _manager.ByHandle(itemHandle);
            return item == null ? null : new DTGSVItem(item);
        }

        /// <summary>The item's current value.</summary>
        public object GetItemCurrentValue(DTGSVItem item)
        {
            return item == null ? null : GetItemCurrentValue(item.ItemName);
        }

        /// <summary>The current value of the item of a name.</summary>
        public object GetItemCurrentValue(string itemName)
        {
            return _manager.GetValue(itemName);
        }

        /// <summary>The current value of the item of a name.</summary>
        public object GetItemCurrentValue(string itemName, bool shadow)
        {
            return _manager.GetValue(itemName);
        }

        /// <summary>Writes an item's value; the views registered at it are notified.</summary>
        public GeneralCodes PutItemValue(string itemName, object value)
        {
            AppletItem item = _manager.ByName(itemName);
            return item == null ? GeneralCodes.DTG_E_INVALID_HANDLE : _manager.Put(item, value, 0);
        }

        /// <summary>Starts a sequence.</summary>
        public GeneralCodes StartSequence(string sequenceName)
        {
            return _manager.StartSequence(sequenceName);
        }

        /// <summary>Starts a sequence at once.</summary>
        public GeneralCodes ForceSequence(string sequenceName)
        {
            return _manager.StartSequence(sequenceName);
        }

        /// <summary>Reads all parameters from the device into the instance data.</summary>
        public GeneralCodes LoadFromDevice(string sequenceName)
        {
            return _manager.StartSequence(string.IsNullOrEmpty(sequenceName) ? "Upload" : sequenceName);
        }

        /// <summary>Keeps the instance data as the database's data set.</summary>
        public GeneralCodes SaveToDatabase(string dataSetName)
        {
            _manager.SaveDataSet();
            return GeneralCodes.SUCCESS;
        }

        /// <summary>Marks the items whose instance value differs from the device.</summary>
        public void CompareDeviceAndInstanceDataset()
        {
            _manager.CompareWithDevice();
        }

        /// <summary>Asks the frame to close the view of an invoke id.</summary>
        public void CloseActivex(string invokeId)
        {
            _manager.RequestClose(invokeId);
        }

        /// <summary>The help file name of the DTM.</summary>
        public string FetchHelpFileName()
        {
            return _manager.HelpFileName;
        }

        /// <summary>A file name of the DTM's configuration, by its key.</summary>
        public string FetchGeneralFileName(string key)
        {
            return key == "HelpFile" ? _manager.HelpFileName : key;
        }

        /// <summary>The enumeration of the device description: per entry the value in hex, a line feed, the text and a NUL.</summary>
        public string FncEnumFromDdm2String(string enumName)
        {
            StringBuilder text = new StringBuilder();
            foreach (string entry in _manager.Device.Enumeration(enumName))
            {
                int colon = entry.IndexOf(':');
                long value;
                if (colon > 0 && long.TryParse(entry.Substring(0, colon), NumberStyles.None, CultureInfo.InvariantCulture, out value))
                    text.Append(Convert.ToString(value, 16)).Append('\n').Append(entry.Substring(colon + 1)).Append('\0');
            }
            return text.ToString();
        }

        /// <summary>Releases the view's registrations.</summary>
        public void Dispose()
        {
        }
    }

    /// <summary>Helpers for enumeration texts.</summary>
    public static class DTGHelper
    {
        /// <summary>The text of a value in an enumeration string (FncEnumFromDdm2String); empty when it is not listed.</summary>
        public static string FncStringValFromEnmString(ref string enumString, long value)
        {
            foreach (KeyValuePair<long, string> entry in Entries(enumString))
                if (entry.Key == value)
                    return entry.Value;
            return string.Empty;
        }

        /// <summary>The entries (value, text) of an enumeration string: "hex value\ntext\0" each.</summary>
        internal static IEnumerable<KeyValuePair<long, string>> Entries(string enumString)
        {
            foreach (string entry in (enumString ?? string.Empty).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int feed = entry.IndexOf('\n');
                long value;
                if (feed > 0 && long.TryParse(entry.Substring(0, feed), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value))
                    yield return new KeyValuePair<long, string>(value, entry.Substring(feed + 1));
            }
        }
    }

    /// <summary>Sequences of the view's items.</summary>
    public class DTGSequenceManager
    {
        private readonly DTGSVItems _items;

        /// <summary>Makes the sequence manager of an item collection.</summary>
        public DTGSequenceManager(DTGSVItems items)
        {
            _items = items;
        }

        /// <summary>The sequence of a name.</summary>
        public DTGSequence GetSequenceByIdentifier(string identifier)
        {
            return string.IsNullOrEmpty(identifier) ? null : new DTGSequence(identifier, (AppletItemManager)_items.AppletItemManager);
        }
    }

    /// <summary>One sequence of the device description.</summary>
    public class DTGSequence
    {
        private readonly AppletItemManager _manager;

        internal DTGSequence(string identifier, AppletItemManager manager)
        {
            Identifier = identifier;
            _manager = manager;
        }

        /// <summary>The sequence's name.</summary>
        public string Identifier { get; private set; }

        /// <summary>Starts the sequence.</summary>
        public GeneralCodes Start()
        {
            return _manager.StartSequence(Identifier);
        }

        /// <summary>Acts on the running sequence.</summary>
        public void DOAction(Sequence action)
        {
            if (action == Sequence.SEQUENCE_ACTION_ABORT)
                _manager.Abort(Identifier);
        }

        /// <summary>Takes the change of the sequence item that a view forwards; nothing in this DTM observes the sequence.</summary>
        public void RaiseEvent(string itemName, object value, int stateInfo, bool bShadowValue)
        {
        }
    }

    /// <summary>Arguments of a record's state change.</summary>
    public class RecordStateEventArgs : EventArgs
    {
        /// <summary>The record's new state.</summary>
        public RecordState State { get; set; }
    }

    /// <summary>One record (one command to the device) of a sequence.</summary>
    public class DTGRecord
    {
        private RecordState _state = RecordState.RECORD_STATE_IDLE;
        private int[] _response = new int[2];

        internal DTGRecord(string identifier, int command)
        {
            Identifier = identifier;
            Command = command;
        }

        /// <summary>The record's name.</summary>
        public string Identifier { get; private set; }

        /// <summary>The device command the record sends.</summary>
        public int Command { get; private set; }

        /// <summary>Raised when the device's answer has arrived.</summary>
        public event EventHandler<RecordStateEventArgs> RecordStateChanged;

        /// <summary>The record's state.</summary>
        public RecordState FetchRecordState()
        {
            return _state;
        }

        /// <summary>The device's answer: [command, response code].</summary>
        public int[] GetRecordResponseCode()
        {
            return _response;
        }

        /// <summary>Decides how the record goes on: finished, retried or terminated.</summary>
        public void DoAction(RecordState state)
        {
            _state = state;
        }

        /// <summary>Sends the record and hands the answer to the subscribers; returns the state they chose.</summary>
        internal RecordState Execute(int[] answer)
        {
            _response = answer;
            _state = RecordState.RECORD_STATE_RECEIVED;
            EventHandler<RecordStateEventArgs> handler = RecordStateChanged;
            if (handler != null)
                handler(this, new RecordStateEventArgs { State = _state });
            return _state;
        }

        /// <summary>Detaches all subscribers.</summary>
        internal void Clear()
        {
            RecordStateChanged = null;
        }
    }

    /// <summary>The records of the DTM's sequences.</summary>
    public class DTGRecordManager
    {
        private readonly AppletItemManager _manager;

        /// <summary>Makes the record manager of an item collection.</summary>
        public DTGRecordManager(DTGSVItems items)
        {
            _manager = (AppletItemManager)items.AppletItemManager;
        }

        /// <summary>All records the sequences run.</summary>
        public List<DTGRecord> FetchAllRegisteredRecords()
        {
            return new List<DTGRecord> { _manager.ReadRecord, _manager.WriteRecord };
        }

        /// <summary>Detaches every observer of the records.</summary>
        public void UnRegisterAllRecords()
        {
            _manager.ReadRecord.Clear();
            _manager.WriteRecord.Clear();
        }
    }

    /// <summary>The outcome of a validity check of one item.</summary>
    public struct StatusInformation
    {
        public string description;
        public string name;
        public int index;
    }

    /// <summary>A menu of the frame.</summary>
    public class DTGMenu
    {
        /// <summary>The menu's name.</summary>
        public string Name { get; set; }

        /// <summary>Where the menu is shown.</summary>
        public MenuType Type { get; set; }

        /// <summary>True while the menu can be chosen.</summary>
        public bool Enabled { get; set; } = true;
    }

    /// <summary>The DTM's menus, enabled by the connection state.</summary>
    public class DTGMenuManager
    {
        private readonly List<DTGMenu> _menus = new List<DTGMenu>();

        /// <summary>Adds a menu.</summary>
        public DTGMenu AddMenu(string name, MenuType type)
        {
            DTGMenu menu = new DTGMenu { Name = name, Type = type };
            _menus.Add(menu);
            return menu;
        }

        /// <summary>The menu of a name, or null.</summary>
        public DTGMenu GetMenu(string name)
        {
            return _menus.Find(m => m.Name == name);
        }

        /// <summary>Enables the tool menus when connected and the others always; Connect only when disconnected.</summary>
        public void EnableDisableMenus(ConnectState state)
        {
            foreach (DTGMenu menu in _menus)
            {
                if (menu.Name == "Connect")
                    menu.Enabled = state != ConnectState.CONNECTED;
                else if (menu.Name == "Disconnect")
                    menu.Enabled = state == ConnectState.CONNECTED;
            }
        }
    }
}
