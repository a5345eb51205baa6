// Stand-in for the enumerations of the maker's DTM framework (DRAVEVIO.DTM500.Library).
// The project's files spell the same meaning differently from file to file; each enum carries
// every spelling they use, one meaning under one value.
using System;

namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Result codes of the framework's calls.</summary>
    public enum GeneralCodes
    {
        SUCCESS = 0, Success = 0, OK = 0, Ok = 0, SV_OK = 0, DTG_SUCCESS = 0, NO_ERROR = 0,
        ERROR = 1,
        DTG_E_NOT_SUPPORTED = 2,
        DTG_E_INVALID_HANDLE = 3,
        DTG_E_INVALID_VALUE = 4,
        DTG_E_NOT_CONNECTED = 5
    }

    /// <summary>The success code under the name some views compare with.</summary>
    public static class DR_MNG
    {
        /// <summary>Success of a framework call.</summary>
        public const GeneralCodes SUCCESS = GeneralCodes.SUCCESS;
    }

    /// <summary>Result codes of the IView members.</summary>
    public enum ViewResult
    {
        OK = 0, Ok = 0, Success = 0, SUCCESS = 0, SV_OK = 0, VIEW_OK = 0, RES_SUCCESS = 0,
        VIEW_ERROR = 1, Error = 1, FAIL = 1,
        AppplethandleNotValid = 2,
        AccessError = 3,
        INVALID_ARG = 4
    }

    /// <summary>Data types of applet items.</summary>
    public enum DataTypeId
    {
        UInt32 = 0, UInt = 0, UNSIGNED32 = 0, DeUnsignedInt32 = 0, SVD_TYPE_C_UINT32 = 0, iv_IntCode = 0, IntegerType = 0,
        INTEGER = 0, DATTYPE_INTEGER = 0, Int32 = 0, ENUM = 0, BITENUMERATED = 0,
        UInt16 = 1, Uint16 = 1, dtUint16 = 1, DtUInt8 = 1,
        Float = 2, FLOAT = 2, Float32 = 2, Real = 2, dtFloat = 2, SVD_TYPE_FLOAT = 2,
        Boolean = 3, Bool = 3, BooleanT = 3, BooleanType = 3, DeBool = 3, iv_BoolCode = 3, TYPEID_BOOLEAN = 3,
        String = 4, FixString = 4, DtFixString = 4, OCTETSTRING = 4, Binary = 4,
        ObjectLimits = 5, TYPEID_DS = 6
    }

    /// <summary>Kinds of applet items.</summary>
    public enum DTGSVItemType
    {
        SVDD = 0, SVD = 0, DDObject = 0, Parameter = 0, PARAMETER = 0, STANDARD = 0, Value = 0, DMITEM = 0,
        SVAT_ITEM = 0, Measured = 0, Measurement = 0, READONLY = 0,
        Private = 1, ItemPrivate = 1, ScratchPad = 1, C3SE_SYSTEM = 1,
        ItemSession = 2,
        DT_SIMPLE_SEQUENCE = 3,
        DT_SEQUENCE = 4,
        Invoke = 5,
        Configuration = 6
    }

    /// <summary>Severity of a trace message.</summary>
    public enum Severity
    {
        Debug = 0, SEV_MAINT = 0, TRACE_INFORMATION = 0, Information = 0, Creation = 0, CallParameters = 0,
        Warning = 1,
        ERROR = 2, Error = 2, SEVERITY_ERROR = 2, ERROR3 = 2, Exception = 2
    }

    /// <summary>Severity of an error message box.</summary>
    public enum SeverityLevel
    {
        Information = 0, INFO = 0, Normal = 0,
        Error = 1, ERROR = 1, ERROR3 = 1, TRACE_ERROR = 1, High = 1,
        FATAL = 2, Critical = 2, Unrecoverable = 2, Abort = 2
    }

    /// <summary>State of the data in the controls of a view.</summary>
    public enum DataState
    {
        Unchanged = 0, NOTMODIFIED = 0, UNMODIFIED = 0,
        Dirty = 1, Modified = 1, MODIFIED = 1, ValueModified = 1,
        ValidationError = 2, Invalid = 2, INVALID = 2, DATAINVALID = 2, ValueInvalid = 2
    }

    /// <summary>Connection of the DTM to its device.</summary>
    public enum ConnectState : short
    {
        Disconnect = 0,
        CONNECTED = 1, Connect = 1, DTM_CONNECTION_ONLINE = 1
    }

    /// <summary>Connection shown in the status bar.</summary>
    public enum ConnectionState
    {
        Disconnected = 0, NotConnected = 0,
        Connected = 1
    }

    /// <summary>Data source of a view.</summary>
    public enum DataSource
    {
        None = 0,
        DataBase = 1, Database = 1, Offline = 1,
        Device = 2
    }

    /// <summary>State of the instance data set shown in the status bar.</summary>
    public enum InstanceDataSet
    {
        Unknown = 0,
        Valid = 1
    }

    /// <summary>Diagnosis state shown in the status bar.</summary>
    public enum DeviceDiagnosisStatus
    {
        None = 0, Normal = 0, Ok = 0
    }

    /// <summary>State of a record of a sequence.</summary>
    public enum RecordState
    {
        RECORD_STATE_IDLE = 0,
        RECORD_STATE_RECEIVED = 1,
        RECORD_STATE_TIMEOUT = 2,
        RECORD_STATE_FINISHED = 3,
        RECORD_STATE_RETRY = 4,
        RECORD_STATE_TERMINATE = 5
    }

    /// <summary>Actions on a running sequence.</summary>
    public enum Sequence
    {
        SEQUENCE_ACTION_ABORT = 1
    }

    /// <summary>Reasons of a change notification, as bits of lStateInfo.</summary>
    [Flags]
    public enum TSViewEventReason
    {
        EVENT_CHANGED = 0x01,
        EVENT_UPLOAD = 0x02,
        EVENT_DOWNLOAD = 0x04
    }

    /// <summary>States of a change notification, as bits of lStateInfo.</summary>
    [Flags]
    public enum SVBrowserNotifyChangedStates
    {
        Off = 0x10
    }

    /// <summary>States of a change notification of a view's item, as bits of lStateInfo.</summary>
    [Flags]
    public enum NotifyState
    {
        Hidden = 0x10
    }

    /// <summary>States of an item's data, as bits of lStateInfo.</summary>
    [Flags]
    public enum DataItemStateInfos
    {
        DDISTATEINFO_INVALID = 0x100,
        DDISTATEINFO_PENDING = 0x200
    }

    /// <summary>Mask of the state bits of an item.</summary>
    public enum ItemState
    {
        STATEMASK = 0xFF
    }

    /// <summary>User roles of the frame (Extras' USER_ROLE_VIEW/CONFIG play Simulation's WEB/GUEST).</summary>
    public enum SV4USER
    {
        OPERATOR = 0, Operator = 0, ROLE_OPERATOR = 0, SV4_USER_OPERATION = 0,
        MAINTENANCE = 1, Maintenance = 1,
        EXPERT = 2, Service = 2,
        SV4_USER_OBSERVER = 3,
        GUEST = 4, ROLE_GUEST = 4, USER_ROLE_CONFIG = 4,
        WEB = 5, USER_ROLE_VIEW = 5,
        LOCKED = 6
    }

    /// <summary>Where a menu is shown.</summary>
    public enum MenuType
    {
        None = 0, Tool = 1, MainOperation = 2
    }

    /// <summary>Bits of a menu's state item.</summary>
    [Flags]
    public enum MenuStateType
    {
        bit_Hidden = 0x01,
        bit_Disabled = 0x02
    }

    /// <summary>Icon shown beside a parameter control.</summary>
    public enum ParameterIcon
    {
        None = 0, NONE = 0, NoIcon = 0, SetIconNone = 0, NA = 0, DEFAULT = 0, DONT_INTEGRATE = 0, NoSetting = 0,
        ReadOnly = 1, READ = 1, Measurement = 1, Calculated = 1, Data = 1, Xmitter = 1, CONTRIBUTED_ANALOG_VALUE = 1, FloatingPoint = 1,
        ReadWrite = 2, WR_R = 2, Hand = 2, ParameterIcon1 = 2, On = 2, karrow = 2, Symbol_Set4 = 2,
        Mandatory = 3, Diagnostic = 4, Warning = 4, SVItemError = 5
    }

    /// <summary>Icon shown beside a combo box control.</summary>
    public enum ComboParameterIcon
    {
        None = 0, NoIcon = 0, NA = 0, DEFAULT = 0, DONT_INTEGRATE = 0,
        ReadOnly = 1, READ = 1, Measurement = 1,
        ReadWrite = 2, Hand = 2, ParameterIcon1 = 2, Symbol_Set4 = 2,
        Mandatory = 3, Diagnostic = 4, SVItemError = 5
    }
}
