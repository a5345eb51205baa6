// Stand-in for the maker's data label (DRAVEVIO.DTM500.Library.DTGLabel): a WinForms label that
// shows the value (or enumeration text) of the item named in ObjectNameLabel, or the text of the
// resource id in LabelTextID.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A label bound to an item.</summary>
    public class DTGLabel : Label, IDTGItemControl
    {
        #region Fields

        private DTGItemBinding _binding;

        #endregion

        #region Properties

        /// <summary>The text the label shows.</summary>
        public string Caption
        {
            get { return Text; }
            set { Text = value; }
        }

        /// <summary>Whether the label sizes itself to its text.</summary>
        public bool AutoLabelSize
        {
            get { return AutoSize; }
            set { AutoSize = value; }
        }

        /// <summary>Resource id of the text; the bound label shows its text.</summary>
        public string LabelTextID { get; set; } = string.Empty;

        /// <summary>Resource id of the tool tip; kept.</summary>
        public string ToolTipTextID { get; set; } = string.Empty;

        /// <summary>The item whose value (or enumeration text) the label shows.</summary>
        public string ObjectNameLabel { get; set; } = string.Empty;

        /// <summary>Decimals shown for a float value.</summary>
        public byte SetPrecision { get; set; }

        #endregion

        #region IDTGItemControl

        /// <summary>The item names in the ObjectName* properties.</summary>
        IEnumerable<string> IDTGItemControl.ItemNames
        {
            get
            {
                if (!string.IsNullOrEmpty(ObjectNameLabel))
                    yield return ObjectNameLabel;
            }
        }

        /// <summary>A label is never edited.</summary>
        DataState IDTGItemControl.EditState
        {
            get { return DataState.Unchanged; }
        }

        /// <summary>Binds the control: captions from their resource ids, then the item values.</summary>
        void IDTGItemControl.Bind(DTGItemBinding binding)
        {
            _binding = binding;
            if (!string.IsNullOrEmpty(LabelTextID))
                Text = binding.Translate(LabelTextID);
            ShowValues();
        }

        /// <summary>Releases the control from its binding.</summary>
        void IDTGItemControl.Unbind(DTGItemBinding binding)
        {
            if (_binding == binding)
                _binding = null;
        }

        /// <summary>Shows the item value.</summary>
        void IDTGItemControl.ShowValues()
        {
            ShowValues();
        }

        /// <summary>A label has no edit.</summary>
        void IDTGItemControl.CommitEdit()
        {
        }

        /// <summary>Shows the item value.</summary>
        void IDTGItemControl.DiscardEdit()
        {
            ShowValues();
        }

        /// <summary>Shows the item value.</summary>
        private void ShowValues()
        {
            object value = _binding == null ? null : _binding.Value(ObjectNameLabel);
            if (value != null)
                Text = _binding.DisplayText(ObjectNameLabel, value, SetPrecision);
        }

        #endregion
    }
}
