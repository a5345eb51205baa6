// Stand-in for the maker's text field controls (DRAVEVIO.DTM500.Library.DTGIntermediateTextBox and
// DTGLabelTextUnit): a label, a text box and a unit label in one user control. The base carries
// the layout and text box settings; DTGLabelTextUnit binds the text box to the item named in
// ObjectNameText and the unit label to the item named in ObjectNameUnit.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Label, text box and unit label with their layout settings.</summary>
    public class DTGIntermediateTextBox : UserControl
    {
        #region Fields

        internal readonly Label _label = new Label();
        internal readonly TextBox _textBox = new TextBox();
        internal readonly Label _unit = new Label();
        private string _captionLabel = string.Empty;
        private bool _visibleLabel = true;
        private bool _visibleUnit = true;

        #endregion

        /// <summary>Makes the three parts side by side.</summary>
        public DTGIntermediateTextBox()
        {
            _label.AutoSize = false;
            _label.TextAlign = ContentAlignment.MiddleLeft;
            _label.SetBounds(0, 0, 100, 20);
            _textBox.SetBounds(100, 0, 100, 20);
            _unit.AutoSize = false;
            _unit.TextAlign = ContentAlignment.MiddleLeft;
            _unit.SetBounds(200, 0, 40, 20);
            Controls.Add(_label);
            Controls.Add(_textBox);
            Controls.Add(_unit);
            Size = new Size(240, 20);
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

        /// <summary>Left edge of the text box.</summary>
        public int LeftText
        {
            get { return _textBox.Left; }
            set { _textBox.Left = value; }
        }

        /// <summary>Width of the text box.</summary>
        public int TextWidth
        {
            get { return _textBox.Width; }
            set { _textBox.Width = value; }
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

        /// <summary>Back color of the text box.</summary>
        public Color BackColorControl
        {
            get { return _textBox.BackColor; }
            set { _textBox.BackColor = value; }
        }

        /// <summary>The icon beside the field.</summary>
        public ParameterIcon SetIcon { get; set; }

        /// <summary>True to show the icon.</summary>
        public bool ShowIcon { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool SuppressResize { get; set; }

        /// <summary>Decimals shown for a float value; -1 shows the value as it is.</summary>
        public int SetPrecision { get; set; } = -1;

        #endregion

        #region Text box

        /// <summary>The text in the text box.</summary>
        public override string Text
        {
            get { return _textBox.Text; }
            set { _textBox.Text = value; }
        }

        /// <summary>Border of the text box.</summary>
        public new BorderStyle BorderStyle
        {
            get { return _textBox.BorderStyle; }
            set { _textBox.BorderStyle = value; }
        }

        /// <summary>Whether the text box takes the return key.</summary>
        public bool AcceptsReturn
        {
            get { return _textBox.AcceptsReturn; }
            set { _textBox.AcceptsReturn = value; }
        }

        /// <summary>Auto completion of the text box.</summary>
        public AutoCompleteMode AutoCompleteMode
        {
            get { return _textBox.AutoCompleteMode; }
            set { _textBox.AutoCompleteMode = value; }
        }

        /// <summary>Source of the auto completion.</summary>
        public AutoCompleteSource AutoCompleteSource
        {
            get { return _textBox.AutoCompleteSource; }
            set { _textBox.AutoCompleteSource = value; }
        }

        /// <summary>Casing of the text box.</summary>
        public CharacterCasing CharacterCasing
        {
            get { return _textBox.CharacterCasing; }
            set { _textBox.CharacterCasing = value; }
        }

        /// <summary>Whether the selection hides when the text box loses the focus.</summary>
        public bool HideSelection
        {
            get { return _textBox.HideSelection; }
            set { _textBox.HideSelection = value; }
        }

        /// <summary>The lines of the text box.</summary>
        public string[] Lines
        {
            get { return _textBox.Lines; }
            set { _textBox.Lines = value; }
        }

        /// <summary>Longest text the text box takes.</summary>
        public int MaxLength
        {
            get { return _textBox.MaxLength; }
            set { _textBox.MaxLength = value; }
        }

        /// <summary>Whether the text box has several lines.</summary>
        public bool Multiline
        {
            get { return _textBox.Multiline; }
            set { _textBox.Multiline = value; }
        }

        /// <summary>Password character of the text box.</summary>
        public char PasswordChar
        {
            get { return _textBox.PasswordChar; }
            set { _textBox.PasswordChar = value; }
        }

        /// <summary>True when the text box cannot be edited.</summary>
        public bool ReadOnly
        {
            get { return _textBox.ReadOnly; }
            set { _textBox.ReadOnly = value; }
        }

        /// <summary>Scroll bars of the text box.</summary>
        public ScrollBars ScrollBars
        {
            get { return _textBox.ScrollBars; }
            set { _textBox.ScrollBars = value; }
        }

        /// <summary>Alignment of the text.</summary>
        public HorizontalAlignment TextAlign
        {
            get { return _textBox.TextAlign; }
            set { _textBox.TextAlign = value; }
        }

        /// <summary>Whether the system password character is used.</summary>
        public bool UseSystemPasswordChar
        {
            get { return _textBox.UseSystemPasswordChar; }
            set { _textBox.UseSystemPasswordChar = value; }
        }

        /// <summary>Whether long lines wrap.</summary>
        public bool WordWrap
        {
            get { return _textBox.WordWrap; }
            set { _textBox.WordWrap = value; }
        }

        #endregion
    }

    /// <summary>A text field bound to an item, with a unit bound to another.</summary>
    public class DTGLabelTextUnit : DTGIntermediateTextBox, IDTGItemControl
    {
        #region Fields

        private readonly ToolTip _toolTip = new ToolTip();
        private DTGItemBinding _binding;
        private bool _showing;
        private bool _edited;
        private object _before;
        private string _toolTipText = string.Empty;

        #endregion

        /// <summary>
        /// Makes the field; typing in the text box marks it edited once it is bound, and the entry
        /// goes into the item when the user leaves the field or presses Enter.
        /// </summary>
        public DTGLabelTextUnit()
        {
            _textBox.TextChanged += (sender, e) =>
            {
                if (_showing || _binding == null)
                    return;
                if (!_edited)
                    _before = _binding.Value(ObjectNameText);
                _edited = true;
            };
            _textBox.Leave += (sender, e) => PutEntry();
            _textBox.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Enter)
                    PutEntry();
            };
        }

        #region Properties

        /// <summary>The item the text box shows and edits.</summary>
        public string ObjectNameText { get; set; } = string.Empty;

        /// <summary>The item whose value (or enumeration text) the unit label shows.</summary>
        public string ObjectNameUnit { get; set; } = string.Empty;

        /// <summary>Designer setting of the framework; kept.</summary>
        public string ObjectNameDispVal { get; set; } = string.Empty;

        /// <summary>Resource id of the caption; the bound label shows its text.</summary>
        public string LabelTextId { get; set; } = string.Empty;

        /// <summary>Resource id of the unit; the bound unit label shows its text unless a unit item is bound.</summary>
        public string UnitTextId { get; set; } = string.Empty;

        /// <summary>Designer setting of the framework; kept.</summary>
        public string MinLimt { get; set; } = string.Empty;

        /// <summary>Designer setting of the framework; kept.</summary>
        public string MaxLimt { get; set; } = string.Empty;

        /// <summary>Tool tip of the text box.</summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set
            {
                _toolTipText = value ?? string.Empty;
                _toolTip.SetToolTip(_textBox, _toolTipText);
            }
        }

        /// <summary>Icon of the tool tip.</summary>
        public Icon ToolTipIcon { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool RegisterStatusText { get; set; }

        /// <summary>Designer setting of the framework; kept.</summary>
        public bool RegisterStatusUnit { get; set; }

        /// <summary>Read cycle of the value item; kept.</summary>
        public short CycleTimeText { get; set; }

        /// <summary>Read cycle of the unit item; kept.</summary>
        public short CycleTimeUnit { get; set; }

        #endregion

        #region IDTGItemControl

        /// <summary>The item names in the ObjectName* properties.</summary>
        IEnumerable<string> IDTGItemControl.ItemNames
        {
            get
            {
                if (!string.IsNullOrEmpty(ObjectNameText))
                    yield return ObjectNameText;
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
                return _binding.Converts(ObjectNameText, Text) ? DataState.Dirty : DataState.ValidationError;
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

        /// <summary>Keeps the entry in the item; it stays edited when the item refuses it.</summary>
        void IDTGItemControl.CommitEdit()
        {
            if (_edited && _binding != null && _binding.Put(ObjectNameText, Text) == GeneralCodes.SUCCESS)
            {
                _edited = false;
                ShowValues();
            }
        }

        /// <summary>Puts the value from before the edit back into the item and shows it.</summary>
        void IDTGItemControl.DiscardEdit()
        {
            if (_edited && _binding != null && _before != null)
                _binding.Put(ObjectNameText, _before);
            _edited = false;
            ShowValues();
        }

        /// <summary>Puts an edited entry that converts to the item's type into the item; the edit stays until it is committed or discarded.</summary>
        private void PutEntry()
        {
            if (_edited && _binding != null && _binding.Converts(ObjectNameText, Text))
                _binding.Put(ObjectNameText, Text);
        }

        /// <summary>Shows the item values; an edit stays.</summary>
        private void ShowValues()
        {
            if (_binding == null)
                return;
            object value = _binding.Value(ObjectNameText);
            if (value != null && !_edited)
            {
                _showing = true;
                _textBox.Text = DTGItemBinding.Format(value, SetPrecision);
                _showing = false;
            }
            object unit = _binding.Value(ObjectNameUnit);
            if (unit != null)
                _unit.Text = _binding.DisplayText(ObjectNameUnit, unit, -1);
        }

        #endregion
    }
}
