/*
 * Lays out a settings page for the display options: HMI language, contrast, and the first operator
 * page's display mode with its first-line, second-line and bar-graph selectors. The host must call
 * SetAppletItemManagRef first, which registers the four display-mode items. After that,
 * NotifyChanged maps an item handle back to its name and runs the matching DisplayModeNChanged
 * handler on the UI thread. DisplayMode1Changed enables only the page-1 selectors that the current
 * mode uses. LoadvaluesforAppId reads the same items through DTMHelper on its own path and appends
 * translated rows to a DataTable, using its own mode-to-row mapping.
 */
#region Imports
using System;
using System.Data;
using System.Windows.Forms;
using FSx400SAV;
using DRAVEVIO.DTM500.Library;
#endregion
namespace FSx400DTM
{
	public class DisplaySetting : System.Windows.Forms.UserControl, IView
	{
		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Created in SetAppletItemManagRef and used by NotifyChanged to turn a handle into an
		/// item. It stays null until then, so NotifyChanged must not reach its lookup before that
		/// call.
		/// </summary>
		private DTGSVItems _objDtgItems;
		private System.Windows.Forms.GroupBox grpDisplayCustomize1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbHMILanguage1;
		private DRAVEVIO.DTM500.Library.DTGLabelTextUnit txtContrast1;
		private System.Windows.Forms.GroupBox grpOperatorPage11;
		/// <summary>
		/// The first-line, second-line and bar-graph combos below have their Enabled state set only
		/// by DisplayMode1Changed, from the value of Hmi_displayMode_1.
		/// </summary>
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbDisplayMode1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbFirstLine1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbSencondLine1;
		private DRAVEVIO.DTM500.Library.DTGLblCmbUnit cmbBarGraph1;

		/// <summary>
		/// No device items are registered here. That waits for SetAppletItemManagRef, because it
		/// needs the view handle and item manager from the host.
		/// </summary>
		public DisplaySetting()
		{
            
			//This call is required by the Windows.Forms Designer.
			InitializeComponent();				
		}
		/// <summary>
		/// Destroy, Hide and Show all report OK and keep no state of their own. The control's
		/// resources are released through Dispose.
		/// </summary>
		public ViewResult Destroy()
		{
           
			return ViewResult.OK;
		}

		public ViewResult Hide()
		{
			
			return ViewResult.OK;
		}

