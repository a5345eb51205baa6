namespace FSx400DTM
{
    #region NameSpaces

    using System;
    using System.Drawing;
    using System.Windows.Forms;

    #endregion NameSpaces

    /// <summary>
    /// The overview page of Parameterize: one link per page of the navigation tree after itself,
    /// and one to print the parameters.
    /// </summary>
    public class Overview : UserControl
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="Overview"/> class
        /// </summary>
        public Overview()
        {
            string[] pageIds = new string[DTMHelper.ParameterizePages.Length];
            Array.Copy(DTMHelper.ParameterizePages, 1, pageIds, 0, pageIds.Length - 1);
            pageIds[pageIds.Length - 1] = "Print";
            for (int i = 0; i < pageIds.Length; i++)
            {
                LinkLabel link = new LinkLabel
                {
                    Name = "lnk" + i,
                    Text = pageIds[i],
                    Tag = pageIds[i],
                    AutoSize = true,
                    UseMnemonic = false,
                    Location = new Point(16, 16 + i * 26)
                };
                link.LinkClicked += LinkClicked;
                Controls.Add(link);
            }
        }

        #endregion Constructor

        #region Events

        /// <summary>
        /// Raised with the page id of the link picked, or "Print".
        /// </summary>
        public event EventHandler<OverviewEventArgs> OverViewUIClicked;

        #endregion Events

        #region Methods

        /// <summary>
        /// Raises OverViewUIClicked with the link's page id.
        /// </summary>
        private void LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            EventHandler<OverviewEventArgs> handler = OverViewUIClicked;
            if (handler != null)
                handler(this, new OverviewEventArgs((string)((Control)sender).Tag));
        }

        #endregion Methods
    }
}
