using System.Globalization;
using System.Windows.Forms;
using DRAVEVIO.DTM500.Library;

namespace FSx400DTM.Src.FunctionalBlocks
{
    /// <summary>
    /// Page of an analog input block; the view's item handler binds its fields to the items of the
    /// block chosen.
    /// </summary>
    public partial class AnalogInput1 : UserControl, IView
    {
        #region Fields

        private FSx400SAV.IAlwaysView _alwaysView;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the AnalogInput1 class (block 1).
        /// </summary>
        public AnalogInput1()
        {
            InitializeComponent();
        }

        #endregion

        #region Properties

        /// <summary>
        /// The always view of the DTM.
        /// </summary>
        public FSx400SAV.IAlwaysView AlwaysView
        {
            set { _alwaysView = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Shows the analog input block of a number (1, 2, ...): the caption and the items the
        /// fields are bound to. Takes effect for the binding made after it.
        /// </summary>
        /// <param name="block">Number of the block</param>
        public void AnalogInputSelectionChanged(uint block)
        {
            string number = block.ToString(CultureInfo.InvariantCulture);
            grpAnalogInputBlock.Text = "Analog Input Block " + number;
            txtTag.ObjectNameText = "AI_TAG" + number;
            cboChannel.ObjectNameCombo = "AI_CHANNEL" + number;
            txtValue.ObjectNameText = "AI_VALUE" + number;
            txtValue.ObjectNameUnit = "AI_UNIT" + number;
        }

        #endregion

        #region IView Members

        /// <summary>
        /// Destroys the page.
        /// </summary>
        public ViewResult Destroy()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Hides the page.
        /// </summary>
        public ViewResult Hide()
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The page observes no items of its own.
        /// </summary>
        public ViewResult NotifyChanged(int lAppletItemHandle, bool bShadowValue, int lStateInfo, int lUserlong)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// The page registers no items of its own: the view's item handler binds its fields.
        /// </summary>
        public ViewResult SetAppletItemManagRef(int lViewHandle, IAppletItemManager clsAppletItemManager)
        {
            return ViewResult.OK;
        }

        /// <summary>
        /// Shows the page.
        /// </summary>
        public ViewResult Show()
        {
            return ViewResult.OK;
        }

        #endregion
    }
}
