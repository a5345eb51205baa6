/*
 * Collects the fixed string keys and counts that the diagnosis code shares. These include variable
 * names, command and resource keys, element names, and the name of the configuration file. All
 * members are compile-time constants except the four caption strings further down, which are
 * static fields.
 */
namespace FSx400DTM
{
    /// <summary>
    /// The class is static, so it cannot be instantiated. Its members are internal, so they are
    /// visible only inside this assembly even though the class is public.
    /// </summary>
    public static class DiagConstants
    {
        internal const string SVD_ALARM_BELL_ENABLE = "ALARM_BELL_ENABLE";
        
        /// <summary>
        /// DIAG_CNT and BIT_COUNT both hold 47, so code that uses one and code that uses the other
        /// stay in step only if both are changed together.
        /// </summary>
        internal const int SIMLN_CNT = 69;
        internal const int DIAG_CNT = 47;
        internal const int BIT_COUNT = 47;

        internal const string RES_TOTALIZER = "DTM_TOTALIZER";

        internal const string SVD_DIAGNOSIS_0 = "Mapper_diagDeviceStatus";
        internal const string SVD_DIAGNOSIS_2 = "Mapper_diagDeviceStatus_2";
        internal const string SVD_DIAGNOSIS_4 = "Mapper_diagDeviceStatus_4";
        internal const string SVD_DIAGNOSIS_SIMLN_ENABLE = "Mapper_diagSimulationType";
        internal const string SVD_DIAGNOSIS_CONFIG = "$maskingObject$";

        internal const string WRITE_DIAG_SIMLN_MODE = "WRITE_DIAG_SIMLN_MODE";
        internal const string WRITE_DIAG_SIMLN = "WRITE_DIAG_SIMLN";
        internal const string WRITE_DIAG_CONFIG = "WRITE_DIAG_CONFIG";
        /// <summary>
        /// DIAG_OVERVIEW and DIAG_CONFIGURATION carry the same text as RES_OVERVIEW and
        /// RES_CONFIGURATION below, so comparisons against either constant of a pair give the same
        /// result.
        /// </summary>
        internal const string DIAG_OVERVIEW = "DIAG_OVERVIEW";
        internal const string DIAG_CONFIGURATION = "Configuration";

        /// <summary>
        /// Several of these share values with the NODE_ constants below: "SENSOR", "ELECTRONICS",
        /// "CONFIGURATION" and "OPERATINGCONDITIONS". A string comparison cannot tell such a pair
        /// apart.
        /// </summary>
        internal const string RES_DIAG_SENSOR = "SENSOR";
        internal const string RES_DIAG_ACTUATOR = "DIAG_ACTUATOR";
        internal const string RES_DIAG_ELECTRONICS = "ELECTRONICS";
        internal const string RES_DIAG_CONFIGURATION = "CONFIGURATION";
        internal const string RES_DIAG_PROCESS = "DIAG_PROCESS";
        internal const string RES_DIAG_OPERATION = "OPERATINGCONDITIONS";

        internal const string PB_DIAGNOSIS_CONDITION_DETAILS_IDX = "PB__DIAGNOSIS_CONDITION_DETAILS_IDX";
        internal const string PB_DIAGNOSIS_CONDITION_DETAILS_ROOT_CAUSE_LIST = "PB__DIAGNOSIS_CONDITION_DETAILS_ROOT_CAUSE_LIST";
        internal const string WRITE_DIAG_EXTENDED = "WRITE_DIAGNOSIS_EXTENDED";

        internal const string NODE_HEALTH = "nodeHealth";
        internal const string NODE_ELECTRONICS = "ELECTRONICS";
        internal const string NODE_SENSORACTUARORS = "SENSOR";
        internal const string NODE_OPERATINGCONDITIONS = "OPERATINGCONDITIONS";
        /// <summary>
        /// NODE_CONFIG is upper-case "CONFIGURATION" while RES_CONFIGURATION is "Configuration".
        /// Case-sensitive comparisons treat them as different, and case-insensitive ones treat them
        /// as equal.
        /// </summary>
        internal const string NODE_CONFIG = "CONFIGURATION";


        /// <summary>
        /// These four are static fields, not const, unlike the surrounding members. They can be
        /// reassigned at run time and cannot be used where a constant is required, such as a case
        /// label or an attribute argument.
        /// </summary>
        internal static string RES_DIAGCONTROL = "Diagnosis Control";
        internal static string RES_DIAGVALUES = "Diagnosis Values";
        internal static string RES_OUTPUTREADINGS = "Output Readings";
        internal static string RES_DIAGHISTORY = "Diagnosis History";

