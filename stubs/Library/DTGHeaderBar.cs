// Stand-in for the maker's header bar (DRAVEVIO.DTM500.Library.DTGHeaderBar): a menu strip with the
// menu items the views use, a tool strip whose buttons raise the events the views subscribe to,
// and an identification panel. The Show* properties choose which of the three are shown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Menu, tool bar and identification area at the top of a view.</summary>
    public class DTGHeaderBar : UserControl
    {
        #region Fields

        private readonly MenuStrip _menuStrip = new MenuStrip();
        private readonly ToolStrip _toolStrip = new ToolStrip();
        private readonly Panel _identificationPanel = new Panel();
        private readonly ToolStripMenuItem _newItem = new ToolStripMenuItem("New");
        private readonly ToolStripMenuItem _loadFromDatabaseItem = new ToolStripMenuItem("Load from database");
        private readonly ToolStripMenuItem _saveToDatabaseItem = new ToolStripMenuItem("Save to database");
        private readonly ToolStripMenuItem _impFileItem = new ToolStripMenuItem("Import file");
        private readonly ToolStripMenuItem _expFileItem = new ToolStripMenuItem("Export file");
        private readonly ToolStripMenuItem _printItem = new ToolStripMenuItem("Print");
        private readonly ToolStripMenuItem _closeItem = new ToolStripMenuItem("Close");
        private readonly ToolStripMenuItem _identificationItem = new ToolStripMenuItem("Identification");
        private readonly ToolStripMenuItem _navigationItem = new ToolStripMenuItem("Navigation");
        private readonly ToolStripMenuItem _toolBarItem = new ToolStripMenuItem("Tool bar");
        private readonly ToolStripMenuItem _viewSettingItem = new ToolStripMenuItem("View settings");
        private readonly ToolStripMenuItem _userSettingsItem = new ToolStripMenuItem("User settings");
        private readonly ToolStripMenuItem _currentSettingsAllItem = new ToolStripMenuItem("Current settings for all");
        private readonly ToolStripMenuItem _defaultSettingsItem = new ToolStripMenuItem("Default settings");
        private readonly ToolStripMenuItem _helpItem = new ToolStripMenuItem("Help");
        private readonly ToolStripMenuItem _aboutItem = new ToolStripMenuItem("About");
        private readonly ToolStripButton _printButton = new ToolStripButton("Print");
        private readonly ToolStripButton _helpButton = new ToolStripButton("Help");
        private readonly ToolStripSeparator _separator4 = new ToolStripSeparator();
        private readonly ToolStripButton _navigationButton = new ToolStripButton("Navigation");
        private readonly ToolStripButton _identificationButton = new ToolStripButton("Identification");
        private readonly ToolStripButton _dataBaseButton = new ToolStripButton("Data base");
        private readonly ToolStripButton _deviceButton = new ToolStripButton("Device");
        private readonly ToolStripButton _toDeviceButton = new ToolStripButton("To device");
        private readonly ToolStripButton _fromDeviceButton = new ToolStripButton("From device");
        private bool _showMenu = true;
        private bool _showTool = true;
        private bool _showIdentification = true;

        #endregion

        /// <summary>Builds the strips and wires the buttons to the events.</summary>
        public DTGHeaderBar()
        {
            _identificationItem.CheckOnClick = true;
            _navigationItem.CheckOnClick = true;
            _toolBarItem.CheckOnClick = true;
            _toolBarItem.Checked = true;
            _userSettingsItem.DropDownItems.AddRange(new ToolStripItem[] { _currentSettingsAllItem, _defaultSettingsItem });
            _menuStrip.Items.AddRange(new ToolStripItem[]
            {
                new ToolStripMenuItem("File", null, _newItem, _loadFromDatabaseItem, _saveToDatabaseItem, _impFileItem, _expFileItem, _printItem, _closeItem),
                new ToolStripMenuItem("View", null, _identificationItem, _navigationItem, _toolBarItem, _viewSettingItem, _userSettingsItem),
                new ToolStripMenuItem("?", null, _helpItem, _aboutItem)
            });
            _navigationButton.CheckOnClick = true;
            _identificationButton.CheckOnClick = true;
            _toolStrip.Items.AddRange(new ToolStripItem[]
            {
                _navigationButton, _identificationButton, new ToolStripSeparator(), _dataBaseButton, _deviceButton,
                new ToolStripSeparator(), _toDeviceButton, _fromDeviceButton, _separator4, _printButton, _helpButton
            });
            _printButton.Click += (sender, e) => Raise(PrintButtonClick);
            _helpButton.Click += (sender, e) => Raise(HelpButtonClick);
            _navigationButton.Click += (sender, e) => Raise(HideNavClick);
            _identificationButton.Click += (sender, e) => Raise(HideIdentificationClick);
            _dataBaseButton.Click += (sender, e) => Raise(DataBaseButtonClick);
            _deviceButton.Click += (sender, e) => Raise(DeviceButtonClick);
            _toDeviceButton.Click += (sender, e) => Raise(ToDeviceButtonClick);
            _fromDeviceButton.Click += (sender, e) => Raise(FromDeviceClick);
            _identificationPanel.Dock = DockStyle.Fill;
            _toolStrip.Dock = DockStyle.Top;
            _menuStrip.Dock = DockStyle.Top;
            Controls.Add(_identificationPanel);
            Controls.Add(_toolStrip);
            Controls.Add(_menuStrip);
            Size = new Size(758, 117);
        }

        #region Events

        /// <summary>Raised by the print button.</summary>
        public event EventHandler PrintButtonClick;

        /// <summary>Raised by the help button.</summary>
        public event EventHandler HelpButtonClick;

        /// <summary>Raised by the navigation button after it toggled.</summary>
        public event EventHandler HideNavClick;

        /// <summary>Raised by the identification button after it toggled.</summary>
        public event EventHandler HideIdentificationClick;

        /// <summary>Raised by the data base button.</summary>
        public event EventHandler DataBaseButtonClick;

        /// <summary>Raised by the device button.</summary>
        public event EventHandler DeviceButtonClick;

        /// <summary>Raised by the to-device button.</summary>
        public event EventHandler ToDeviceButtonClick;

        /// <summary>Raised by the from-device button.</summary>
        public event EventHandler FromDeviceClick;

        /// <summary>Raises an event with this bar as sender.</summary>
        private void Raise(EventHandler handler)
        {
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>Replaces the tool tips' resource ids (the designers set ids) by their texts.</summary>
        internal void TranslateToolTips(DTGItemBinding binding)
        {
            foreach (ToolStripItem item in _toolStrip.Items)
                item.ToolTipText = binding.Translate(item.ToolTipText);
        }

        #endregion

        #region Strips and items

        /// <summary>The menu strip.</summary>
        public MenuStrip HeaderBarMenuStrip
        {
            get { return _menuStrip; }
        }

        /// <summary>The print button of the tool strip.</summary>
        public ToolStripButton HeaderBarToolStripPrintButton
        {
            get { return _printButton; }
        }

        /// <summary>The help button of the tool strip.</summary>
        public ToolStripButton HeaderBarToolStripHelpButton
        {
            get { return _helpButton; }
        }

        /// <summary>The separator before the print and help buttons.</summary>
        public ToolStripSeparator HeaderBarToolStripSeparator4
        {
            get { return _separator4; }
        }

        /// <summary>File menu: New.</summary>
        public ToolStripMenuItem NewToolStripMenuItem
        {
            get { return _newItem; }
        }

        /// <summary>File menu: Load from database.</summary>
        public ToolStripMenuItem LoadFromDatabaseToolStripMenuItem
        {
            get { return _loadFromDatabaseItem; }
        }

        /// <summary>File menu: Save to database.</summary>
        public ToolStripMenuItem SaveToDatabaseToolStripMenuItem
        {
            get { return _saveToDatabaseItem; }
        }

        /// <summary>File menu: Import file.</summary>
        public ToolStripMenuItem ImpFileToolStripMenuItem
        {
            get { return _impFileItem; }
        }

        /// <summary>File menu: Export file.</summary>
        public ToolStripMenuItem ExpFileToolStripMenuItem
        {
            get { return _expFileItem; }
        }

        /// <summary>File menu: Print.</summary>
        public ToolStripMenuItem PrintToolStripMenuItem
        {
            get { return _printItem; }
        }

        /// <summary>File menu: Close.</summary>
        public ToolStripMenuItem CloseToolStripMenuItem
        {
            get { return _closeItem; }
        }

        /// <summary>View menu: Identification (checks itself on click).</summary>
        public ToolStripMenuItem IdentficationToolStripMenuItem
        {
            get { return _identificationItem; }
        }

        /// <summary>View menu: Navigation (checks itself on click).</summary>
        public ToolStripMenuItem NavigationToolStripMenuItem
        {
            get { return _navigationItem; }
        }

        /// <summary>View menu: Tool bar (checks itself on click; checked at start).</summary>
        public ToolStripMenuItem ToolBarToolStripMenuItem
        {
            get { return _toolBarItem; }
        }

        /// <summary>View menu: View settings.</summary>
        public ToolStripMenuItem ViewSettingToolStripMenuItem
        {
            get { return _viewSettingItem; }
        }

        /// <summary>View menu: User settings.</summary>
        public ToolStripMenuItem UsToolStripMenuItem
        {
            get { return _userSettingsItem; }
        }

        /// <summary>User settings: current settings for all.</summary>
        public ToolStripMenuItem UsCrtnStngAllToolStripMenuItem
        {
            get { return _currentSettingsAllItem; }
        }

        /// <summary>User settings: default settings.</summary>
        public ToolStripMenuItem UsDftStngToolStripMenuItem
        {
            get { return _defaultSettingsItem; }
        }

        /// <summary>Help menu: Help.</summary>
        public ToolStripMenuItem HelpDTMToolStripMenuItem
        {
            get { return _helpItem; }
        }

        /// <summary>Help menu: About.</summary>
        public ToolStripMenuItem AboutToolStripMenuItem
        {
            get { return _aboutItem; }
        }

        #endregion

        #region Which strips show

        /// <summary>True shows the menu and the identification only; false shows all three.</summary>
        public bool ShowMenuAndIdent
        {
            get { return _showMenu && _showIdentification && !_showTool; }
            set { ShowStrips(true, !value, true); }
        }

        /// <summary>True shows the menu and the tool bar only; false shows all three.</summary>
        public bool ShowMenuAndTool
        {
            get { return _showMenu && _showTool && !_showIdentification; }
            set { ShowStrips(true, true, !value); }
        }

        /// <summary>True shows the menu only; false shows all three.</summary>
        public bool ShowOnlyMenuBar
        {
            get { return _showMenu && !_showTool && !_showIdentification; }
            set { ShowStrips(true, !value, !value); }
        }

        /// <summary>True shows the tool bar only; false shows all three.</summary>
        public bool ShowOnlyToolBar
        {
            get { return !_showMenu && _showTool && !_showIdentification; }
            set { ShowStrips(!value, true, !value); }
        }

        private void ShowStrips(bool menu, bool tool, bool identification)
        {
            _showMenu = menu;
            _showTool = tool;
            _showIdentification = identification;
            _menuStrip.Visible = menu;
            _toolStrip.Visible = tool;
            _identificationPanel.Visible = identification;
        }

        #endregion

        #region Buttons the views use

        /// <summary>Checked state of the navigation button.</summary>
        public bool CheckNavigationButton
        {
            get { return _navigationButton.Checked; }
            set { _navigationButton.Checked = value; }
        }

        /// <summary>Enabled state of the navigation button.</summary>
        public bool EnableNavigationButton
        {
            get { return _navigationButton.Enabled; }
            set { _navigationButton.Enabled = value; }
        }

        /// <summary>Tool tip of the navigation button.</summary>
        public string ToolTipHideNavigation
        {
            get { return _navigationButton.ToolTipText; }
            set { _navigationButton.ToolTipText = value; }
        }

        /// <summary>Checked state of the identification button.</summary>
        public bool CheckIdentificationButton
        {
            get { return _identificationButton.Checked; }
            set { _identificationButton.Checked = value; }
        }

        /// <summary>Enabled state of the identification button.</summary>
        public bool EnableIdentificationButton
        {
            get { return _identificationButton.Enabled; }
            set { _identificationButton.Enabled = value; }
        }

        /// <summary>Tool tip of the identification button.</summary>
        public string ToolTipHideIdentification
        {
            get { return _identificationButton.ToolTipText; }
            set { _identificationButton.ToolTipText = value; }
        }

        /// <summary>Checked state of the data base button.</summary>
        public bool CheckDataBase
        {
            get { return _dataBaseButton.Checked; }
            set { _dataBaseButton.Checked = value; }
        }

        /// <summary>Enabled state of the data base button.</summary>
        public bool EnableButtonDataBase
        {
            get { return _dataBaseButton.Enabled; }
            set { _dataBaseButton.Enabled = value; }
        }

        /// <summary>Visibility of the data base button.</summary>
        public bool VisibleButtonDataBase
        {
            get { return _dataBaseButton.Available; }
            set { _dataBaseButton.Available = value; }
        }

        /// <summary>Tool tip of the data base button.</summary>
        public string ToolTipTextDataBase
        {
            get { return _dataBaseButton.ToolTipText; }
            set { _dataBaseButton.ToolTipText = value; }
        }

        /// <summary>Checked state of the device button.</summary>
        public bool CheckDevice
        {
            get { return _deviceButton.Checked; }
            set { _deviceButton.Checked = value; }
        }

        /// <summary>Enabled state of the device button.</summary>
        public bool EnableButtonDevice
        {
            get { return _deviceButton.Enabled; }
            set { _deviceButton.Enabled = value; }
        }

        /// <summary>Visibility of the device button.</summary>
        public bool VisibleButtonDevice
        {
            get { return _deviceButton.Available; }
            set { _deviceButton.Available = value; }
        }

        /// <summary>Tool tip of the device button.</summary>
        public string ToolTipTextDevice
        {
            get { return _deviceButton.ToolTipText; }
            set { _deviceButton.ToolTipText = value; }
        }

        /// <summary>Checked state of the to-device button.</summary>
        public bool CheckToDevice
        {
            get { return _toDeviceButton.Checked; }
            set { _toDeviceButton.Checked = value; }
        }

        /// <summary>Enabled state of the to-device button.</summary>
        public bool EnableToDeviceButton
        {
            get { return _toDeviceButton.Enabled; }
            set { _toDeviceButton.Enabled = value; }
        }

        /// <summary>Visibility of the to-device button.</summary>
        public bool VisibleButtonToDevice
        {
            get { return _toDeviceButton.Available; }
            set { _toDeviceButton.Available = value; }
        }

        /// <summary>Tool tip of the to-device button.</summary>
        public string ToolTipToDevice
        {
            get { return _toDeviceButton.ToolTipText; }
            set { _toDeviceButton.ToolTipText = value; }
        }

        /// <summary>Checked state of the from-device button.</summary>
        public bool CheckFromDevice
        {
            get { return _fromDeviceButton.Checked; }
            set { _fromDeviceButton.Checked = value; }
        }

        /// <summary>Enabled state of the from-device button.</summary>
        public bool EnableFromDeviceButton
        {
            get { return _fromDeviceButton.Enabled; }
            set { _fromDeviceButton.Enabled = value; }
        }

        /// <summary>Visibility of the from-device button.</summary>
        public bool VisibleButtonFromDevice
        {
            get { return _fromDeviceButton.Available; }
            set { _fromDeviceButton.Available = value; }
        }

        /// <summary>Tool tip of the from-device button.</summary>
        public string ToolTipFromDevice
        {
            get { return _fromDeviceButton.ToolTipText; }
            set { _fromDeviceButton.ToolTipText = value; }
        }

        /// <summary>Tool tip of the print button.</summary>
        public string ToolTipPrintButton
        {
            get { return _printButton.ToolTipText; }
            set { _printButton.ToolTipText = value; }
        }

        /// <summary>Tool tip of the help button.</summary>
        public string ToolTipHelpButton
        {
            get { return _helpButton.ToolTipText; }
            set { _helpButton.ToolTipText = value; }
        }

        #endregion

        #region Settings of buttons no view uses (kept)

        /// <summary>Kept.</summary>
        public bool EnableButtonAdjustSetValue { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonCalibration { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonDevReset { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonDiagnosis { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonLoadFromDatabase { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonNew { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonObserve { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonOptions { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonSaveToDatabase { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonSimulation { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableButtonTrend { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableEditMenus { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableSepratorFirst { get; set; }

        /// <summary>Kept.</summary>
        public bool EnableSepratorSecond { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonAdjustSetValue { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonCalibration { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonDevReset { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonDiagnosis { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonLoadFromDatabase { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonNew { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonObserve { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonOptions { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonSaveToDatabase { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonSimulation { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleButtonTrend { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleSepratorFirst { get; set; }

        /// <summary>Kept.</summary>
        public bool VisibleSepratorSecond { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipLoadFromDatabase { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipNew { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipSaveToDatabase { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextAdjustSetVal { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextCalibration { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDesc { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDescValue { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDeviceDataSet { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDeviceReset { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDeviceValue { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextDiagnosis { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextObserve { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextOptionButton { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextSimulation { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextTag { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextTagValue { get; set; }

        /// <summary>Kept.</summary>
        public string ToolTipTextTrend { get; set; }

        #endregion
    }
}
