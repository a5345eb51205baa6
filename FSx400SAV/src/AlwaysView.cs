using System;
using System.Windows.Forms;
using System.Globalization;
using DRAVEVIO.DTM500.Library;
using System.Runtime.InteropServices;

namespace FSx400SAV
{
    /// <summary>
    /// public delegate to declare culture change event.
    /// </summary>
    public delegate void CultureChanged();
    ///  <summary>
    ///This interface provides the mechanism to provide the interface object 
    ///available through always view. 
    ///<p>It provides the method and properties available through framework</p>
    ///  </summary>
    [ComVisible(false)]
    public interface IAlwaysView
    {
        /// <summary>
        /// Used to ShowResponseCode in General
        /// </summary>
        bool ShowResponseCode
        {
            // Set or read by the host to control whether response codes are shown.
            get;
            set;
        }

        /// <summary>
        /// The response code reader object responsible for reading the device specific response code file.
        /// </summary>
        ResponseCodesReader ResCodeReader
        {
            // May be an instance that returns only empty descriptions when the response file is
            // missing.
            get;
        }
        /// <summary>
        /// Returns the country code of the current culture that is selected using the always view.
        /// </summary>
        int GetCountryCode
        {
            get;
        }

        /// <summary>
        /// This property is used to give the connection Status,
        /// true - if it is connected
        /// false - if it is not connected
        /// </summary>
        bool IsConnected
        {
            // When false, RecordMgr finishes records without evaluating their responses.
            get;
        }
        /// <summary>
        /// This property is used to bring down user level.
        /// </summary>
        bool CommunicationActive
        {
            // RecordMgr clears this flag when it aborts a sequence.
            get;
            set;
        }
        /// <summary>
        /// This property is used to give the User Level.
        /// </summary>
        SV4USER UserLevel
        {
            get;
        }

        /// <summary>
        /// This property is used to get FDT Lock status.
        /// </summary>
        bool GetFDTLockStatus
        {
            get;
        }

        #region History_Read
        /// <summary>
        /// To advertise the History Read event.
        /// </summary>
        event EventHandler<CustomEventArgs> HistoryReadCompleted;

        /// <summary>
        /// To advertise the Event History Read event.
        /// </summary>
        event EventHandler<CustomEventArgs> EventHistoryReadCompleted;  
        #endregion
      
        /// <summary>
        /// To get current frame culture.
        /// </summary>
        CultureInfo CurrentFrameCulture { get; }
        /// <summary>
        /// RecordMgr sets this to true when an abort ends an active transfer.
        /// </summary>
        bool ParameterizeDownloadFinish
        {
            get;
            set;
        }
        IAppletItemManager GetIAppletItemManager
        {
            get;
        }
        event EventHandler<CultureArgsEventArgs> OnCultureChanged;
        event EventHandler<AbortSeqEventArgs> OnAbortSequence;
      
        /// <summary>
        /// Raised when the FDT lock status changes; GetFDTLockStatus holds the current value.
        /// </summary>
        event EventHandler<CustomEventArgs> FDTLockStatus;
        event EventHandler<CustomEventArgs> UserLevelUpdate;
      
        DTGMenu GetMenu(string menuIdentifier);
        object LoadResIcon(string resourceId);
        object LoadResImage(string resourceId);
        /// <summary>
        /// Used by RecordMgr and ResponseCodesReader to turn resource names into localized text.
        /// </summary>
        string LoadResString(string resourceName);
        bool IsCommunicationSet();
        /// <summary>
        /// force is passed through to the host unchanged; the returned code reports the result of
        /// starting the sequence.
        /// </summary>
        GeneralCodes StartSequence(string sequenceName, bool force);
        event EventHandler<EventArgs> OnDoReload;
        event EventHandler<EventArgs> OnAutoZeroComplete;
        event EventHandler<CustomEventArgs> OnServiceModeEnabled;
        event EventHandler<CustomEventArgs> OnInternalRTDEnabled;
        /// <summary>
        /// Carries the name of the object whose values were updated after the unit change.
        /// </summary>
        event EventHandler<UnitsChangeEventArgs> OnValuesUpdatedAfterUnitIsChanged;
        event EventHandler<CustomEventArgs> OnOperatingModeChanged;
        event EventHandler<CustomEventArgs> OnToolTipsChanged;
    }
    #region MenuStatusMasks
    /// <summary>
    /// Enum to specify Menu State
    /// </summary>
    enum MenuStatusMasks
    {
        /// <summary>
        /// The values are single bits so that they can be combined in one status mask, e.g. visible
        /// and checked gives 0x05.
        /// </summary>
        Is_visible = 0x01,
        Is_active = 0x02,
        Is_checked = 0x04
    } 
    #endregion
}