        internal const string RES_ALARMDUR = "DTM_AlaDur";
        internal const string RES_ALARMCOUNTER = "FEX_AlarmCount";
        internal const string RES_NAMURCLASS = "MV_NamurClass";
        internal const string RES_ALADESC = "MV_AlarmDesc";

        internal const string RES_DIAGNOSIS = "Diagnostics";
        internal const string RES_PILD = "DIAG_PILD";
        internal const string RES_HIST_INFO = "DIAG_HIST_INFO";
        internal const string RES_OVERVIEW = "DIAG_OVERVIEW";
        internal const string RES_CONFIGURATION = "Configuration";

        internal const string RES_DIAGNOSISMONITORING = "DTM_DIAGNOSISMONITORING";
        internal const string RES_DIAGNOSISRECORDING = "DTM_DIAG_REC";
        internal const string RES_SEVERITY = "DTM_DIAG_SEVERITY";
        internal const string RES_SIMULATION = "DTM_SIMULATION";
        internal const string RES_CONDITION = "DTM_DIAG_COND";
        internal const string RES_POSSIBLECAUSE = "DTM_DIAG_POSS_CAUSE";
        internal const string RES_SUGGESTEDACTION = "DTM_DIAG_SUGG_ACT";
        internal const string RES_ALARMCOUNT = "DTM_ALARMCOUNT";
        internal const string RES_TIMESTAMP = "DTM_DIAG_TIMESTAMP";
        internal const string RES_TIMECOUNTER = "DTM_TIMECOUNTER";
        internal const string RES_GENERALSETTINGS = "DTM_DIAG_GEN_SETTINGS";

        /// <summary>
        /// This is a file name only, with no directory. DiagHelper.LoadConfigFileAndStoreData
        /// combines whatever name it receives with the help file's directory.
        /// </summary>
        internal const string XMLFILENAME = "DRAVEVIO DTM FSx400 Diagnosis Config.xml";

        internal const string RES_DEV_NAME = "DTM_HEALTH";
        internal const string RES_ELECTRONICS = "DTM_DIAG_ELECTRONICS";
        internal const string RES_SENSORACTUATORS = "DTM_DIAG_SENSOR_ACT";
        internal const string RES_INSTALLATIONSTARTUP = "DTM_DIAG_INSTAL_STARTUP";
        internal const string RES_INPUTSIMULATIONACTIVE = "INP_SIMLN_ACTIVE";
        internal const string RES_PROCESS = "DTM_DIAG_PROCESS";
        internal const string RES_OPERATINGCONDITIONS = "DTM_DIAG_OPER_COND";
        internal const string RES_OTHERS = "DTM_DIAG_OTHERS";
        internal const string RES_DIAGNOSISSETTINGS = "DTM_DIAGNOSISSETTINGS";
        internal const string RES_IND_MASKING = "IndividualMasking";
        internal const string RES_GROUP_MASKING = "Group Masking";
        internal const string RES_MASKING = "Masking";


        /// <summary>
        /// Of these names, only NAME and ICONINDEX equal keys that DiagHelper puts into each node's
        /// table. DIAGCAUSE and DIAGACTION differ from its PossibleCause and SuggestedAction keys,
        /// so lookups with them will not find those entries.
        /// </summary>
        internal const string NAME = "Name";
        internal const string PARENT = "Parent";
        internal const string DISPLAYTEXT = "DisplayText"; 
        internal const string SVDOBJECTVALUE = "SVDObjectValue";
        internal const string SVDOBJECTCONFIGENABLE = "SVDObjectConfigEnable";
        internal const string SVDOBJECTSIMLNENABLE = "SVDObjectSimlnEnable";
        internal const string TOOLTIP = "ToolTip";
        internal const string AVAILABLE = "Available";
        internal const string MESSAGECONDITION = "MessageCondition";
        internal const string READVALUE = "ReadValue";
        internal const string VALUE = "Value";
        internal const string DIAGCAUSE = "DiagCause";
        internal const string DIAGACTION = "DiagAction";
        internal const string SEVERITY = "Severity";
        internal const string ICONINDEX = "IconIndex";
        internal const string READ_EXTENDED_DIAGNOSIS = "READ_EXTENDED_DIAGNOSIS";

    }
}
