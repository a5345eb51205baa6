/*
 * A user control that groups Profibus fields; its Submit button asks the assigned view to start a
 * named write sequence.
 */
using System;
using System.Windows.Forms;

namespace FSx400DTM
{
    public partial class Communication : UserControl
    {
        /// <summary>
        /// This must be set before Submit is clicked, because the click handler calls it without a
        /// null check.
        /// </summary>
        public FSx400SAV.IAlwaysView _objAlwaysView;

        public Communication()
        {
            InitializeComponent();
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            _objAlwaysView.StartSequence("Profibus_PB_PNO_ID_Sel_WRITE", true);
        }
    }
}
