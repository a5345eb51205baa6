using System;

namespace FSx400DTM
{
    /// <summary>
    /// Arguments of a click on the overview: the page chosen, or "Print".
    /// </summary>
    public class OverviewEventArgs : EventArgs
    {
        #region Constructor

        /// <summary>
        /// Makes the arguments for the page or action chosen.
        /// </summary>
        /// <param name="gui">Resource id of the page, or "Print"</param>
        public OverviewEventArgs(string gui)
        {
            GUI = gui;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Resource id of the page chosen, or "Print".
        /// </summary>
        public string GUI { get; private set; }

        #endregion
    }
}
