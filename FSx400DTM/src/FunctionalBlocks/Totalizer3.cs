#pragma warning disable 1591

namespace FSx400DTM.Src.FunctionalBlocks
{
    using System.Windows.Forms;

    /// <summary>
    /// Class to display the FF BLOCK 3 information
    /// </summary>
    public partial class Totalizer3 : UserControl
    {   
        /// <summary>
        /// Initializes a new instance of the Totalizer3 class.
        /// </summary>
        public Totalizer3()
        {
            // Creates and adds every field bound to the TOT_*3 parameters; without it the page
            // stays empty.
            this.InitializeComponent();
        }
    }
}
