/*
 * A Windows Forms user control whose constructor only calls InitializeComponent, with two event
 * handlers whose bodies are empty.
 */
using System;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;
namespace FSx400DTM
{
    public partial class Transmittor : UserControl
    {


        public Transmittor()
        {
            InitializeComponent();
        }

        private void dtgLabel2_Click(object sender, EventArgs e)
        {

        }

        private void grpTransimitter1_Enter(object sender, EventArgs e)
        {

        }
    }
}
