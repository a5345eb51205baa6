// Stand-in for the maker's button bar (DRAVEVIO.DTM500.Library.DTGButtonControl): four real
// buttons, right-aligned, whose clicks raise Button1Click..Button4Click.
using System;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>A bar of four buttons at the bottom of a view.</summary>
    public class DTGButtonControl : UserControl
    {
        #region Fields

        private readonly FlowLayoutPanel _panel = new FlowLayoutPanel();
        private readonly Button _button1 = new Button();
        private readonly Button _button2 = new Button();
        private readonly Button _button3 = new Button();
        private readonly Button _button4 = new Button();
        private bool _showButton1 = true;
        private bool _showButton2 = true;
        private bool _showButton3 = true;
        private bool _showButton4 = true;

        #endregion

        /// <summary>Lays the buttons out from the right, Button1 leftmost.</summary>
        public DTGButtonControl()
        {
            _panel.Dock = DockStyle.Fill;
            _panel.FlowDirection = FlowDirection.RightToLeft;
            _panel.Controls.AddRange(new Control[] { _button4, _button3, _button2, _button1 });
            _button1.Click += (sender, e) => Raise(Button1Click);
            _button2.Click += (sender, e) => Raise(Button2Click);
            _button3.Click += (sender, e) => Raise(Button3Click);
            _button4.Click += (sender, e) => Raise(Button4Click);
            Controls.Add(_panel);
        }

        #region Events

        /// <summary>Raised by a click on button 1.</summary>
        public event EventHandler Button1Click;

        /// <summary>Raised by a click on button 2.</summary>
        public event EventHandler Button2Click;

        /// <summary>Raised by a click on button 3.</summary>
        public event EventHandler Button3Click;

        /// <summary>Raised by a click on button 4.</summary>
        public event EventHandler Button4Click;

        /// <summary>Raises an event with this bar as sender.</summary>
        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        #endregion

        #region Properties

        /// <summary>Text of button 1.</summary>
        public string Button1Text
        {
            get { return _button1.Text; }
            set { _button1.Text = value; }
        }

        /// <summary>Text of button 2.</summary>
        public string Button2Text
        {
            get { return _button2.Text; }
            set { _button2.Text = value; }
        }

        /// <summary>Text of button 3.</summary>
        public string Button3Text
        {
            get { return _button3.Text; }
            set { _button3.Text = value; }
        }

        /// <summary>Text of button 4.</summary>
        public string Button4Text
        {
            get { return _button4.Text; }
            set { _button4.Text = value; }
        }

        /// <summary>Enabled state of button 1.</summary>
        public bool Button1Enabled
        {
            get { return _button1.Enabled; }
            set { _button1.Enabled = value; }
        }

        /// <summary>Enabled state of button 2.</summary>
        public bool Button2Enabled
        {
            get { return _button2.Enabled; }
            set { _button2.Enabled = value; }
        }

        /// <summary>Enabled state of button 3.</summary>
        public bool Button3Enabled
        {
            get { return _button3.Enabled; }
            set { _button3.Enabled = value; }
        }

        /// <summary>Enabled state of button 4.</summary>
        public bool Button4Enabled
        {
            get { return _button4.Enabled; }
            set { _button4.Enabled = value; }
        }

        /// <summary>True to show button 1.</summary>
        public bool ShowButton1
        {
            get { return _showButton1; }
            set
            {
                _showButton1 = value;
                _button1.Visible = value;
            }
        }

        /// <summary>True to show button 2.</summary>
        public bool ShowButton2
        {
            get { return _showButton2; }
            set
            {
                _showButton2 = value;
                _button2.Visible = value;
            }
        }

        /// <summary>True to show button 3.</summary>
        public bool ShowButton3
        {
            get { return _showButton3; }
            set
            {
                _showButton3 = value;
                _button3.Visible = value;
            }
        }

        /// <summary>True to show button 4.</summary>
        public bool ShowButton4
        {
            get { return _showButton4; }
            set
            {
                _showButton4 = value;
                _button4.Visible = value;
            }
        }

        #endregion
    }
}
