using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Globalization;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
    /// <summary>
    /// This class is concerned with record and record related operation
    /// whenever any record changes its state which is identified by this class
    /// and performs required operations
    /// </summary>
    public class RecordMgr
    {
         #region Member Variables

        private readonly IAlwaysView _objAlwaysView;
        private readonly IDlg _objDlg;  
        private readonly DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;//Object of DTGDebugger Class
        /* Resource Variables*/
        private readonly DTGRecordManager _recMgr; 
        private readonly DTGSequenceManager _sequenceManager;
        private int _intRetryCount = 0;
        private string _strBufferOverflow;//Buffer Overflow error message
        private string _strCheckSumErr; //Check sum error message
        private string _strCommand;//File not found/command not supported error message
        private string _strCommunicationErr;//Communication error message
        private string _strErrorNotIdentified; //Erro not identified message
        private string _strFramingErr;//Framing error
        private string _strOverrunErr;//Over run error
        private string _strParityErr;//Parity error
        private string _strReserved;//Reserved message
        private string _strResponseCode; //Response code Error message
        private string _strResponseMessage;  //Response message
        private string _strUndefined; //undefined message
        #endregion 

        /// <summary>
        /// Raised to request aborting the running sequence
        /// </summary>
        public event EventHandler<AbortSeqEventArgs> OnAbortSequence;

        /// <summary>
        /// Raises the OnAbortSequence event
        /// </summary>
        /// <param name="e">Abort sequence arguments</param>
        protected virtual void OnOnAbortSequence(AbortSeqEventArgs e)
        {
            // The handler is copied to a local first so that a subscriber detaching on another
            // thread between the null check and the call cannot leave a null delegate to be
            // invoked.
            EventHandler<AbortSeqEventArgs> handler = OnAbortSequence;
            if (handler != null)
                handler(this, e);
        }

        /// <summary>
        /// Constructor of RecordMgr class
        /// </summary>
        /// <param name="recordManager">initialize Record Manager</param>
        /// <param name="objectAlwaysView">initialize framework interface</param>
        public RecordMgr(DTGRecordManager recordManager, DTGSequenceManager sequenceManager, IAlwaysView objectAlwaysView, IAppletItemManager appletManager)
        {
            // The dialog helper is a shared instance, so assigning the applet manager here
            // replaces whatever manager an earlier RecordMgr gave it.
            _objDlg = Dlg.GetInstance;
            _recMgr = recordManager;
            _sequenceManager = sequenceManager;
            _objAlwaysView = objectAlwaysView;
            _objDlg.AppletItemMngRef = appletManager;
        }
        #region Register And UnRegister Event
        /// <summary>
        /// Method to register as an observer for records events
        /// </summary>
        public void Register()
        {
            ///Load all response messages from resource file
            LoadResourceStrings();
            ///Register all setup in record manager
            RegisterRecordEvents();
        }

        /// <summary>
        /// Method to unregister as an observer for records events
        /// </summary>
        public void UnRegister()
        {
            _recMgr.UnRegisterAllRecords();
        }
        #endregion 

        #region Record Event Register And Event
        /// <summary>
        /// Method to listen for changes in registered records
        /// </summary>
        private void RegisterRecordEvents()
        {
            // A null list is treated as "nothing registered": it is logged and no handlers are
            // attached. An empty list simply attaches nothing.
            List<DTGRecord> records = _recMgr.FetchAllRegisteredRecords();
            if (records == null)
            {
                _objDebugger.DTGDebugMessage("RecordManager", Severity.SEV_MAINT, "No Record is Registered");
                return;
            }
            foreach (DTGRecord record in records)
            {
                // Register subscribes again on every call and nothing shown detaches these
                // handlers, so calling Register twice makes each state change be handled twice.
                record.RecordStateChanged += record_OnRecordStateChanged;
            }
        }

        /// <summary>
        /// Method to handle changes in record state
        /// </summary>
        /// <param name="sender">Current record</param>
        /// <param name="e">Event Id</param>
        void record_OnRecordStateChanged(object sender, RecordStateEventArgs e)
        {
            // Events from any sender that is not a DTGRecord are ignored.
            DTGRecord currentRecord = sender as DTGRecord;
            if (currentRecord == null)
                return;
            // Without a connection no response code is evaluated and the record is finished
            // straight away, so a sequence does not wait on a reply that cannot come.
            if (_objAlwaysView.IsConnected == true)
                HandleResponseHART(currentRecord, currentRecord.FetchRecordState());
            else
                currentRecord.DoAction(RecordState.RECORD_STATE_FINISHED);
        }

        /// <summary>
        /// This method is to abort the running sequence
        /// </summary>
        /// <param name="responseCode"></param> 
        /// <param name="recordName"></param>
        private void AbortSequenceForRecord(int responseCode,string recordName)
        {
            _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.SEV_MAINT, "Inside AbortSequenceForRecord ");
            // Communication is marked inactive and the download is flagged finished before the
            // sequence is aborted, so listeners of those flags see the end of the transfer.
            if (VT5Helper.AlwaysView.CommunicationActive)
            {
                VT5Helper.AlwaysView.CommunicationActive = false;
                _objAlwaysView.ParameterizeDownloadFinish = true;
            }
            string currentSeqName = VT5Helper.CurrentSequenceName;
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Sequnce Name Manager:", Severity.SEV_MAINT, currentSeqName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Record Name :", Severity.SEV_MAINT, recordName);
            _objDebugger.DTGDebugMessage("From Rec Mnager:AbortSequence Responce Code :", Severity.SEV_MAINT, responseCode.ToString(CultureInfo.InvariantCulture));
            // With no current sequence name nothing is aborted; only the flags above and the log
            // lines take effect.
            if (!string.IsNullOrEmpty(currentSeqName))
            {
                DTGSequence seqDevice = _sequenceManager.GetSequenceByIdentifier(currentSeqName);
                if (seqDevice != null)
                    seqDevice.DOAction(Sequence.SEQUENCE_ACTION_ABORT);
                // This line is logged even when no sequence matches the name.
                _objDebugger.DTGDebugMessage("AbortSequence Record Manager", Severity.SEV_MAINT, " Sequcen Aborted");
            }
        }       
        #endregion 

        #region Response Handler
        
        /// <summary>
        /// Method to handle HART response code and message
        /// </summary>
        /// <param name="currentRecord">current record</param>
        /// <param name="state">record state</param>
        private void HandleResponseHART(DTGRecord currentRecord, RecordState state)
        {
            bool bResponseReceived;
            RecordState rState;
            bool bWarning;
            int intRetryCount =0;
            //Get message and TERMINATE or RETRY RECORD
            string message = ResponseHART(currentRecord, state, out bResponseReceived, _objAlwaysView.ResCodeReader, out rState, out bWarning);
           _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.SEV_MAINT, "HandleResponseHART-" + message);
            if (bResponseReceived != true)
            {
                if (intRetryCount!=255)
                {
                    currentRecord.DoAction(RecordState.RECORD_STATE_FINISHED);
                    _objDebugger.DTGDebugMessage("HandleResponseHART", Severity.SEV_MAINT, "bCheck state: -" + false + ":" + intRetryCount);
                }
                else
                {
                    _objDebugger.DTGDebugMessage("HandleResponseHART Method ", Severity.SEV_MAINT, "bCheck state: -" + false + ":" + intRetryCount);
                    AbortSequenceForRecord(intRetryCount,currentRecord.Identifier);
                    currentRecord.DoAction(rState);                    
                }
            }
            else if (!string.IsNullOrEmpty(message))
            {
                // Abort, Retry and Ignore are offered. OK is also treated as Abort below in case
                // the dialog returns OK.
                const MessageBoxButtons buttonSet = MessageBoxButtons.AbortRetryIgnore;
                DialogResult answer = _objDlg.DTGMessageBox(message, buttonSet, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, 0, "DRAVEVIO Template DTM", "", 0);
                if (answer == DialogResult.Abort || answer == DialogResult.OK)
                {
                    // The sequence name is read before AbortSequenceForRecord runs, so the
                    // follow-up upload below is chosen from the sequence that was actually
                    // stopped. With no current sequence name no upload follows.
                    string curSeqName =VT5Helper.CurrentSequenceName ?? string.Empty;
                    _objDebugger.DTGDebugMessage("HandleResponseHART Method ", Severity.SEV_MAINT, " Inside if (!string.IsNullOrEmpty(message)):" + curSeqName);
                    AbortSequenceForRecord(intRetryCount, currentRecord.Identifier);
                    currentRecord.DoAction(rState);
                    // After an aborted download, the matching upload sequence is started to read
                    // back the device state. Names compare case-insensitively, e.g. "DOWNLOAD"
                    // matches "Download".
                    if (curSeqName.Equals("Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqDevice = _sequenceManager.GetSequenceByIdentifier("UPLOAD");
                        if (seqDevice != null)
                            seqDevice.Start();
                    }
                    else if (curSeqName.Equals("EasySetUp_Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqDevice = _sequenceManager.GetSequenceByIdentifier("EasySetup_Upload");
                        if (seqDevice != null)
                            seqDevice.Start();
                    }
                    else if (curSeqName.Equals("Identify_Download", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqDevice = _sequenceManager.GetSequenceByIdentifier("Identify_Upload");
                        if (seqDevice != null)
                            seqDevice.Start();
                    }
                    else if (curSeqName.Equals("Parameterize_DownLoad", StringComparison.InvariantCultureIgnoreCase))
                    {
                        DTGSequence seqDevice = _sequenceManager.GetSequenceByIdentifier("Parameterize_Upload");
                        if (seqDevice != null)
                            seqDevice.Start();
                    }

                }
                else if (answer == DialogResult.Ignore)
                    currentRecord.DoAction(RecordState.RECORD_STATE_FINISHED);
                else if (answer == DialogResult.Retry) //Retry option
                    currentRecord.DoAction(RecordState.RECORD_STATE_RETRY);
            }
            else if (rState == RecordState.RECORD_STATE_FINISHED)
                currentRecord.DoAction(RecordState.RECORD_STATE_FINISHED);
            else if (rState == RecordState.RECORD_STATE_RETRY)
                currentRecord.DoAction(RecordState.RECORD_STATE_RETRY);
        }

        /// <summary>
        /// Method to handle response code and message from device.
        /// </summary>
        /// <param name="currentRecord">Record in progress</param>
        /// <param name="state">Record state</param>
        /// <param name="bResponseReceived">Value to specifiy if a response was received for the record</param>
        /// <param name="resCodeReader">To identify the device specific response code messages</param>
        /// <param name="rState">Recordstate sent to transaction function</param>
        /// <param name="bWarning">Set for warning response codes</param>
        /// <returns>Response message string</returns>
        private string ResponseHART(DTGRecord currentRecord, RecordState state, out bool bResponseReceived, ResponseCodesReader resCodeReader, out RecordState rState, out bool bWarning)
        {
            int command, respCode;
            string finalMessage=  string.Empty;

            /* Initialize */
            rState = RecordState.RECORD_STATE_FINISHED;
            // Defaults mean "no reply": the caller finishes the record without showing anything.
            bResponseReceived = false;
            bWarning = false;
            if ((state == RecordState.RECORD_STATE_RECEIVED) || (state == RecordState.RECORD_STATE_TIMEOUT))
            {
                // A timeout is handled like a received reply, so its response code is evaluated
                // too.
                bResponseReceived = true;
                // The array is read as command at index 0 and response code at index 1; it must
                // hold at least two entries.
                int[] codes = currentRecord.GetRecordResponseCode();
                command = codes[0];
                respCode = codes[1];
                // Codes below 128 are device or command specific. Codes of 128 and above carry
                // communication error flags.
                if (respCode < Constants.RESPONSE_COMM_ERROR)  //For device specific
                {
                    finalMessage = CheckDeviceSpecificResponse(currentRecord, out rState, respCode, command, resCodeReader, out bWarning);
                }
                else/* Handle Communication response codes */
                {
                    finalMessage = _strResponseCode + respCode + "\n"
                                + _strCommand + command + "\n"
                                + _strCommunicationErr + "," + _strResponseMessage;

                    switch (respCode & 0x7F)
                    {
                        case Constants.RESPONSE_NULL:
                            finalMessage += _strErrorNotIdentified;
                            rState = RecordState.RECORD_STATE_FINISHED;
                            break;
                        case Constants.RESPONSE_UNDEFINED:
                            finalMessage += _strUndefined;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_RXBUFFEROVERFLOW:
                            finalMessage += _strBufferOverflow;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_RESERVED:
                            finalMessage += _strReserved;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_CHECKSUMERROR:
                            finalMessage += _strCheckSumErr;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_FRAMINGERROR:
                            finalMessage += _strFramingErr;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_OVERRUNERROR:
                            finalMessage += _strOverrunErr;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        case Constants.RESPONSE_PARITYERROR:
                            finalMessage += _strParityErr;
                            rState = RecordState.RECORD_STATE_TERMINATE;
                            break;
                        default:
                            finalMessage = String.Empty;
                            rState = RecordState.RECORD_STATE_FINISHED;
                            break;
                    }
                } /* End else */

                // For commands 1, 2, 3, 11 to 16 and 48, code 80 is not an error: the message is
                // cleared and the record finishes, whichever branch ran above.
                if ((command == 1 && respCode == 80) || (command == 2 && respCode == 80) ||
                    (command == 3 && respCode == 80) || (command == 11 && respCode == 80) ||
                    (command == 12 && respCode == 80) || (command == 13 && respCode == 80) ||
                    (command == 14 && respCode == 80) || (command == 15 && respCode == 80) ||
                    (command == 16 && respCode == 80) || (command == 48 && respCode == 80))
                {
                    finalMessage = String.Empty;
                    rState = RecordState.RECORD_STATE_FINISHED;
                }
            }
            return finalMessage;
        }

        /// <summary>
        /// This function prepares the message and record state according to the device specific response code
        /// </summary>
        /// <param name="rState">Record state</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="intCommand">Command</param>
        /// <param name="resCodeReader">To identify device specific response code</param>
        /// <returns>Response Mesage</returns>
        private string CheckDeviceSpecificResponse(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader, out bool bWarning)
        {
            string finalMessage;
            bWarning = false;
            // For commands 1, 2, 3, 11 to 16 and 48, code 80 is not an error: it takes no retry,
            // and the record is finished at the end.
            bool blnNoErrorCode80 = (intCommand == 1 && intRespCode == 80) || (intCommand == 2 && intRespCode == 80) ||
                (intCommand == 3 && intRespCode == 80) || (intCommand == 11 && intRespCode == 80) ||
                (intCommand == 12 && intRespCode == 80) || (intCommand == 13 && intRespCode == 80) ||
                (intCommand == 14 && intRespCode == 80) || (intCommand == 15 && intRespCode == 80) ||
                (intCommand == 16 && intRespCode == 80) || (intCommand == 48 && intRespCode == 80);
            // The helpers called below may already have passed the state to the record with
            // DoAction, so the caller must not assume the record is still waiting.
            switch (intRespCode)
            {
                // Success finishes the record at once, clears the retry count and returns no
                // message, so no dialog is shown.
                case Constants.RESPONSE_OK: /* Success */
                    _intRetryCount = 0;
                    rState = RecordState.RECORD_STATE_FINISHED;
                    currentRecord.DoAction(rState);
                    return string.Empty;
                case 2:
                case 3:
                case 4:
                case 5:
                case 7:
                case 8:
                case 13:
                case 18:
                case 29:
                    // These codes are flagged as warnings via bWarning and terminate the
                    // record after the user sees the message.
                    bWarning = true;
                    finalMessage = _strResponseCode + intRespCode + "\n"
                                   + _strCommand + intCommand + "\n"
                                   + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.RECORD_STATE_TERMINATE;
                    break;
                //Important responses need to notify the user and Abort the sequence.
                case 9:
                case 10:
                case 11:
                case 12:
                case 14:
                    finalMessage = _strResponseCode + intRespCode + "\n"
                                   + _strCommand + intCommand + "\n"
                                   + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
                    rState = RecordState.RECORD_STATE_TERMINATE;
                    break;
                case Constants.RESPONSE_ACCESSRESTRICTED: /* Access restricted */
                    finalMessage = ResponsePrepareAccessResstricted(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
                case Constants.RESPONSE_DEVICEBUSY: /* Device busy */
                    // Device busy never shows a message; it is retried silently until the shared
                    // retry limit is reached.
                    finalMessage = string.Empty;
                    ResponseDeviceBusy(currentRecord, intRespCode, out rState);
                    break;
                default:
                    rState = RecordState.RECORD_STATE_FINISHED;
                    finalMessage = blnNoErrorCode80 ? string.Empty : DefaultResposePrepare(currentRecord, out rState, intRespCode, intCommand, resCodeReader);
                    break;
            }
            // Code 8 is accepted as done for command 2 in every case, and for commands 1 and 3
            // only when the description text contains "Update Failure". This depends on the
            // localized description that GetDescription returns.
            if ((intCommand == 3 && intRespCode == 8 && finalMessage.Contains("Update Failure"))
                || (intCommand == 1 && intRespCode == 8 && finalMessage.Contains("Update Failure"))
                || (intCommand == 2 && intRespCode == 8))
            {
                rState = RecordState.RECORD_STATE_FINISHED;
                currentRecord.DoAction(rState);
                finalMessage = string.Empty;
            }

            // This repeats the code 80 check in ResponseHART so that DoAction(FINISHED) is also
            // called on the record here.
            if (blnNoErrorCode80)
            {
                rState = RecordState.RECORD_STATE_FINISHED;
                currentRecord.DoAction(rState);
                finalMessage = string.Empty;
            }

            /*Device specific response*/
            return finalMessage;
        }

        /// <summary>
        /// To handle the record when device is busy
        /// </summary>
        /// <param name="currentRecord">Current record</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="rState">Record State</param>
        private void ResponseDeviceBusy(DTGRecord currentRecord, int intRespCode, out RecordState rState)
        {
            // _intRetryCount is one counter shared by busy, access-restricted and default
            // responses of all records, and it is reset when it goes past 3 or a record succeeds.
            // So three retries are allowed and the fourth failure in a row terminates the record.
            _intRetryCount++;
            if (_intRetryCount <= 3)
            {
                rState = RecordState.RECORD_STATE_RETRY;
            }
            else
            {
                _intRetryCount = 0;
                rState = RecordState.RECORD_STATE_TERMINATE;
                _objDebugger.DTGDebugMessage("ResponseDeviceBusy Method ", Severity.SEV_MAINT, " Inside Device Busy:" + currentRecord.Identifier);
                // The response code is passed as the first argument, but AbortSequenceForRecord
                // only logs it.
                AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                currentRecord.DoAction(rState);
            }
        }

        /// <summary>
        /// to prepare the message when excess access is restricted
        /// </summary>
        /// <param name="currentRecord">current record</param>
        /// <param name="rState">Record State</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="intCommand">Command</param>
        /// <param name="resCodeReader">To identify DTM specific response code</param>
        /// <returns>Response message</returns>
        private string ResponsePrepareAccessResstricted(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string finalMessage;
            finalMessage = _strResponseCode + intRespCode + "\n"
                                + _strCommand + intCommand + "\n"
                                + _strResponseMessage + resCodeReader.GetDescription(intCommand, intRespCode);
            // This uses the same shared counter as ResponseDeviceBusy, so busy and
            // access-restricted replies together use up the same three retries.
            _intRetryCount++;
                // While retrying, the message is still returned, so the caller shows the dialog on
                // every attempt.
                if (_intRetryCount <= 3)
                {
                    rState = RecordState.RECORD_STATE_RETRY;
                }

                else
                {
                    _intRetryCount = 0;
                    rState = RecordState.RECORD_STATE_TERMINATE;
                    _objDebugger.DTGDebugMessage("ResponsePrepareAccessResstricted Method ", Severity.SEV_MAINT,
                                                 " Inside ResponsePrepareAccessResstricted:" + currentRecord.Identifier);
                    AbortSequenceForRecord(intRespCode, currentRecord.Identifier);
                    currentRecord.DoAction(rState);
                }
            return finalMessage;
        }

        /// <summary>
        /// To prepare the default retry reponse message
        /// </summary>
        /// <param name="currentRecord">Current record</param>
        /// <param name="rState">Record state</param>
        /// <param name="intRespCode">Response code</param>
        /// <param name="intCommand">Command</param>
        /// <param name="resCodeReader">To indentify the device specific response code</param>
        /// <returns>Response message</returns>
        private string DefaultResposePrepare(DTGRecord currentRecord, out RecordState rState, int intRespCode, int intCommand, ResponseCodesReader resCodeReader)
        {
            string sFinalMessage = _strResponseCode + intRespCode + "\n"
                                + _strCommand + intCommand + "\n"
                                + _strResponseMessage +
                                resCodeReader.GetDescription(intCommand, intRespCode);

            // The values are formatted with the frame culture, so the log follows the user's
            // language settings.
            _objDebugger.DTGDebugMessage("Record Manager", Severity.SEV_MAINT, "Command:" + intCommand.ToString(VT5Helper.AlwaysView.CurrentFrameCulture)
                + " Response code:" + intRespCode.ToString(VT5Helper.AlwaysView.CurrentFrameCulture)
                + " Record:" + currentRecord.Identifier);

                // Any code not handled by a specific case is retried up to three times through the
                // shared counter, then the sequence is aborted.
                _intRetryCount++;
                if (_intRetryCount <= 3)
                {
                    rState = RecordState.RECORD_STATE_RETRY;
                }

                else
                {
                    _intRetryCount = 0;
                    rState = RecordState.RECORD_STATE_TERMINATE;
                    _objDebugger.DTGDebugMessage("DefaultResposePrepare Method ", Severity.SEV_MAINT, " Inside DefaultResposePrepare:" + currentRecord.Identifier);
                    
                    AbortSequenceForRecord(intRespCode,currentRecord.Identifier);
                    currentRecord.DoAction(rState);
                }
            return sFinalMessage;
        }
        #endregion

        #region Load Strings
        /// <summary>
        /// Method to load resource strings from resource server
        /// </summary>
        private void LoadResourceStrings()
        {
            // Without an AlwaysView the message strings stay null; string concatenation treats
            // null as empty, so the messages then hold only the numbers.
            if (VT5Helper.AlwaysView != null)
            {
                _strResponseCode = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CODE");
                _strResponseMessage = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_MESSAGE");
                _strCommand = VT5Helper.AlwaysView.LoadResString("RECMGR_COMMAND");
                _strErrorNotIdentified = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_ERRORNOTIDENTIFIED");
                _strUndefined = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_UNDEFINED");
                _strBufferOverflow = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_BUFFEROVERFLOW");
                _strReserved = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_RESERVED");
                _strCheckSumErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_CHECKSUMERR");
                _strOverrunErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_OVERRUNERR");
                _strParityErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_PARITYERR");
                _strFramingErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_FRAMINGERR");
                _strCommunicationErr = VT5Helper.AlwaysView.LoadResString("RECMGR_RESPONSE_COMMERR");
            }
        }
        #endregion 
    }
}
