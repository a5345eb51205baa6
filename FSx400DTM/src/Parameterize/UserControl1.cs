namespace FSx400DTM.Src.Parameterize
{
    public partial class UserControl1 : System.Windows.Forms.UserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grp3cross3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLBLPressUnit;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLBLTempUnit;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1;
        private System.Windows.Forms.GroupBox grp4cross3;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel1;
        private DRAVEVIO.DTM500.Library.DTGLabel dtgLabel2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit1;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit2;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit3;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit5;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit6;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit7;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit8;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit9;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit10;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit11;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit12;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit13;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit14;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLabelTextUnit15;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUP4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT3P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT2P4;
        private DRAVEVIO.DTM500.Library.DTGLabelTextUnit dtgLTUT1P4;

        public UserControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
