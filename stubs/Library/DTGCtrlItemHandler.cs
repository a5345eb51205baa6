// Stand-in for the maker's item handler control (DRAVEVIO.DTM500.Library.DTGCtrlItemHandler) and
// for the binding between its DTG data controls and the applet items: a private view registered
// with the manager shows the items named in the controls' ObjectName* properties, follows their
// changes, and puts the user's edits into their items at once; a commit keeps them, a discard
// puts the earlier values back.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A DTG control that shows applet items.</summary>
    internal interface IDTGItemControl
    {
        /// <summary>The item names in the control's ObjectName* properties (empty names left out).</summary>
        IEnumerable<string> ItemNames { get; }

        /// <summary>State of the user's edit in the control.</summary>
        DataState EditState { get; }

        /// <summary>Binds the control and shows the item values.</summary>
        void Bind(DTGItemBinding binding);

        /// <summary>Releases the control from a binding.</summary>
        void Unbind(DTGItemBinding binding);

        /// <summary>Shows the current item values; a value the user has edited stays.</summary>
        void ShowValues();

        /// <summary>Keeps the user's edit in its item.</summary>
        void CommitEdit();

        /// <summary>Puts the value from before the user's edit back and shows the item values again.</summary>
        void DiscardEdit();
    }

    /// <summary>The private view through which DTG controls observe and write their items.</summary>
    internal sealed class DTGItemBinding : IView
    {
        #region Fields

        private readonly Control _root;
        private readonly List<IDTGItemControl> _controls = new List<IDTGItemControl>();
        private readonly HashSet<string> _boundNames = new HashSet<string>(StringComparer.Ordinal);
        private AppletItemManager _manager;
        private DTGSVItems _items;

        #endregion

        /// <summary>Makes a binding for the controls of a view.</summary>
        internal DTGItemBinding(Control root)
        {
            _root = root;
        }

        #region Registration

        /// <summary>
        /// Registers this view with the manager, registers it at each item the controls name that the
        /// device or the manager knows, and binds the controls; false when the manager refuses.
        /// </summary>
        internal bool Register(IAppletItemManager manager, IEnumerable<IDTGItemControl> controls)
        {
            _manager = manager as AppletItemManager;
            if (_manager == null || manager.fncRegisterView(this) != GeneralCodes.SUCCESS)
                return false;
            foreach (IDTGItemControl control in controls)
            {
                foreach (string name in control.ItemNames)
                {
                    if (_boundNames.Contains(name) || (_manager.ByName(name) == null && !_manager.Device.Knows(name)))
                        continue;
                    if (_items.Register(_manager.Device.TypeOf(name), name, false, DTGSVItemType.SVDD) != null)
                        _boundNames.Add(name);
                }
                _controls.Add(control);
                control.Bind(this);
            }
            return true;
        }

        /// <summary>Unregisters this view and releases the controls.</summary>
        internal void UnRegister()
        {
            if (_manager != null)
                _manager.fncUnRegisterView(this);
            foreach (IDTGItemControl control in _controls)
                control.Unbind(this);
            _controls.Clear();
            _boundNames.Clear();
        }

        #endregion

        #region Edits

        /// <summary>ValidationError when an edit does not fit its item, Dirty when some control is edited, else Unchanged.</summary>
        internal DataState State()
        {
            DataState state = DataState.Unchanged;
            foreach (IDTGItemControl control in _controls)
            {
                DataState controlState = control.EditState;
                if (controlState == DataState.ValidationError)
                    return DataState.ValidationError;
                if (controlState == DataState.Dirty)
                    state = DataState.Dirty;
            }
            return state;
        }

        /// <summary>Keeps every edit in its item.</summary>
        internal void Commit()
        {
            foreach (IDTGItemControl control in _controls)
                control.CommitEdit();
        }

        /// <summary>Puts the values from before every edit back and shows the item values again.</summary>
        internal void Discard()
        {
            foreach (IDTGItemControl control in _controls)
                control.DiscardEdit();
        }

        #endregion

        #region Values for the controls

        /// <summary>The current value of a bound item; null when the item is not bound.</summary>
        internal object Value(string itemName)
        {
            return itemName != null && _boundNames.Contains(itemName) ? _items.GetItemCurrentValue(itemName) : null;
        }

        /// <summary>True when a value converts to the type of the item.</summary>
        internal bool Converts(string itemName, object value)
        {
            AppletItem item = _manager == null ? null : _manager.ByName(itemName);
            object converted;
            return item != null && AppletItemManager.TryConvert(value, item.DataType, out converted);
        }

        /// <summary>Writes a value to a bound item.</summary>
        internal GeneralCodes Put(string itemName, object value)
        {
            return _boundNames.Contains(itemName) ? _items.PutItemValue(itemName, value) : GeneralCodes.DTG_E_INVALID_HANDLE;
        }

        /// <summary>The entries (value, shown text) of the enumeration named like the item.</summary>
        internal List<KeyValuePair<uint, string>> Enumeration(string itemName)
        {
            List<KeyValuePair<uint, string>> entries = new List<KeyValuePair<uint, string>>();
            if (_items == null || string.IsNullOrEmpty(itemName))
                return entries;
            foreach (KeyValuePair<long, string> entry in DTGHelper.Entries(_items.FncEnumFromDdm2String(itemName)))
                entries.Add(new KeyValuePair<uint, string>((uint)entry.Key, Translate(entry.Value)));
            return entries;
        }

        /// <summary>The text of an item value: its enumeration text when the item has one, else the value.</summary>
        internal string DisplayText(string itemName, object value, int precision)
        {
            uint code;
            if (ToCode(value, out code))
                foreach (KeyValuePair<uint, string> entry in Enumeration(itemName))
                    if (entry.Key == code)
                        return entry.Value;
            return Format(value, precision);
        }

        /// <summary>The text of a value; a float with a precision of 0 or more gets that many decimals.</summary>
        internal static string Format(object value, int precision)
        {
            if (value is float && precision >= 0)
                return ((float)value).ToString("F" + precision.ToString(CultureInfo.InvariantCulture), CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        /// <summary>An item value as an enumeration code; false when it is none.</summary>
        internal static bool ToCode(object value, out uint code)
        {
            object converted = null;
            bool ok = value != null && AppletItemManager.TryConvert(value, DataTypeId.UInt32, out converted);
            code = ok ? (uint)converted : 0;
            return ok;
        }

        /// <summary>The text of a resource id through the always view (or the view) when one is reachable; else the id.</summary>
        internal string Translate(string resourceId)
        {
            if (string.IsNullOrEmpty(resourceId))
                return resourceId;
            IResource resource = null;
            if (_manager != null)
                foreach (IView view in _manager.Views)
                    if (view is IDTMStartAlwaysCallback && view is IResource)
                        resource = (IResource)view;
            if (resource == null)
                resource = _root as IResource;
            string text = resource == null ? null : resource.GetTextFromResource(resourceId);
            return string.IsNullOrEmpty(text) ? resourceId : text;
        }

        #endregion

        #region IView

        /// <summary>Nothing to destroy: the controls belong to their view.</summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>The binding has no window.</summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>The binding has no window.</summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        /// <summary>Shows the changed item in each control that names it.</summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            AppletItem item = _manager == null ? null : _manager.ByHandle(lAppletItemHandle);
            if (item == null)
                return ViewResult.OK;
            foreach (IDTGItemControl control in _controls.ToArray())
                foreach (string name in control.ItemNames)
                    if (name == item.Name)
                    {
                        control.ShowValues();
                        break;
                    }
            return ViewResult.OK;
        }

        /// <summary>Takes the view handle and makes the item collection of the binding.</summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            _items = new DTGSVItems(clsAppletItemManager, lViewHandle);
            return ViewResult.OK;
        }

        #endregion
    }

    /// <summary>Binds the DTG data controls of a view to their applet items.</summary>
    public class DTGCtrlItemHandler : Control
    {
        #region Fields

        private DTGItemBinding _binding;

        #endregion

        /// <summary>Makes the handler; the designers give it a transparent background.</summary>
        public DTGCtrlItemHandler()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }

        #region Properties

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool RegisterStatus { get; set; }

        #endregion

        #region Methods

        /// <summary>Binds every DTG data control under the view to the items its ObjectName* properties name.</summary>
        public void Register(IAppletItemManager appletItemManager, Control view)
        {
            UnRegister();
            List<IDTGItemControl> controls = new List<IDTGItemControl>();
            Collect(view, controls);
            DTGItemBinding binding = new DTGItemBinding(view);
            if (binding.Register(appletItemManager, controls))
                _binding = binding;
            TranslateButtons(view, binding);
        }

        /// <summary>Shows the texts of the button bars and the header bars' tool tips under a control: the designers set resource ids.</summary>
        private static void TranslateButtons(Control parent, DTGItemBinding binding)
        {
            foreach (Control child in parent.Controls)
            {
                DTGButtonControl buttons = child as DTGButtonControl;
                if (buttons != null)
                {
                    buttons.Button1Text = binding.Translate(buttons.Button1Text);
                    buttons.Button2Text = binding.Translate(buttons.Button2Text);
                    buttons.Button3Text = binding.Translate(buttons.Button3Text);
                    buttons.Button4Text = binding.Translate(buttons.Button4Text);
                }
                DTGHeaderBar header = child as DTGHeaderBar;
                if (header != null)
                    header.TranslateToolTips(binding);
                TranslateButtons(child, binding);
            }
        }

        /// <summary>Releases the binding made by Register.</summary>
        public void UnRegister()
        {
            if (_binding == null)
                return;
            _binding.UnRegister();
            _binding = null;
        }

        /// <summary>Unchanged, Dirty (some control edited) or ValidationError (an edit that does not fit its item).</summary>
        public DataState ControlDataModifiedStatus()
        {
            return _binding == null ? DataState.Unchanged : _binding.State();
        }

        /// <summary>Keeps the edits of the controls in their items.</summary>
        public void CommitDataChanges()
        {
            if (_binding != null)
                _binding.Commit();
        }

        /// <summary>Puts the values from before the edits back and shows the item values again.</summary>
        public void DiscardDataChanges()
        {
            if (_binding != null)
                _binding.Discard();
        }

        /// <summary>Collects the DTG data controls under a control, depth first.</summary>
        private static void Collect(Control parent, List<IDTGItemControl> controls)
        {
            if (parent == null)
                return;
            foreach (Control child in parent.Controls)
            {
                IDTGItemControl itemControl = child as IDTGItemControl;
                if (itemControl != null)
                    controls.Add(itemControl);
                Collect(child, controls);
            }
        }

        #endregion
    }
}
