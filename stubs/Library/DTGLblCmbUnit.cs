// Stand-in for the maker's combo box field controls (DRAVEVIO.DTM500.Library.DTGIntermediateComboBox
// and DTGLblCmbUnit): a label, a combo box and a unit label in one user control. The base carries
// the layout and combo box settings; DTGLblCmbUnit lists the enumeration of the item named in
// ObjectNameCombo (the enumeration of the same name), selects the item's value, and binds the unit
// label to the item named in ObjectNameUnit.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Label, combo box and unit label with their layout settings.</summary>
    public class DTGIntermediateComboBox : UserControl
    {
        #region Fields

        internal readonly Label _label = new Label();
        internal readonly ComboBox _combo = new ComboBox();
        internal readonly Label _unit = new Label();
        private string _captionLabel = string.Empty;
        private bool _visibleLabel = true;
        private bool _visibleUnit = true;
        private bool _editable = true;

        #endregion

        /// <summary>Makes the three parts side by side.</summary>
        public DTGIntermediateComboBox()
        {
            _label.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _label.SetBounds(0, 0, 100, 21);
            _combo.DropDownStyle = ComboBoxStyle.DropDownList;
            _combo.SetBounds(100, 0, 150, 21);
            _unit.AutoSize = false;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _unit.SetBounds(250, 0, 40, 21);
            Controls.Add(_label);
            Controls.Add(_combo);
            Controls.Add(_unit);
            Size = new Size(290, 21);
        }

        #region Caption and layout

        /// <summary>The caption as set (a resource id or a text); the label shows it until it is bound.</summary>
        public string CaptionLabel
        {
            get { return _captionLabel; }
            set
            {
                _captionLabel = value ?? string.Empty;
                _label.Text = _captionLabel;
            }
        }

        /// <summary>The text the unit label shows.</summary>
        public string CaptionUnit
        {
            get { return _unit.Text; }
            set { _unit.Text = value ?? string.Empty; }
        }

        /// <summary>Alignment of the caption.</summary>
        public ContentAlignment AlignmentLabel
        {
            get { return _label.TextAlign; }
            set { _label.TextAlign = value; }
        }

        /// <summary>Alignment of the unit.</summary>
        public ContentAlignment AlignmentUnit
        {
            get { return _unit.TextAlign; }
            set { _unit.TextAlign = value; }
        }

        /// <summary>Left edge of the caption.</summary>
        public int LeftLabel
        {
            get { return _label.Left; }
            set { _label.Left = value; }
        }

        /// <summary>Width of the caption.</summary>
        public int WidthLabel
        {
            get { return _label.Width; }
            set { _label.Width = value; }
        }

        /// <summary>Left edge of the combo box.</summary>
        public int LeftCombo
        {
            get { return _combo.Left; }
            set { _combo.Left = value; }
        }

        /// <summary>Width of the combo box.</summary>
        public int ComboWidth
        {
            get { return _combo.Width; }
            set { _combo.Width = value; }
        }

        /// <summary>Left edge of the unit.</summary>
        public int LeftUnit
        {
            get { return _unit.Left; }
            set { _unit.Left = value; }
        }

        /// <summary>Width of the unit.</summary>
        public int WidthUnit
        {
            get { return _unit.Width; }
            set { _unit.Width = value; }
        }

        /// <summary>True to show the caption.</summary>
        public bool VisibleLabel
        {
            get { return _visibleLabel; }
            set
            {
                _visibleLabel = value;
                _label.Visible = value;
            }
        }

        /// <summary>True to show the unit.</summary>
        public bool VisibleUnit
        {
            get { return _visibleUnit; }
            set
            {
                _visibleUnit = value;
                _unit.Visible = value;
            }
        }

        /// <summary>Back color of the combo box.</summary>
        public Color BackColorControl
        {
            get { return _combo.BackColor; }
            set { _combo.BackColor = value; }
        }

        /// <summary>The icon beside the field.</summary>
        public ComboParameterIcon SetIcon { get; set; }

        /// <summary>True to show the icon.</summary>
        public bool ShowIcon { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool SuppressResize { get; set; }

        /// <summary>False to keep the user from changing the selection.</summary>
        public bool Editable
        {
            get { return _editable; }
            set
            {
                _editable = value;
                _combo.Enabled = value;
            }
        }

        #endregion

        #region Combo box

        /// <summary>The text of the selected entry.</summary>
        public override string Text
        {
            get { return _combo.Text; }
            set { _combo.Text = value; }
        }

        /// <summary>The entries of the combo box.</summary>
        public ComboBox.ObjectCollection Items
        {
            get { return _combo.Items; }
        }

        /// <summary>Index of the selected entry; -1 for none.</summary>
        public int SelectedIndex
        {
            get { return _combo.SelectedIndex; }
            set { _combo.SelectedIndex = value; }
        }

        /// <summary>The selected entry.</summary>
        public object SelectedItem
        {
            get { return _combo.SelectedItem; }
            set { _combo.SelectedItem = value; }
        }

        /// <summary>The selected value of a data-bound combo box.</summary>
        public object SelectedValue
        {
            get { return _combo.SelectedValue; }
            set
            {
                if (value != null)
                    _combo.SelectedValue = value;
            }
        }

        /// <summary>Data source of the combo box.</summary>
        public object DataSource
        {
            get { return _combo.DataSource; }
            set { _combo.DataSource = value; }
        }

        /// <summary>Format provider of the entries.</summary>
        public System.IFormatProvider FormatInfo
        {
            get { return _combo.FormatInfo; }
            set { _combo.FormatInfo = value; }
        }

        /// <summary>Whether the entries are formatted.</summary>
        public bool FormattingEnabled
        {
            get { return _combo.FormattingEnabled; }
            set { _combo.FormattingEnabled = value; }
        }

        /// <summary>Auto completion of the combo box.</summary>
        public AutoCompleteMode AutoCompleteMode
        {
            get { return _combo.AutoCompleteMode; }
            set { _combo.AutoCompleteMode = value; }
        }

        /// <summary>Source of the auto completion.</summary>
        public AutoCompleteSource AutoCompleteSource
        {
            get { return _combo.AutoCompleteSource; }
            set { _combo.AutoCompleteSource = value; }
        }

        /// <summary>How the entries are drawn.</summary>
        public DrawMode DrawMode
        {
            get { return _combo.DrawMode; }
            set { _combo.DrawMode = value; }
        }

        /// <summary>Height of the drop-down list.</summary>
        public int DropDownHeight
        {
            get { return _combo.DropDownHeight; }
            set { _combo.DropDownHeight = value; }
        }

        /// <summary>Style of the combo box.</summary>
        public ComboBoxStyle DropDownStyle
        {
            get { return _combo.DropDownStyle; }
            set { _combo.DropDownStyle = value; }
        }

        /// <summary>Width of the drop-down list.</summary>
        public int DropDownWidth
        {
            get { return _combo.DropDownWidth; }
            set { _combo.DropDownWidth = value; }
        }

        /// <summary>Flat style of the combo box.</summary>
        public FlatStyle FlatStyle
        {
            get { return _combo.FlatStyle; }
            set { _combo.FlatStyle = value; }
        }

        /// <summary>Whether the list shows only whole entries.</summary>
        public bool IntegralHeight
        {
            get { return _combo.IntegralHeight; }
            set { _combo.IntegralHeight = value; }
        }

        /// <summary>Height of an entry.</summary>
        public int ItemHeight
        {
            get { return _combo.ItemHeight; }
            set
            {
                // As in .NET, the height matters only to owner-drawn lists; Mono draws no texts
                // in a normal list whose height was set.
                if (_combo.DrawMode != DrawMode.Normal)
                    _combo.ItemHeight = value;
            }
        }

        /// <summary>Most entries the drop-down list shows.</summary>
        public int MaxDropDownItems
        {
            get { return _combo.MaxDropDownItems; }
            set { _combo.MaxDropDownItems = value; }
        }

        /// <summary>Longest text the combo box takes.</summary>
        public int MaxLength
        {
            get { return _combo.MaxLength; }
            set { _combo.MaxLength = value; }
        }

        /// <summary>Whether the entries are sorted.</summary>
        public bool Sorted
        {
            get { return _combo.Sorted; }
            set { _combo.Sorted = value; }
        }

        #endregion
    }

    /// <summary>A combo box field bound to an enumerated item, with a unit bound to another item.</summary>
    public class DTGLblCmbUnit : DTGIntermediateComboBox, IDTGItemControl
    {
        #region Fields

        private readonly ToolTip _toolTip = new ToolTip();
        private DTGItemBinding _binding;
        private DTGItemBinding _ownBinding;
        private bool _showing;
        private bool _edited;
        private object _before;
        private string _toolTipText = string.Empty;

        #endregion

        /// <summary>
        /// Makes the field; a selection in the combo box marks it edited once it is bound and goes
        /// into the item at once.
        /// </summary>
        public DTGLblCmbUnit()
        {
            _combo.SelectedIndexChanged += (sender, e) =>
            {
                if (_showing || _binding == null)
                    return;
                if (!_edited)
                    _before = _binding.Value(ObjectNameCombo);
                _edited = true;
                Entry entry = _combo.SelectedItem as Entry;
                if (entry != null)
                    _binding.Put(ObjectNameCombo, entry.Value);
            };
        }

        #region Properties

        /// <summary>The enumerated item the combo box shows and edits; its enumeration has the same name.</summary>
        public string ObjectNameCombo { get; set; } = string.Empty;

        /// <summary>The item whose value (or enumeration text) the unit label shows.</summary>
        public string ObjectNameUnit { get; set; } = string.Empty;

        /// <summary>Resource id of the caption; the bound label shows its text.</summary>
        public string LabelTextId { get; set; } = string.Empty;

        /// <summary>Resource id of the unit; the bound unit label shows its text unless a unit item is bound.</summary>
        public string UnitTextId { get; set; } = string.Empty;

        /// <summary>Tool tip of the combo box.</summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value ?? string.Empty;
                _toolTip.SetToolTip(_combo, _toolTipText);
            }
        }

        /// <summary>Icon of the tool tip.</summary>
        public Icon ToolTipIcon { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool RegisterStatusCombo { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool RegisterStatusUnit { get; set; }

        /// <summary>Read cycle of the item; kept.</summary>
        public short CycleTimeCombo { get; set; }

        #endregion

        #region Registration of the control alone

        /// <summary>Binds this control alone to its items (as DTGCtrlItemHandler does for a whole view).</summary>
        public void Register(IAppletItemManager appletItemManager, Control view)
        {
            UnRegister();
            DTGItemBinding binding = new DTGItemBinding(view);
            if (binding.Register(appletItemManager, new IDTGItemControl[] { this }))
                _ownBinding = binding;
        }

        /// <summary>Releases the binding made by Register.</summary>
        public void UnRegister()
        {
            if (_ownBinding == null)
                return;
            _ownBinding.UnRegister();
            _ownBinding = null;
        }

        #endregion

        #region IDTGItemControl

        /// <summary>One entry of the combo box: an enumeration value and its text.</summary>
        private sealed class Entry
        {
            /// <summary>The enumeration value.</summary>
            internal uint Value;

            /// <summary>The text shown.</summary>
            internal string Text;

            /// <summary>The text shown in the combo box.</summary>
            public override string ToString()
            {
                return Text;
            }
        }

        /// <summary>The item names in the ObjectName* properties.</summary>
        IEnumerable<string> IDTGItemControl.ItemNames
        {
            get
            {
                if (!string.IsNullOrEmpty(ObjectNameCombo))
                    yield return ObjectNameCombo;
                if (!string.IsNullOrEmpty(ObjectNameUnit))
                    yield return ObjectNameUnit;
            }
        }

        /// <summary>Unchanged, Dirty, or ValidationError when the edit does not fit the item.</summary>
        DataState IDTGItemControl.EditState
        {
            get
            {
                if (!_edited || _binding == null)
                    return DataState.Unchanged;
                Entry entry = _combo.SelectedItem as Entry;
                return entry != null && _binding.Converts(ObjectNameCombo, entry.Value) ? DataState.Dirty : DataState.ValidationError;
            }
        }

        /// <summary>Binds the control: captions from their resource ids, then the item values.</summary>
        void IDTGItemControl.Bind(DTGItemBinding binding)
        {
            _binding = binding;
            _edited = false;
            if (!string.IsNullOrEmpty(LabelTextId))
                _label.Text = binding.Translate(LabelTextId);
            if (!string.IsNullOrEmpty(UnitTextId))
                _unit.Text = binding.Translate(UnitTextId);
            if (binding.Value(ObjectNameCombo) != null)
            {
                _showing = true;
                _combo.Items.Clear();
                foreach (KeyValuePair<uint, string> pair in binding.Enumeration(ObjectNameCombo))
                    _combo.Items.Add(new Entry { Value = pair.Key, Text = pair.Value });
                _showing = false;
            }
            ShowValues();
        }

        /// <summary>Releases the control from its binding.</summary>
        void IDTGItemControl.Unbind(DTGItemBinding binding)
        {
            if (_binding != binding)
                return;
            _binding = null;
            _edited = false;
        }

        /// <summary>Shows the item values; an edit stays.</summary>
        void IDTGItemControl.ShowValues()
        {
            ShowValues();
        }

        /// <summary>Keeps the choice in the item; it stays edited when the item refuses it.</summary>
        void IDTGItemControl.CommitEdit()
        {
            Entry entry = _combo.SelectedItem as Entry;
            if (_edited && entry != null && _binding != null && _binding.Put(ObjectNameCombo, entry.Value) == GeneralCodes.SUCCESS)
            {
                _edited = false;
                ShowValues();
            }
        }

        /// <summary>Puts the value from before the edit back into the item and shows it.</summary>
        void IDTGItemControl.DiscardEdit()
        {
            if (_edited && _binding != null && _before != null)
                _binding.Put(ObjectNameCombo, _before);
            _edited = false;
            ShowValues();
        }

        /// <summary>Shows the item values; an edit stays.</summary>
        private void ShowValues()
        {
            if (_binding == null)
                return;
            object value = _binding.Value(ObjectNameCombo);
            uint code;
            if (value != null && !_edited)
            {
                int index = -1;
                if (DTGItemBinding.ToCode(value, out code))
                    for (int i = 0; i < _combo.Items.Count; i++)
                    {
                        Entry entry = _combo.Items[i] as Entry;
                        if (entry != null && entry.Value == code)
                            index = i;
                    }
                _showing = true;
                _combo.SelectedIndex = index;
                _showing = false;
            }
            object unit = _binding.Value(ObjectNameUnit);
            if (unit != null)
                _unit.Text = _binding.DisplayText(ObjectNameUnit, unit, -1);
        }

        #endregion
    }
}
