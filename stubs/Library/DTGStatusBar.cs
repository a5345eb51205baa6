// Stand-in for the maker's status bar (DRAVEVIO.DTM500.Library.DTGStatusBar): a status strip that
// shows the connection (following the DTM's connect item once the view's item handler binds it),
// the data source, the instance data set, the diagnosis state, the user role and a progress bar,
// as the view sets them.
using System.Collections.Generic;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>The status strip at the bottom of a view.</summary>
    public class DTGStatusBar : UserControl, IDTGItemControl
    {
        #region Fields

        private const string ConnectItem = "&&private&&Connect";
        private DTGItemBinding _binding;

        private readonly StatusStrip _statusStrip = new StatusStrip();
        private readonly ToolStripStatusLabel _connectionLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _sourceLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _dataSetLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _diagnosisLabel = new ToolStripStatusLabel();
        private readonly ToolStripStatusLabel _roleLabel = new ToolStripStatusLabel();
        private readonly ToolStripProgressBar _progressBar = new ToolStripProgressBar();
        private ConnectionState _connectionState;
        private DataSource _dataSetSource;
        private InstanceDataSet _instanceDataSet;
        private DeviceDiagnosisStatus _deviceDiagnosisStatus;

        #endregion

        /// <summary>Builds the strip with its labels.</summary>
        public DTGStatusBar()
        {
            _statusStrip.SizingGrip = false;
            _statusStrip.Dock = DockStyle.Fill;
            _statusStrip.Items.AddRange(new ToolStripItem[] { _connectionLabel, _sourceLabel, _dataSetLabel, _diagnosisLabel, _roleLabel, _progressBar });
            Controls.Add(_statusStrip);
            ConnectionState = ConnectionState.Disconnected;
            DataSetSource = DataSource.None;
            InstanceDataSet = InstanceDataSet.Unknown;
            DeviceDiagnosisStatus = DeviceDiagnosisStatus.None;
        }

        #region Shown properties

        /// <summary>Connection of the DTM to the device.</summary>
        public ConnectionState ConnectionState
        {
            get { return _connectionState; }
            set
            {
                _connectionState = value;
                _connectionLabel.Text = value.ToString();
            }
        }

        /// <summary>Source of the shown data set.</summary>
        public DataSource DataSetSource
        {
            get { return _dataSetSource; }
            set
            {
                _dataSetSource = value;
                _sourceLabel.Text = value.ToString();
            }
        }

        /// <summary>State of the instance data set.</summary>
        public InstanceDataSet InstanceDataSet
        {
            get { return _instanceDataSet; }
            set
            {
                _instanceDataSet = value;
                _dataSetLabel.Text = value.ToString();
            }
        }

        /// <summary>Diagnosis state of the device.</summary>
        public DeviceDiagnosisStatus DeviceDiagnosisStatus
        {
            get { return _deviceDiagnosisStatus; }
            set
            {
                _deviceDiagnosisStatus = value;
                _diagnosisLabel.Text = value.ToString();
            }
        }

        /// <summary>The user role shown.</summary>
        public string UserRole
        {
            get { return _roleLabel.Text; }
            set { _roleLabel.Text = value; }
        }

        /// <summary>Smallest value of the progress bar.</summary>
        public int ProgressBarMinimum
        {
            get { return _progressBar.Minimum; }
            set { _progressBar.Minimum = value; }
        }

        /// <summary>Largest value of the progress bar.</summary>
        public int ProgressBarMaximum
        {
            get { return _progressBar.Maximum; }
            set { _progressBar.Maximum = value; }
        }

        /// <summary>Value of the progress bar.</summary>
        public int ProgressBarValue
        {
            get { return _progressBar.Value; }
            set { _progressBar.Value = value; }
        }

        #endregion

        #region Kept settings

        /// <summary>Kept.</summary>
        public bool ChangeDirectOnDevice { get; set; }

        /// <summary>Kept.</summary>
        public bool CommunicationActive { get; set; }

        /// <summary>Kept.</summary>
        public bool CommunicationInProgress { get; set; }

        /// <summary>Kept.</summary>
        public bool CustomSequenceRegiser { get; set; }

        /// <summary>Kept.</summary>
        public bool DirectMode { get; set; }

        /// <summary>Kept.</summary>
        public bool IsCommunicationSet { get; set; }

        /// <summary>Sequences whose progress the bar would follow; kept.</summary>
        public string[] SequenceObjects { get; set; } = new string[0];

        #endregion

        #region IDTGItemControl

        /// <summary>The DTM's connect item.</summary>
        IEnumerable<string> IDTGItemControl.ItemNames
        {
            get { yield return ConnectItem; }
        }

        /// <summary>The status bar takes no edits.</summary>
        DataState IDTGItemControl.EditState
        {
            get { return DataState.Unchanged; }
        }

        /// <summary>Binds the bar and shows the connection.</summary>
        void IDTGItemControl.Bind(DTGItemBinding binding)
        {
            _binding = binding;
            ShowConnection();
        }

        /// <summary>Releases the bar from its binding.</summary>
        void IDTGItemControl.Unbind(DTGItemBinding binding)
        {
            if (_binding == binding)
                _binding = null;
        }

        /// <summary>Shows the connection.</summary>
        void IDTGItemControl.ShowValues()
        {
            ShowConnection();
        }

        /// <summary>The status bar takes no edits.</summary>
        void IDTGItemControl.CommitEdit()
        {
        }

        /// <summary>The status bar takes no edits.</summary>
        void IDTGItemControl.DiscardEdit()
        {
        }

        /// <summary>Connected while the connect item is non-zero, NotConnected otherwise.</summary>
        private void ShowConnection()
        {
            uint code;
            if (_binding != null && DTGItemBinding.ToCode(_binding.Value(ConnectItem), out code))
                ConnectionState = code != 0 ? ConnectionState.Connected : ConnectionState.NotConnected;
        }

        #endregion
    }
}