		/// <summary>
		/// Called for item changes. Of its arguments, only lAppletItemHandle and lStateInfo decide
		/// what happens, and the result is always OK.
		/// </summary>
		public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
		{

            // Any notification with bit 0x10 set is dropped before the item lookup. For example,
            // lStateInfo 18 (0x12) returns here, while 2 goes on.
            if ((lStateInfo & 16) > 0)
            {
                return ViewResult.OK;
            }
            DTGSVItem svItem = _objDtgItems.GetItemByHandle(lAppletItemHandle);
            // An unknown handle or an item without a name is ignored rather than treated as an
            // error.
            if (svItem == null || svItem.ItemName == null)
            {
                return ViewResult.OK;
            }
            switch (svItem.ItemName)
            {
                case "Hmi_displayMode_1":
                    // The handlers change Enabled on controls, which must happen on the thread
                    // that created them. Off that thread, BeginInvoke queues the handler without
                    // blocking the caller, so it runs later. On the UI thread it runs at once.
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode1Changed));
                    }
                    else
                    {
                        DisplayMode1Changed();
                    }
                    break;
                case "Hmi_displayMode_2":

                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode2Changed));
                    }
                    else
                    {
                        DisplayMode2Changed();
                    }
                    break;
                case "Hmi_displayMode_3":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode3Changed));
                    }
                    else
                    {
                        DisplayMode3Changed();
                    }
                    break;
                case "Hmi_displayMode_4":
                    if (this.InvokeRequired)
                    {
                        this.BeginInvoke(new MethodInvoker(DisplayMode4Changed));
                    }
                    else
                    {
                        DisplayMode4Changed();
                    }
                    break;

            }

			// Names other than the four display-mode items fall through the switch with no action.
			return ViewResult.OK;
		}

		/// <summary>
		/// Builds a new item collection for this view, discarding any earlier one, then registers
		/// the four display modes as integer items.
		/// </summary>
		public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
		{

            _objDtgItems = new DTGSVItems(clsAppletItemManager, lViewHandle);
            //"Hmi_displayMode_1"
            DRAVEVIO.DTM500.Library.DTGSVItem objDisplayMode1 = _objDtgItems.Register(DataTypeId.DATTYPE_INTEGER, "Hmi_displayMode_1", false, DTGSVItemType.C3SE_SYSTEM);
            // A failed registration is only logged. The remaining items are still registered and
            // the method still returns OK.
            if (objDisplayMode1 == null)                
                DebugTrace.LogError("fsx400 PA", "Failed to Register SVD Object DISPLAYMODE_1");
            //"Hmi_displayMode_2"
            DRAVEVIO.DTM500.Library.DTGSVItem objDisplayMode2 = _objDtgItems.Register(DataTypeId.DATTYPE_INTEGER, "Hmi_displayMode_2", false, DTGSVItemType.C3SE_SYSTEM);
            if (objDisplayMode2 == null)
                DebugTrace.LogError("fsx400 PA", "Failed to Register SVD Object DISPLAYMODE_2");
            //"Hmi_displayMode_3"
            DRAVEVIO.DTM500.Library.DTGSVItem objDisplayMode3 = _objDtgItems.Register(DataTypeId.DATTYPE_INTEGER, "Hmi_displayMode_3", false, DTGSVItemType.C3SE_SYSTEM);
            if (objDisplayMode3 == null)
                DebugTrace.LogError("fsx400 PA", "Failed to Register SVD Object DISPLAYMODE_3");
            //"Hmi_displayMode_4"
            DRAVEVIO.DTM500.Library.DTGSVItem objDisplayMode4 = _objDtgItems.Register(DataTypeId.DATTYPE_INTEGER, "Hmi_displayMode_4", false, DTGSVItemType.C3SE_SYSTEM);
            if (objDisplayMode4 == null)
                DebugTrace.LogError("fsx400 PA", "Failed to Register SVD Object DISPLAYMODE_4");

            return ViewResult.OK;
		}		

		public ViewResult Show()
		{
			
			return ViewResult.OK;
		}
        #region Combox Logic
        /// <summary>
        /// Refreshes which page-1 selectors can be edited, based on the current value of
        /// Hmi_displayMode_1.
        /// </summary>
        private void DisplayMode1Changed()
        {
            int displayMode = DTMHelper.GetUIntObjectValue("Hmi_displayMode_1", false);
            // All three selectors are disabled first, so each mode ends with exactly the set its
            // case enables. Without this, a selector enabled by the previous mode would stay
            // enabled.
            cmbSencondLine1.Enabled = false;
            cmbFirstLine1.Enabled = false;
            cmbBarGraph1.Enabled = false;
            // Example: mode 9 enables the first and second lines, mode 4 enables the first line
            // and bar graph, and mode 1 enables only the bar graph.
            switch (displayMode)
            {
                case 9:             //2 line,unit
                    cmbSencondLine1.Enabled = true;
                    cmbFirstLine1.Enabled = true;
                    break;
                case 11:           //Level3,7 for special DS ( niv low slim)
                case 12:
                    cmbSencondLine1.Enabled = true;
                    break;
                case 1:           //Level5       Level6 para with unit  
                    cmbBarGraph1.Enabled = true;
                    break;
                case 2:		//Level14,15,18 para with unit
                case 3:		//Level1,4,12 pv with unit
                case 5:		//Level10,13 pv with unit
                    cmbFirstLine1.Enabled = true;
                    break;       
                case 7:		//Level16,17,19,20,21 pv with unit 
                    cmbFirstLine1.Enabled = true;
                    break;
                case 4:		//Level8 para and pv with unit and 3 bargraph
                case 6:        //Lecel7
                    cmbBarGraph1.Enabled = true;
                    cmbFirstLine1.Enabled = true;
                    break;
                case 8:         //Level11 level9 pv and para with unit and 3 bar
                    cmbBarGraph1.Enabled = true;
                    cmbFirstLine1.Enabled = true;
                    break;
                case 10:		//2 line,unit
                    cmbFirstLine1.Enabled = true;
                    cmbBarGraph1.Enabled = true;
                    cmbSencondLine1.Enabled = true;
                    break;
                // This branch catches 0, 13 and any value not listed above, and always leaves just
                // the first line enabled.
                default:  //0,13,level2
                    cmbFirstLine1.Enabled = true;
                    break;
            }
        }
        /// <summary>
        /// Reached from NotifyChanged when Hmi_displayMode_2 changes, through the same thread
        /// dispatch as page 1. The value is read again here rather than taken from the
        /// notification.
        /// </summary>
        private void DisplayMode2Changed()
        {

            int displayMode = DTMHelper.GetUIntObjectValue("Hmi_displayMode_2", false);
            switch (displayMode)
            {                
                case 0:
                    break;
                case 9:         //2 line,unit
                    break;
                case 11:       //Level3,7 for special DS ( niv low slim)
                    break;
                case 12:	//Detailed Version Information    
                    break;
                case 1:		//Level5       Level6 para with unit  
                    break;
                case 2:		//Level14,15,18 para with unit
                    break;
                case 3:		//Level1,4,12 pv with unit
                    break;
                case 5:		//Level10,13 pv with unit
                    break;
                case 7:		//Level16,17,19,20,21 pv with unit 
                    break;
                case 4:		//Level8 para and pv with unit and 3 bargraph
                case 6:		//Lecel7
                    break;
                case 8:		//Level11 level9 pv and para with unit and 3 bar
                    break;
                case 10:		//2 line,unit
                    break;

            }
            switch (displayMode)
            {

                case 4:
                case 6:
                case 8:
                case 10:            //3 bar
                    break;
            }

        }
         /// <summary>
         /// Reached from NotifyChanged for Hmi_displayMode_3. The value is read fresh through
         /// DTMHelper, the same way as the other pages.
         /// </summary>
         private void DisplayMode3Changed()
        {

            int displayMode = DTMHelper.GetUIntObjectValue("Hmi_displayMode_3", false);
            switch (displayMode)
            {

                case 0:
                    break;
                case 9:         //2 line,unit
                    break;
                case 11:       //Level3,7 for special DS ( niv low slim)
                    break;
                case 12:	//Detailed Version Information    
                    break;
                case 1:		//Level5       Level6 para with unit  
                    break;
                case 2:		//Level14,15,18 para with unit
                    break;
                case 3:		//Level1,4,12 pv with unit
                    break;
                case 5:		//Level10,13 pv with unit
                    break;
                case 7:		//Level16,17,19,20,21 pv with unit 
                    break;
                case 4:		//Level8 para and pv with unit and 3 bargraph
                case 6:		//Lecel7
                    break;
                case 8:		//Level11 level9 pv and para with unit and 3 bar
                    break;
                case 10:		//2 line,unit
                    break;                

            }
            switch (displayMode)
            {

                case 4:
                case 6:
                case 8:
                case 10:            //3 bar
                    break;
            }

        }
         /// <summary>
         /// Reached from NotifyChanged for Hmi_displayMode_4, with the same fresh read of the mode
         /// value through DTMHelper.
         /// </summary>
         private void DisplayMode4Changed()
         {

             int displayMode = DTMHelper.GetUIntObjectValue("Hmi_displayMode_4", false);
             switch (displayMode)
             {

                 case 0:
                     break;
                 case 9:         //2 line,unit
                     break;
                 case 11:       //Level3,7 for special DS ( niv low slim)
                     break;
                 case 12:	//Detailed Version Information    
                     break;
                 case 1:		//Level5       Level6 para with unit  
                     break;
                 case 2:		//Level14,15,18 para with unit
                     break;
                 case 3:		//Level1,4,12 pv with unit
                     break;
                 case 5:		//Level10,13 pv with unit
                     break;
                 case 7:		//Level16,17,19,20,21 pv with unit 
                     break;
                 case 4:		//Level8 para and pv with unit and 3 bargraph
                 case 6:		//Lecel7
                     break;
                 case 8:		//Level11 level9 pv and para with unit and 3 bar
                     break;
                 case 10:		//2 line,unit
                     break;                 

             }
             switch (displayMode)
             {

                 case 4:
                 case 6:
                 case 8:
                 case 10:            //3 bar
                     break;
             }

         }
        #endregion
        #region Load Values
        /// <summary>
        /// Appends a readable summary of this page to dt, one row per setting. It reads values
        /// through DTMHelper, not through this control's combos, so it reports device values
        /// whatever the page shows.
        /// </summary>
        internal void LoadvaluesforAppId(ref DataTable dt, FSx400SAV.IAlwaysView alwaysView)
        {

            string strEnum = string.Empty;
            // Rows have three columns: section, label and value. A section heading fills only the
            // first column, and a setting row leaves it empty.
            dt.Rows.Add("Display Setting", "", "");
            #region Display Customize
            // Enumerated values go through three steps. The enum string is fetched by name, the
            // stored integer is matched against it to get a string key, and LoadResString turns
            // that key into display text.
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_LANGUAGE");
            dt.Rows.Add("", "HMI Language", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum,DTMHelper.GetUIntObjectValue("Hmi_language", false))));
            // Contrast is added as the raw float, without any enum or resource lookup.
            dt.Rows.Add("", "Contrast", DTMHelper.GetFloatObjectValue("Hmi_contrast", false));
            #endregion
            #region All Display Mode DS
            dt.Rows.Add("Operator Page 1", "", "");
            strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_DISPLAYMODE1");
            // Because strEnum is passed by ref, each lookup here and below fetches the enum string
            // fresh just before use, rather than relying on what an earlier call left in it.
            dt.Rows.Add("", "Display Mode", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_displayMode_1", false))));
            // This switch picks the rows to report, and it is kept apart from the one in
            // DisplayMode1Changed. The two do not cover the same modes. Here 2, 3, 4, 11, 12, 13
            // and any unlisted value reach default and list only the bar graph. In
            // DisplayMode1Changed most of those enable the first line. A change to one mapping does
            // not carry over to the other.
            switch (DTMHelper.GetUIntObjectValue("Hmi_displayMode_1", false))
            {
                // Example: mode 9 adds First Line and Second Line rows, and mode 8 adds First Line
                // and Bar Graph rows.
                case 1://DS 5
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
                    dt.Rows.Add("", "Bar Graph:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_bargraph", false))));
                    break;
                case 5://DS 3 10 13
                case 7://DS 16 17 19 20 21
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "First Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_1", false))));
                    break;
                case 6://DS 7
                case 8://DS 9 11
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "First Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_1", false))));
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
                    dt.Rows.Add("", "Bar Graph:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_bargraph", false))));
                    break;
                case 9://DS 2 line unit
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "First Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_1", false))));
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "Sencond Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_2", false))));
                    break;
                // Mode 10 is the only mode that reports all three selectors, matching the only
                // case in DisplayMode1Changed that enables all three.
                case 10://DS 2 bargrph line line unit
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "First Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_1", false))));
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1");
                    dt.Rows.Add("", "Sencond Line:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_2", false))));
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
                    dt.Rows.Add("", "Bar Graph:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_bargraph", false))));
                    break;
                default://none
                    strEnum = DTMHelper.objSvItems.FncEnumFromDdm2String("ENUM_MAINOPERATORVIEW1BARGRAPH");
                    dt.Rows.Add("", "Bar Graph:", DTMHelper.ObjAlwaysView.LoadResString(DRAVEVIO.DTM500.Library.DTGHelper.FncStringValFromEnmString(ref strEnum, DTMHelper.GetUIntObjectValue("Hmi_mainOperatorView_1_bargraph", false))));
                    break;

            }
            #endregion
        }
        #endregion
        /// <summary>
        /// Frees the components container only on an explicit dispose, not from the finalizer path.
        /// Base Dispose then handles the child controls added in InitializeComponent.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}		

		/// <summary>
		/// Builds the two group boxes and their selectors. Each combo's ObjectNameCombo ties it to
		/// a device item: Hmi_language, Hmi_displayMode_1, Hmi_mainOperatorView_1_1, _1_2 and
		/// _1_bargraph. The contrast box is tied to Hmi_contrast. These are the same names that
		/// LoadvaluesforAppId and DisplayMode1Changed read. Layout is suspended while the controls
		/// are added and resumed at the end, so positions are calculated once.
		/// </summary>
		private void InitializeComponent()
		{
            this.grpDisplayCustomize1 = new System.Windows.Forms.GroupBox();
            this.cmbHMILanguage1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.txtContrast1 = new DRAVEVIO.DTM500.Library.DTGLabelTextUnit();
            this.grpOperatorPage11 = new System.Windows.Forms.GroupBox();
            this.cmbDisplayMode1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbFirstLine1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbSencondLine1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.cmbBarGraph1 = new DRAVEVIO.DTM500.Library.DTGLblCmbUnit();
            this.grpDisplayCustomize1.SuspendLayout();
            this.grpOperatorPage11.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDisplayCustomize1
            // 
            this.grpDisplayCustomize1.Controls.Add(this.cmbHMILanguage1);
            this.grpDisplayCustomize1.Controls.Add(this.txtContrast1);
            this.grpDisplayCustomize1.Location = new System.Drawing.Point(8, 18);
            this.grpDisplayCustomize1.Name = "grpDisplayCustomize1";
            this.grpDisplayCustomize1.Size = new System.Drawing.Size(691, 110);
            this.grpDisplayCustomize1.TabIndex = 0;
            this.grpDisplayCustomize1.TabStop = false;
            this.grpDisplayCustomize1.Text = "Display Customize";
            // 
            // cmbHMILanguage1
            // 
            this.cmbHMILanguage1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHMILanguage1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbHMILanguage1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbHMILanguage1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbHMILanguage1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbHMILanguage1.CaptionLabel = "HMI Language";
            this.cmbHMILanguage1.CaptionUnit = null;
            this.cmbHMILanguage1.ComboWidth = 174;
            this.cmbHMILanguage1.CycleTimeCombo = 0;
            this.cmbHMILanguage1.DataSource = null;
            this.cmbHMILanguage1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbHMILanguage1.DropDownHeight = 106;
            this.cmbHMILanguage1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbHMILanguage1.DropDownWidth = 120;
            this.cmbHMILanguage1.Editable = true;
            this.cmbHMILanguage1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbHMILanguage1.FormatInfo = null;
            this.cmbHMILanguage1.FormattingEnabled = true;
            this.cmbHMILanguage1.IntegralHeight = true;
            this.cmbHMILanguage1.ItemHeight = 13;
            this.cmbHMILanguage1.LabelTextId = "HMI_LANGUAGE";
            this.cmbHMILanguage1.LeftCombo = 117;
            this.cmbHMILanguage1.LeftLabel = 0;
            this.cmbHMILanguage1.LeftUnit = 297;
            this.cmbHMILanguage1.Location = new System.Drawing.Point(8, 20);
            this.cmbHMILanguage1.MaxDropDownItems = 8;
            this.cmbHMILanguage1.MaxLength = 0;
            this.cmbHMILanguage1.Name = "cmbHMILanguage1";
            this.cmbHMILanguage1.ObjectNameCombo = "Hmi_language";
            this.cmbHMILanguage1.ObjectNameUnit = "";
            this.cmbHMILanguage1.RegisterStatusCombo = false;
            this.cmbHMILanguage1.RegisterStatusUnit = false;
            this.cmbHMILanguage1.SelectedIndex = -1;
            this.cmbHMILanguage1.SelectedItem = null;
            this.cmbHMILanguage1.SelectedValue = null;
            this.cmbHMILanguage1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Mandatory;
            this.cmbHMILanguage1.ShowIcon = true;
            this.cmbHMILanguage1.Size = new System.Drawing.Size(292, 21);
            this.cmbHMILanguage1.Sorted = false;
            this.cmbHMILanguage1.SuppressResize = true;
            this.cmbHMILanguage1.TabIndex = 0;
            this.cmbHMILanguage1.ToolTipIcon = null;
            this.cmbHMILanguage1.ToolTipText = "";
            this.cmbHMILanguage1.UnitTextId = "";
            this.cmbHMILanguage1.VisibleLabel = true;
            this.cmbHMILanguage1.VisibleUnit = false;
            this.cmbHMILanguage1.WidthLabel = 87;
            this.cmbHMILanguage1.WidthUnit = 25;
            // 
            // txtContrast1
            // 
            this.txtContrast1.AcceptsReturn = false;
            this.txtContrast1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtContrast1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.txtContrast1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.txtContrast1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.txtContrast1.AutoSize = true;
            this.txtContrast1.BackColorControl = System.Drawing.SystemColors.Window;
            this.txtContrast1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.txtContrast1.CaptionLabel = "Contrast";
            this.txtContrast1.CaptionUnit = "";
            this.txtContrast1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
            this.txtContrast1.CycleTimeText = ((short)(0));
            this.txtContrast1.CycleTimeUnit = ((short)(0));
            this.txtContrast1.HideSelection = true;
            this.txtContrast1.LabelTextId = "CONTRAST";
            this.txtContrast1.LeftLabel = 0;
            this.txtContrast1.LeftText = 117;
            this.txtContrast1.LeftUnit = 303;
            this.txtContrast1.Lines = new string[0];
            this.txtContrast1.Location = new System.Drawing.Point(353, 21);
            this.txtContrast1.MaxLength = 32767;
            this.txtContrast1.MaxLimt = "";
            this.txtContrast1.MinLimt = "";
            this.txtContrast1.Multiline = false;
            this.txtContrast1.Name = "txtContrast1";
            this.txtContrast1.ObjectNameDispVal = "";
            this.txtContrast1.ObjectNameText = "Hmi_contrast";
            this.txtContrast1.ObjectNameUnit = "";
            this.txtContrast1.PasswordChar = '\0';
            this.txtContrast1.ReadOnly = false;
            this.txtContrast1.RegisterStatusText = false;
            this.txtContrast1.RegisterStatusUnit = false;
            this.txtContrast1.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txtContrast1.SetIcon = DRAVEVIO.DTM500.Library.ParameterIcon.Mandatory;
            this.txtContrast1.SetPrecision = -1;
            this.txtContrast1.ShowIcon = true;
            this.txtContrast1.Size = new System.Drawing.Size(298, 20);
            this.txtContrast1.SuppressResize = true;
            this.txtContrast1.TabIndex = 2;
            this.txtContrast1.TextAlign = System.Windows.Forms.HorizontalAlignment.Left;
            this.txtContrast1.TextWidth = 180;
            this.txtContrast1.ToolTipIcon = null;
            this.txtContrast1.ToolTipText = "";
            this.txtContrast1.UnitTextId = "";
            this.txtContrast1.UseSystemPasswordChar = false;
            this.txtContrast1.VisibleLabel = true;
            this.txtContrast1.VisibleUnit = false;
            this.txtContrast1.WidthLabel = 87;
            this.txtContrast1.WidthUnit = 32;
            this.txtContrast1.WordWrap = true;
            // 
            // grpOperatorPage11
            // 
            this.grpOperatorPage11.Controls.Add(this.cmbDisplayMode1);
            this.grpOperatorPage11.Controls.Add(this.cmbFirstLine1);
            this.grpOperatorPage11.Controls.Add(this.cmbSencondLine1);
            this.grpOperatorPage11.Controls.Add(this.cmbBarGraph1);
            this.grpOperatorPage11.Location = new System.Drawing.Point(7, 134);
            this.grpOperatorPage11.Name = "grpOperatorPage11";
            this.grpOperatorPage11.Size = new System.Drawing.Size(322, 182);
            this.grpOperatorPage11.TabIndex = 1;
            this.grpOperatorPage11.TabStop = false;
            this.grpOperatorPage11.Text = "Operator Page 1";
            // 
            // cmbDisplayMode1
            // 
            this.cmbDisplayMode1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbDisplayMode1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbDisplayMode1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbDisplayMode1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbDisplayMode1.CaptionLabel = "Display Mode";
            this.cmbDisplayMode1.CaptionUnit = null;
            this.cmbDisplayMode1.ComboWidth = 175;
            this.cmbDisplayMode1.CycleTimeCombo = 0;
            this.cmbDisplayMode1.DataSource = null;
            this.cmbDisplayMode1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbDisplayMode1.DropDownHeight = 106;
            this.cmbDisplayMode1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDisplayMode1.DropDownWidth = 120;
            this.cmbDisplayMode1.Editable = true;
            this.cmbDisplayMode1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbDisplayMode1.FormatInfo = null;
            this.cmbDisplayMode1.FormattingEnabled = true;
            this.cmbDisplayMode1.IntegralHeight = true;
            this.cmbDisplayMode1.ItemHeight = 13;
            this.cmbDisplayMode1.LabelTextId = "DISPLAY_MODE";
            this.cmbDisplayMode1.LeftCombo = 117;
            this.cmbDisplayMode1.LeftLabel = 0;
            this.cmbDisplayMode1.LeftUnit = 298;
            this.cmbDisplayMode1.Location = new System.Drawing.Point(8, 20);
            this.cmbDisplayMode1.MaxDropDownItems = 8;
            this.cmbDisplayMode1.MaxLength = 0;
            this.cmbDisplayMode1.Name = "cmbDisplayMode1";
            this.cmbDisplayMode1.ObjectNameCombo = "Hmi_displayMode_1";
            this.cmbDisplayMode1.ObjectNameUnit = "";
            this.cmbDisplayMode1.RegisterStatusCombo = false;
            this.cmbDisplayMode1.RegisterStatusUnit = false;
            this.cmbDisplayMode1.SelectedIndex = -1;
            this.cmbDisplayMode1.SelectedItem = null;
            this.cmbDisplayMode1.SelectedValue = null;
            this.cmbDisplayMode1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Mandatory;
            this.cmbDisplayMode1.ShowIcon = true;
            this.cmbDisplayMode1.Size = new System.Drawing.Size(293, 21);
            this.cmbDisplayMode1.Sorted = false;
            this.cmbDisplayMode1.SuppressResize = true;
            this.cmbDisplayMode1.TabIndex = 0;
            this.cmbDisplayMode1.ToolTipIcon = null;
            this.cmbDisplayMode1.ToolTipText = "";
            this.cmbDisplayMode1.UnitTextId = "";
            this.cmbDisplayMode1.VisibleLabel = true;
            this.cmbDisplayMode1.VisibleUnit = false;
            this.cmbDisplayMode1.WidthLabel = 87;
            this.cmbDisplayMode1.WidthUnit = 25;
            // 
            // cmbFirstLine1
            // 
            this.cmbFirstLine1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFirstLine1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbFirstLine1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbFirstLine1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbFirstLine1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbFirstLine1.CaptionLabel = "First Line";
            this.cmbFirstLine1.CaptionUnit = null;
            this.cmbFirstLine1.ComboWidth = 174;
            this.cmbFirstLine1.CycleTimeCombo = 0;
            this.cmbFirstLine1.DataSource = null;
            this.cmbFirstLine1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbFirstLine1.DropDownHeight = 106;
            this.cmbFirstLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFirstLine1.DropDownWidth = 120;
            this.cmbFirstLine1.Editable = true;
            this.cmbFirstLine1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbFirstLine1.FormatInfo = null;
            this.cmbFirstLine1.FormattingEnabled = true;
            this.cmbFirstLine1.IntegralHeight = true;
            this.cmbFirstLine1.ItemHeight = 13;
            this.cmbFirstLine1.LabelTextId = "FIRST_LINE";
            this.cmbFirstLine1.LeftCombo = 117;
            this.cmbFirstLine1.LeftLabel = 0;
            this.cmbFirstLine1.LeftUnit = 297;
            this.cmbFirstLine1.Location = new System.Drawing.Point(8, 49);
            this.cmbFirstLine1.MaxDropDownItems = 8;
            this.cmbFirstLine1.MaxLength = 0;
            this.cmbFirstLine1.Name = "cmbFirstLine1";
            this.cmbFirstLine1.ObjectNameCombo = "Hmi_mainOperatorView_1_1";
            this.cmbFirstLine1.ObjectNameUnit = "Unit";
            this.cmbFirstLine1.RegisterStatusCombo = false;
            this.cmbFirstLine1.RegisterStatusUnit = false;
            this.cmbFirstLine1.SelectedIndex = -1;
            this.cmbFirstLine1.SelectedItem = null;
            this.cmbFirstLine1.SelectedValue = null;
            this.cmbFirstLine1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Mandatory;
            this.cmbFirstLine1.ShowIcon = true;
            this.cmbFirstLine1.Size = new System.Drawing.Size(292, 21);
            this.cmbFirstLine1.Sorted = false;
            this.cmbFirstLine1.SuppressResize = true;
            this.cmbFirstLine1.TabIndex = 1;
            this.cmbFirstLine1.ToolTipIcon = null;
            this.cmbFirstLine1.ToolTipText = "";
            this.cmbFirstLine1.UnitTextId = "";
            this.cmbFirstLine1.VisibleLabel = true;
            this.cmbFirstLine1.VisibleUnit = false;
            this.cmbFirstLine1.WidthLabel = 87;
            this.cmbFirstLine1.WidthUnit = 25;
            // 
            // cmbSencondLine1
            // 
            this.cmbSencondLine1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSencondLine1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbSencondLine1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbSencondLine1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbSencondLine1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbSencondLine1.CaptionLabel = "Sencond Line";
            this.cmbSencondLine1.CaptionUnit = null;
            this.cmbSencondLine1.ComboWidth = 175;
            this.cmbSencondLine1.CycleTimeCombo = 0;
            this.cmbSencondLine1.DataSource = null;
            this.cmbSencondLine1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbSencondLine1.DropDownHeight = 106;
            this.cmbSencondLine1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSencondLine1.DropDownWidth = 120;
            this.cmbSencondLine1.Editable = true;
            this.cmbSencondLine1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbSencondLine1.FormatInfo = null;
            this.cmbSencondLine1.FormattingEnabled = true;
            this.cmbSencondLine1.IntegralHeight = true;
            this.cmbSencondLine1.ItemHeight = 13;
            this.cmbSencondLine1.LabelTextId = "SENCOND_LINE";
            this.cmbSencondLine1.LeftCombo = 117;
            this.cmbSencondLine1.LeftLabel = 0;
            this.cmbSencondLine1.LeftUnit = 298;
            this.cmbSencondLine1.Location = new System.Drawing.Point(8, 78);
            this.cmbSencondLine1.MaxDropDownItems = 8;
            this.cmbSencondLine1.MaxLength = 0;
            this.cmbSencondLine1.Name = "cmbSencondLine1";
            this.cmbSencondLine1.ObjectNameCombo = "Hmi_mainOperatorView_1_2";
            this.cmbSencondLine1.ObjectNameUnit = "Unit";
            this.cmbSencondLine1.RegisterStatusCombo = false;
            this.cmbSencondLine1.RegisterStatusUnit = false;
            this.cmbSencondLine1.SelectedIndex = -1;
            this.cmbSencondLine1.SelectedItem = null;
            this.cmbSencondLine1.SelectedValue = null;
            this.cmbSencondLine1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Mandatory;
            this.cmbSencondLine1.ShowIcon = true;
            this.cmbSencondLine1.Size = new System.Drawing.Size(293, 21);
            this.cmbSencondLine1.Sorted = false;
            this.cmbSencondLine1.SuppressResize = true;
            this.cmbSencondLine1.TabIndex = 2;
            this.cmbSencondLine1.ToolTipIcon = null;
            this.cmbSencondLine1.ToolTipText = "";
            this.cmbSencondLine1.UnitTextId = "";
            this.cmbSencondLine1.VisibleLabel = true;
            this.cmbSencondLine1.VisibleUnit = false;
            this.cmbSencondLine1.WidthLabel = 87;
            this.cmbSencondLine1.WidthUnit = 25;
            // 
            // cmbBarGraph1
            // 
            this.cmbBarGraph1.AlignmentLabel = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBarGraph1.AlignmentUnit = System.Drawing.ContentAlignment.MiddleLeft;
            this.cmbBarGraph1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.None;
            this.cmbBarGraph1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.None;
            this.cmbBarGraph1.BackColorControl = System.Drawing.SystemColors.Window;
            this.cmbBarGraph1.CaptionLabel = "Bar Graph";
            this.cmbBarGraph1.CaptionUnit = null;
            this.cmbBarGraph1.ComboWidth = 174;
            this.cmbBarGraph1.CycleTimeCombo = 0;
            this.cmbBarGraph1.DataSource = null;
            this.cmbBarGraph1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.cmbBarGraph1.DropDownHeight = 106;
            this.cmbBarGraph1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBarGraph1.DropDownWidth = 120;
            this.cmbBarGraph1.Editable = true;
            this.cmbBarGraph1.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cmbBarGraph1.FormatInfo = null;
            this.cmbBarGraph1.FormattingEnabled = true;
            this.cmbBarGraph1.IntegralHeight = true;
            this.cmbBarGraph1.ItemHeight = 13;
            this.cmbBarGraph1.LabelTextId = "BAR_GRAPH";
            this.cmbBarGraph1.LeftCombo = 117;
            this.cmbBarGraph1.LeftLabel = 0;
            this.cmbBarGraph1.LeftUnit = 297;
            this.cmbBarGraph1.Location = new System.Drawing.Point(8, 105);
            this.cmbBarGraph1.MaxDropDownItems = 8;
            this.cmbBarGraph1.MaxLength = 0;
            this.cmbBarGraph1.Name = "cmbBarGraph1";
            this.cmbBarGraph1.ObjectNameCombo = "Hmi_mainOperatorView_1_bargraph";
            this.cmbBarGraph1.ObjectNameUnit = "Unit";
            this.cmbBarGraph1.RegisterStatusCombo = false;
            this.cmbBarGraph1.RegisterStatusUnit = false;
            this.cmbBarGraph1.SelectedIndex = -1;
            this.cmbBarGraph1.SelectedItem = null;
            this.cmbBarGraph1.SelectedValue = null;
            this.cmbBarGraph1.SetIcon = DRAVEVIO.DTM500.Library.ComboParameterIcon.Mandatory;
            this.cmbBarGraph1.ShowIcon = true;
            this.cmbBarGraph1.Size = new System.Drawing.Size(292, 21);
            this.cmbBarGraph1.Sorted = false;
            this.cmbBarGraph1.SuppressResize = true;
            this.cmbBarGraph1.TabIndex = 4;
            this.cmbBarGraph1.ToolTipIcon = null;
            this.cmbBarGraph1.ToolTipText = "";
            this.cmbBarGraph1.UnitTextId = "";
            this.cmbBarGraph1.VisibleLabel = true;
            this.cmbBarGraph1.VisibleUnit = false;
            this.cmbBarGraph1.WidthLabel = 87;
            this.cmbBarGraph1.WidthUnit = 25;
            // 
            // DisplaySetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.grpDisplayCustomize1);
            this.Controls.Add(this.grpOperatorPage11);
            this.Name = "DisplaySetting";
            this.Size = new System.Drawing.Size(724, 519);
            this.Tag = "Display Setting";
            this.grpDisplayCustomize1.ResumeLayout(false);
            this.grpDisplayCustomize1.PerformLayout();
            this.grpOperatorPage11.ResumeLayout(false);
            this.ResumeLayout(false);

		}
	}
}
