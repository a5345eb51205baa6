/*
 * Holds shared static helpers that read and write device parameter items, plus a class of numeric
 * codes and item-name strings those helpers and other code use. Each accessor first turns an item
 * name into a handle through the item manager of the shared AlwaysView instance, then reads or
 * writes through that handle. On any non-success code it logs a trace message and carries on with
 * a default value. AlwaysView must be assigned before any accessor runs.
 * CalculatePressureTemperatureRange chains the accessors: it reads four limit items, writes evenly
 * spaced pressure and temperature axis values between them, and writes 1.0 into a grid of factor
 * items indexed by both axes.
 */
using System;
using DRAVEVIO.DTM500.Library;

namespace FSx400SAV
{
    public static class VT5Helper
    {

        #region --------- Member Variables ---------

        /// <summary>
        /// Shared by every accessor in this class and null until the AlwaysView setter runs. Each
        /// accessor dereferences it inside a try whose catch handles only NullReferenceException,
        /// so an unset view produces a trace message rather than an exception.
        /// </summary>
        private static IAlwaysView objAlwaysView;
        /// <summary>
        /// Starts at -1 and is only stored and returned through EasySetupCurrentLevelGui; nothing
        /// in this class reads or interprets it.
        /// </summary>
        private static int intCurrentEasySetupLevelGui = -1;
        /// <summary>
        /// Passed as the first argument of every trace message this class writes, so all of its log
        /// entries share one source label.
        /// </summary>
        private static string STR_COMPONENT_NAME = "Northwind DTM FSX400 HART:Helper";
        private static DTGDebuggerHelper _objDebugger = DTGDebuggerHelper.GetInstance;

        #endregion -------- End of Member Variables -------

        #region --------- Properties ---------

        /// <summary>
        /// Holds the EasySetup Current level
        /// </summary>
        public static int EasySetupCurrentLevelGui
        {
            get { return intCurrentEasySetupLevelGui; }
            set { intCurrentEasySetupLevelGui = value; }
        }

        /// <summary>
        /// Holds the objAlwaysView instance
        /// </summary>
        public static IAlwaysView AlwaysView
        {
            get { return objAlwaysView; }
            set { objAlwaysView = value; }
        }

        /// <summary>
        /// This and the following auto-properties hold one value that every caller of the static
        /// class shares. They have no logic of their own, and nothing in this class reads them.
        /// </summary>
        public static string CurrentSequenceName
        {
            get;
            set;
        }

        public static string CurrentRecordName
        {
            get;
            set;
        }

        public static string CurrentObjectName
        {
            get;
            set;
        }

        public static int LevelType
        {
            get;
            set;
        }

        public static IFDTManagerCallback FDTManagerCallback
        {
            get;
            set;
        }

        /// <summary>
        /// Holds the SV Objects
        /// </summary>
        public static DTGSVItems ObjOperateSvItems
        {
            get;
            set;
        }

        #endregion -------- End of Properties -------

        /// <summary>
        /// Returns unit32 for a given SVD
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        public static Int32 GetUIntObjectValue(string objectName, bool shadow)
        {
            // The -1 default is what the caller gets when the handle lookup fails. When the lookup
            // succeeds but GetUInt fails, the caller gets whatever TagValue holds after that call.
            Int32 TagValue = -1;
            int hItem = -1;
            GeneralCodes result = GeneralCodes.DTG_E_NOT_SUPPORTED;
            try
            {
                // The item name must match a name the item manager knows. Otherwise the result is
                // a non-success code, and GetUInt is skipped.
                result = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out hItem);
                if (result != GeneralCodes.DTG_SUCCESS)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // The shadow flag is passed through unchanged. TagValue is passed by ref, so
                    // the callee can overwrite the -1 default.
                    result = objAlwaysView.GetIAppletItemManager.GetUInt(hItem, ref TagValue, shadow);
                    if (result != GeneralCodes.DTG_SUCCESS)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to update the value for " + objectName);

                }
                // Both success and failure take this return. The result code is never handed back,
                // so callers can spot a failed lookup only by the -1 or by the trace log.
                return TagValue;
            }
            catch (NullReferenceException exc)
            {
                // Reached when objAlwaysView or its item manager is null. Exceptions of any other
                // type are not caught here and pass to the caller.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exc.Message + " " + exc.StackTrace);
                return TagValue;
            }
        }

        /// <summary>
        /// Fills the "Pressure" and "Temperature" table between their limits and resets the Compressibility Factors
        /// </summary>
        public static void CalculatePressureTemperatureRange()
        {
            // /get the values for PressureMin, PressureMax, TemperatureMin, TemperatureMax
            double pressureMin = GetFloatObjectValue(Constants.FLOWMAXMINSPMEDIA_LOLIM, false);
            // All four limits are read from the non-shadow value. Their item names equal the axis
            // items at indices 0 and 8 for pressure and at 0 and 6 for temperature, so the axes
            // are rebuilt from their own current endpoints.
            double pressureMax = GetFloatObjectValue(Constants.FLOWMAXMINSPMEDIA_HILIM, false);
            double temperatureMin = GetFloatObjectValue(Constants.FLOWMAXMINTEMPMEDIA_LOLIM, false);
            double temperatureMax = GetFloatObjectValue(Constants.FLOWMAXMINTEMPMEDIA_HILIM, false);

            // calculate the increments
            double pressureIncrement = (pressureMax - pressureMin) / 8.0;
            double temperatureIncrement = (temperatureMax - temperatureMin) / 6.0;

            // Both indices start at 0 so that the first two writes below build the names ending in
            // "0" by appending the int to the prefix.
            int j = 0;
            int k = 0;
            // set the first 
            UpdateFloatSVDObject(Constants.FLOWPRESSGASTABLE + k, (float)pressureMin);
            // The endpoints go first and the inner points are filled afterwards. If min exceeds
            // max, the increments are negative and the axis runs downward. If min equals max,
            // every point gets the same value. Nothing checks for either case.
            UpdateFloatSVDObject(Constants.FLOWTEMPGASTABLE + j, (float)temperatureMin);
            UpdateFloatSVDObject(Constants.FLOWPRESSGASTABLE + "8", (float)pressureMax);
            UpdateFloatSVDObject(Constants.FLOWTEMPGASTABLE + "6", (float)temperatureMax);

            // Only the inner pressure points 1 to 7 are computed; the loop starts here because
            // indices 0 and 8 are already written.
            k = 1;
            for (; k <= 7; k++)
            {
                // set the local fields

                double parametervalue = pressureMin + (pressureIncrement * k);
                // Each value is computed in double and cast to float at the write, so the rounding
                // happens once per point rather than building up across steps.
                UpdateFloatSVDObject(Constants.FLOWPRESSGASTABLE + k, (float)parametervalue);

                // Reset to 1 for each outer pass, so the inner loop covers temperature points 1 to
                // 5 for every pressure point.
                j = 1;
                for (; j <= 5; j++)
                {
                    // set the local fields
                    if (k == 1)
                    {
                        // Inside the k == 1 branch, so each inner temperature point is written
                        // exactly once, on the first outer pass, and not seven times.
                        parametervalue = temperatureMin + (temperatureIncrement * j);
                        UpdateFloatSVDObject(Constants.FLOWTEMPGASTABLE + j, (float)parametervalue);
                    }
                    // The parentheses make the index arithmetic happen before string
                    // concatenation. Without them, the prefix would be followed by separate
                    // digits. With rows of stride 9, j = 1, k = 1 gives index 0, j = 1, k = 7
                    // gives 6, j = 2, k = 1 gives 9, and j = 5, k = 7 gives 42. Only these 35
                    // items are set, and positions 7 and 8 of each row keep their values.
                    UpdateFloatSVDObject(Constants.FLOWCOMPRFACTGASTABLE + (9 * (j - 1) + (k - 1)), 1.0f);
                }
            }
        }

        /// <summary>
        /// Returns Float for a given SVD
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="shadow"></param>
        /// <returns></returns>
        public static float GetFloatObjectValue(string objectName, bool shadow)
        {
            int hItem;
            // The -1 default is returned when the handle lookup fails. If GetFloat fails, the
            // caller gets whatever the ref variable holds afterwards.
            float floatTagValue = -1;
            GeneralCodes result = GeneralCodes.DTG_E_NOT_SUPPORTED;
            try
            {
                // The same name-to-handle step as the other accessors, repeated on every call, so
                // each read costs a lookup plus a read.
                result = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out hItem);
                if (result != GeneralCodes.DTG_SUCCESS)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // The shadow argument selects what GetFloat reads, passed through as given.
                    // CalculatePressureTemperatureRange always passes false.
                    result = objAlwaysView.GetIAppletItemManager.GetFloat(hItem, ref floatTagValue, shadow);
                    if (result != GeneralCodes.DTG_SUCCESS)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to update the value for " + objectName);
                }
                // Both the failure path and the success path return here, and the result code is
                // discarded.
                return floatTagValue;
            }
            catch (NullReferenceException exc)
            {
                // Catches a null view or item manager only. In that case the -1 default is
                // returned.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exc.Message + " " + exc.StackTrace);
                return floatTagValue;
            }
        }

        /// <summary>
        /// sets the value for a given SVD
        /// </summary>
        /// <param name="objectName"></param>
        /// <param name="value"></param>
        public static void UpdateFloatSVDObject(string objectName, float value)
        {
            // The try encloses the handle lookup as well as the write, so a null view is caught
            // before any item is touched.
            try
            {
                int hItem;
                GeneralCodes result = GeneralCodes.DTG_E_NOT_SUPPORTED;
                // A name that the item manager does not resolve only logs a message. The method
                // returns normally, so the caller's loop goes on to the next item.
                result = objAlwaysView.GetIAppletItemManager.GetItemHandle(objectName, out hItem);
                if (result != GeneralCodes.DTG_SUCCESS)
                    DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to get the Item Handle for " + objectName);
                else
                {
                    // Unlike the getters, the write takes no shadow flag. Its result is checked
                    // only for logging, and nothing is returned, so a caller cannot tell whether
                    // the write succeeded.
                    result = objAlwaysView.GetIAppletItemManager.fncPutFloatValue(hItem, value);
                    if (result != GeneralCodes.DTG_SUCCESS)
                        DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, "Failed to update the value for " + objectName);

                }
            }
            catch (NullReferenceException exc)
            {
                // Any exception other than NullReferenceException passes to the caller. In
                // CalculatePressureTemperatureRange, such an exception would stop the remaining
                // writes partway through.
                DTGDebuggerHelper.GetInstance.DTGTraceMessage(STR_COMPONENT_NAME, Severity.ERROR, exc.Message + " " + exc.StackTrace);
            }
        }

    } // end of class VT5Helper

    /// <summary>
    /// Groups numeric codes and item-name strings. Several codes repeat across groups, so a code
    /// means something only together with the group it is compared against.
    /// </summary>
    public static class Constants
    {
        #region --------- Constants ---------

        /// <summary>
        /// Public response codes numbered 1 to 4. They are separate from the internal RESPONSE_ set
        /// below, which reuses some of the same numbers.
        /// </summary>
        public const int RESPONSECODE_SLAVE_DEVICE_FAILED = 4;
        public const int RESPONSECODE_VALUE_OUTOF_RANGE = 3;
        public const int RESPONSECODE_ADDRESS_OUTOF_RANGE = 2;
        public const int RESPONSECODE_FC_NOTSUPPORTED = 1;

        /// <summary>
        /// Several of these share a value: 9 appears four times, 12 twice and 14 twice. A switch
        /// cannot list two of them as case labels, and a matching code is ambiguous without knowing
        /// which command was sent.
        /// </summary>
        internal const int RESPONSE_OK = 0;                                         
        internal const int RESPONSE_INVALIDSELECTION = 2;
        internal const int RESPONSE_PASSEDPARAMETERHIGH = 3;
        internal const int RESPONSE_PASSEDPARAMETERLOW = 4;
        internal const int RESPONSE_TOOFEWDATA = 5;
        internal const int RESPONSE_WRITEPROTECT = 7;
        internal const int RESPONSE_WARN_SET_TO_NEAREST_VALUE = 8;
        internal const int RESPONSE_INVALID_DATE_CODE_DETECTED_CMD18 = 9;
        internal const int RESPONSE_LRVHIGH_CMD35 = 9;
        internal const int RESPONSE_CONG_CHANAGE_MISMATCH_CMD38 = 9;
        internal const int RESPONSE_INCORRECT_LOOP_CORRUNET = 9;
        internal const int RESPONSE_LRVLOW = 10;
        internal const int RESPONSE_URHIGH = 11;
        internal const int RESPONSE_URVLOW_CMD35 = 12;
        internal const int RESPONSE_INVALID_MODE_SELECTION_CMD6 = 12;
        internal const int RESPONSE_UPPER_LOWER_RANGE_OUT_OF_LIM = 13;
        internal const int RESPONSE_WARN_SPANTOOSMALL = 14;
        internal const int RESPONSE_NEW_LOWER_RANGE_VAL_PUSHED_CMD37 = 14;
        internal const int RESPONSE_ACCESSRESTRICTED = 16;
        internal const int RESPONSE_INVALIDUNITS = 18;
        internal const int RESPONSE_INVALID_SPAN = 29;
        internal const int RESPONSE_DEVICEBUSY = 32;

        /// <summary>
        /// Apart from RESPONSE_NULL, which is 0, each of these is a distinct single bit, from 1 up
        /// to 0x80. They can be combined with | and tested with &amp;, for example 0x08 | 0x40 =
        /// 0x48.
        /// </summary>
        internal const int RESPONSE_NULL = 0;
        internal const int RESPONSE_UNDEFINED = 1;
        internal const int RESPONSE_RXBUFFEROVERFLOW = 2;
        internal const int RESPONSE_RESERVED = 4;
        internal const int RESPONSE_CHECKSUMERROR = 8;
        internal const int RESPONSE_FRAMINGERROR = 0X10;
        internal const int RESPONSE_OVERRUNERROR = 0X20;
        internal const int RESPONSE_PARITYERROR = 0X40;
        internal const int RESPONSE_COMM_ERROR = 0X80;

        /// <summary>
        /// Unit codes restart in each group, so the value 1 means kelvin, watt, joule, kilogram,
        /// cubic meter, gram per second or pascal depending on which group is being compared.
        /// </summary>
        internal const int TEMPERATURE_KELVIN = 1;
        internal const int TEMPERATURE_CELCIUS = 2;
        internal const int TEMPERATURE_FAHRENHEIT = 3;

        internal const int ENERGYFLOW_MJPERHOUR = 25;
        internal const int ENERGYFLOW_KWH = 5;
        internal const int ENERGYFLOW_WATT = 1;
        internal const int ENERGYFLOW_MEGAWATT = 4;
        internal const int ENERGYFLOW_KJPERSEC = 19;
        internal const int ENERGYFLOW_KJPERMIN = 20;
        internal const int ENERGYFLOW_KJPERHOUR = 21;
        internal const int ENERGYFLOW_KJPERDAY = 22;

        internal const int ENERGY_MJ = 6;
        internal const int ENERGY_KWH = 19;
        internal const int JOURE = 1;
        internal const int KILOJOURE = 7;

        internal const int KILOGRAM = 1;
        internal const int GRAM = 2;
        internal const int METRICTON = 5;
        internal const int OUNCE = 6;
        internal const int POUND = 7;
        internal const int SHORTTON = 8;
        internal const int LONGTON = 9;

        /// <summary>
        /// Volume codes are not in size order: liter is 11, cubic feet 7 and milliliter 13. Unit
        /// order cannot be inferred from the code.
        /// </summary>
        internal const int CUBIC_METER = 1;
        internal const int LITER = 11;
        internal const int CUBIC_FEET = 7;
        internal const int MILLILITER = 13;
        internal const int HECTOLITER = 14;
        internal const int IMPERIAL_GALLON = 20;
        internal const int US_GALLON = 19;
        internal const int USBARELLBEER = 22;

        internal const int GRAM_PER_SECOND = 1;
        internal const int GRAM_PER_MINUTE = 2;
        internal const int GRAM_PER_HOUR = 3;

        internal const int KILOGRAM_PER_SECOND = 5;
        internal const int KILOGRAM_PER_MINUTE = 6;
        internal const int KILOGRAM_PER_HOUR = 7;
        internal const int KILOGRAM_PER_DAY = 8;

        internal const int METRICTON_PER_SECOND = 9;
        internal const int METRICTON_PER_MINUTE = 10;
        internal const int METRICTON_PER_HOUR = 11;
        internal const int METRICTON_PER_DAY = 12;

        internal const int POUND_PER_SECOND = 13;
        internal const int POUND_PER_MINUTE = 14;
        internal const int POUND_PER_HOUR = 15;
        internal const int POUND_PER_DAY = 16;

        internal const int SHORTTON_PER_SECOND = 17;
        internal const int SHORTTON_PER_MINUTE = 18;
        internal const int SHORTTON_PER_HOUR = 19;
        internal const int SHORTTON_PER_DAY = 20;

        internal const int LITER_PER_SECOND = 48;
        internal const int LITER_PER_MINUTE = 49;
        internal const int LITER_PER_HOUR = 50;
        internal const int LITER_PER_DAY = 51;

        internal const int HECTOLITER_PER_SECOND = 56;
        internal const int HECTOLITER_PER_MINUTE = 57;
        internal const int HECTOLITER_PER_HOUR = 58;
        internal const int HECTOLITER_PER_DAY = 59;

        internal const int KILOLITER_PER_SECOND = 52;
        internal const int KILOLITER_PER_MINUTE = 60;
        internal const int KILOLITER_PER_HOUR = 61;
        internal const int KILOLITER_PER_DAY = 62;

        /// <summary>
        /// These volume-flow codes, 13 to 16, equal the pound-per-time mass-flow codes above. A
        /// stored flow unit must be read as volume or mass before it is matched here.
        /// </summary>
        internal const int CUBIC_METER_PER_SECOND = 13;
        internal const int CUBIC_METER_PER_MINUTE = 14;
        internal const int CUBIC_METER_PER_HOUR = 15;
        internal const int CUBIC_METER_PER_DAY = 16;

        internal const int CUBIC_FEET_PER_SECOND = 29;
        internal const int CUBIC_FEET_PER_MINUTE = 30;
        internal const int CUBIC_FEET_PER_HOUR = 31;
        internal const int CUBIC_FEET_PER_DAY = 32;

        internal const int CUBIC_KILOFEET_PER_SECOND = 35;
        internal const int CUBIC_KILOFEET_PER_MINUTE = 36;
        internal const int CUBIC_KILOFEET_PER_HOUR = 37;
        internal const int CUBIC_KILOFEET_PER_DAY = 38;

        internal const int US_GALLON_PER_SECOND = 63;
        internal const int US_GALLON_PER_MINUTE = 64;
        internal const int US_GALLON_PER_HOUR = 65;
        internal const int US_GALLON_PER_DAY = 66;

        internal const int IMPERIAL_GALLON_PER_SECOND = 83;
        internal const int IMPERIAL_GALLON_PER_MINUTE = 84;
        internal const int IMPERIAL_GALLON_PER_HOUR = 85;
        internal const int IMPERIAL_GALLON_PER_DAY = 86;

        internal const int BARREL_PER_SECOND = 104;
        internal const int BARREL_PER_MINUTE = 105;
        internal const int BARREL_PER_HOUR = 106;
        internal const int BARREL_PER_DAY = 107;

        /// <summary>
        /// Unlike the other time-based groups, these codes fall from 130 to 127 as the time base
        /// gets longer, so the time base cannot be derived by adding an offset to the per-second
        /// code.
        /// </summary>
        internal const int USBARREL_PER_SECOND = 130;
        internal const int USBARREL_PER_MINUTE = 129;
        internal const int USBARREL_PER_HOUR = 128;
        internal const int USBARREL_PER_DAY = 127;

        internal const int KILOGRAM_PER_CUBIC_METER = 1;
        internal const int GRAM_PER_CUBIC_CENTIMETER = 3;
        internal const int KILOGRAM_PER_LITER = 6;
        internal const int GRAM_PER_MILLILITER = 7;
        internal const int GRAM_PER_LITER = 8;
        internal const int POUND_PER_CUBIC_INCH = 9;
        internal const int POUND_PER_CUBIC_FOOT = 10;

        /// <summary>
        /// Pressure unit codes. Most are small numbers, but pound-force, kilogram-force and
        /// millimeter-water use 65, 69 and 53.
        /// </summary>
        internal const int PASCAL_U = 1;
        internal const int MEGAPASCAL = 3;
        internal const int KILOPASCAL = 4;
        internal const int HECTOPASCAL = 7;
        internal const int BAR = 8;
        internal const int MILLIBAR = 9; 
       
        internal const int POUNDFORCE_PER_SQUARE_INCH = 65;
        internal const int KILOGRAMFORCE_PER_SQUARE_CENTIMETER = 69;
        internal const int MILLIMETERH20 = 53;
       
        /// <summary>
        /// Operating mode codes. They are not in name order and not contiguous, so each must be
        /// compared by its own value.
        /// </summary>
        internal const int OPERATINGMODE_GASPOWER = 7;
        internal const int OPERATINGMODE_LIQUIDPOWER = 3;
        internal const int OPERATINGMODE_STEAMPOWER = 12;
        internal const int OPERATINGMODE_LIQUIDNORMALVOLUME = 1;
        internal const int OPERATINGMODE_GASSTANDARDVOLUME = 5;
        internal const int OPERATINGMODE_BIOGASSTANDARDVOLUME = 9;
        internal const int OPERATINGMODE_BIOGASACTVOLUME = 8;

        /// <summary>
        /// These limit names equal the pressure-axis prefix plus "8" and "0", and the
        /// temperature-axis prefix plus "0" and "6". The limits are therefore the first and last
        /// axis items themselves.
        /// </summary>
        internal const string FLOWMAXMINSPMEDIA_HILIM = "MVMeasurement_CFPressArrayObj_value_8";
        internal const string FLOWMAXMINSPMEDIA_LOLIM = "MVMeasurement_CFPressArrayObj_value_0";
        internal const string FLOWMAXMINTEMPMEDIA_LOLIM = "MVMeasurement_CFTempArrayObj_value_0";
        internal const string FLOWMAXMINTEMPMEDIA_HILIM = "MVMeasurement_CFTempArrayObj_value_6";

        /// <summary>
        /// Callers append a numeric index to this prefix to name one factor item; see the
        /// row-stride-9 index built in CalculatePressureTemperatureRange.
        /// </summary>
        internal const string FLOWCOMPRFACTGASTABLE = "MVMeasurement_compressFactorArray_";

        /// <summary>
        /// Axis prefixes completed with an index: 0 to 6 for temperature and 0 to 8 for pressure in
        /// CalculatePressureTemperatureRange.
        /// </summary>
        internal const string FLOWTEMPGASTABLE = "MVMeasurement_CFTempArrayObj_value_";
        internal const string FLOWPRESSGASTABLE = "MVMeasurement_CFPressArrayObj_value_";

        /// <summary>
        /// The four GERG_ constants below are this prefix with the indices 8, 1, 2 and 7 appended.
        /// </summary>
        internal const string FLOWMOLEFRACTIONS = "MVMeasurement_molFractions_";

        #region CONSTANTS_MINIMUM_MAXIMUM
        /// <summary>
        /// The minimum limit.
        /// </summary>
        public const string MINLIMIT = "&&CurrentLimitMin&&";

        /// <summary>
        /// The maximum limit.
        /// </summary>
        public const string MAXLIMIT = "&&CurrentLimitMax&&";
        #endregion
        internal const string FLOWCALORIFICVAL = "flowCalorificVal";
        internal const string DTM_COMP_FACTORS = "";
        internal const string GERG_HYDROGEN = "MVMeasurement_molFractions_8";
        internal const string GERG_NITROGEN = "MVMeasurement_molFractions_1";
        internal const string GERG_CARBONDIOXIDE = "MVMeasurement_molFractions_2";
        internal const string GERG_CARBONMONOXIDE = "MVMeasurement_molFractions_7";
        internal const string FLOWCALORIFICTEMPREF = "flowCalorificTempRef";
        internal const string FLOWGASDENSITYSTD = "flowGasDensityStd";
        internal const string STATICPRESSUREUNIT = "Mapper_dvPressureUnitCode";
        internal const string TPROCUNIT = "Coordinator_temperature_UnitCode";
        internal const string FLOWDENSITYUNIT = "Mapper_dvDensityUnitCode";
        internal const string DTM_GAS_AGA = "";
        internal const string DTM_GAS_GERG = "";
        internal const string DTM_GAS_AGA_GROSS_METHOD1 = "";
        internal const string DTM_GAS_AGA_GROSS_METHOD2 = "";
        internal const string DTM_GAS_AGA_NX19 = "";
        internal const string FLOW_GAS_DENS_SEL = "MVMeasurement_gasComputeType";

        /// <summary>
        /// A separate set of 22 names with a different prefix from FLOWMOLEFRACTIONS, indexed 0 to
        /// 21.
        /// </summary>
        internal const string FLOWMOLEFRACTIONS_0 = "flowMoleFractions_0";           // to alow us to create lookup tables for  extended analysis
        internal const string FLOWMOLEFRACTIONS_1 = "flowMoleFractions_1";
        internal const string FLOWMOLEFRACTIONS_2 = "flowMoleFractions_2";
        internal const string FLOWMOLEFRACTIONS_3 = "flowMoleFractions_3";
        internal const string FLOWMOLEFRACTIONS_4 = "flowMoleFractions_4";
        internal const string FLOWMOLEFRACTIONS_5 = "flowMoleFractions_5";
        internal const string FLOWMOLEFRACTIONS_6 = "flowMoleFractions_6";
        internal const string FLOWMOLEFRACTIONS_7 = "flowMoleFractions_7";
        internal const string FLOWMOLEFRACTIONS_8 = "flowMoleFractions_8";
        internal const string FLOWMOLEFRACTIONS_9 = "flowMoleFractions_9";
        internal const string FLOWMOLEFRACTIONS_10 = "flowMoleFractions_10";
        internal const string FLOWMOLEFRACTIONS_11 = "flowMoleFractions_11";
        internal const string FLOWMOLEFRACTIONS_12 = "flowMoleFractions_12";
        internal const string FLOWMOLEFRACTIONS_13 = "flowMoleFractions_13";
        internal const string FLOWMOLEFRACTIONS_14 = "flowMoleFractions_14";
        internal const string FLOWMOLEFRACTIONS_15 = "flowMoleFractions_15";
        internal const string FLOWMOLEFRACTIONS_16 = "flowMoleFractions_16";
        internal const string FLOWMOLEFRACTIONS_17 = "flowMoleFractions_17";
        internal const string FLOWMOLEFRACTIONS_18 = "flowMoleFractions_18";
        internal const string FLOWMOLEFRACTIONS_19 = "flowMoleFractions_19";
        internal const string FLOWMOLEFRACTIONS_20 = "flowMoleFractions_20";
        internal const string FLOWMOLEFRACTIONS_21 = "flowMoleFractions_21";

        /// <summary>
        /// Three selector values. They are not in name order: NONE_COMP is 0, AGA8_92_DC is 1 and
        /// GERG88 is 2.
        /// </summary>
        internal const int GAS_DENSCALC_NONE_COMP = 0;
        internal const int GAS_DENSCALC_GERG88 = 2;
        internal const int GAS_DENSCALC_AGA8_92_DC = 1;


        internal const string SIMULATIONMODE = "simulationMode";
        /// <summary>
        /// Thirteen consecutive selector codes from 1 to 13. Each value is distinct, so they can
        /// serve as switch labels.
        /// </summary>
        internal const int VOLUMEFLOWUNIT = 1;
        internal const int VOLUMEFLOWPERCENTAGE = 2;
        internal const int MASSFLOWUNIT = 3;
        internal const int MASSFLOWPERCENTAGE = 4;
        internal const int TEMPERATUREMEDIUM = 5;
        internal const int TEMPERATUREHOUSING = 6;
        internal const int CURRENTOUT = 7;
        internal const int FREQUENCYDO = 8;
        internal const int LOGICDO = 9;
        internal const int PULSEDO = 10;
        internal const int READHARTRECEIVE = 11;
        internal const int ANALOGINPUT = 12;
        internal const int PIEZOSENSOR = 13;
        /// <summary>
        /// Holds the DiagnosisConfig File Name
        /// </summary>
        public static string XMLFILENAME = "DRAVEVIO DTM FSx400 Diagnosis Config.xml";

        /// <summary>
        /// Define the SequenceName for Seq Mgr
        /// </summary>
        public static string WRITE_DIAG_MASKING = "WriteDiagnosisMasking";


        #region --------- XML File Names ---------

        /// <summary>
        /// Holds the Business Rules XML File Name.
        /// This file holds the Parameterization Masking for all the business rule calibration methods
        /// </summary>
        public const string BUSINESSRULEFILENAME = "\\DTMBusinessRules.xml";

        #endregion

        public const string SVD_SOFTW_REV = "SOFTW_REV";
        public const string COMPONENT_NAME_DIAG_TREE = "Diagnosis Tree";
        public const string COMPONENT_NAME_DIAG_NODE_PROPERTY = "DiagNodeProperties";
        public const string COMPONENT_NAME_DIAG_OVERVIEW = "Diagnosis->Overview";
        public const string RESOURCE_NAME_SPACE = "ABB DTM FSx400-PA";

        public const string PRIVATE_MENUSTATE_CONNECT = "&&Menu_State&&Connect";
        public const string USERLEVEL = "&&private&&UserLevel";
        public const string SEQUENCE_STATE_UPLOAD = "&&Sequence_State&&UPLOAD";
        public const string SEQUENCE_STATE_DOWNLOAD = "&&Sequence_State&&DOWNLOAD";
        public const string MENU_FUNCTIONBLOCKS = "Functional Blocks";
        public const string TREND_FILTER = "TREND_FILTER";
        public const string MENU_CONFIGUREMODULES = "ConfigureModules";

        public const string SEQUENCE_PARAM_UPLOAD = "PARAMETERIZE_UPLOAD";
        public const string SEQUENCE_PARAM_DOWNLOAD = "PARAMETERIZE_DOWNLOAD";
        /// <summary>
        /// Four consecutive display-control codes from 0 to 3.
        /// </summary>
        public const int TANK_CONTROL = 0;
        public const int BAR_GRAPH = 1;
        public const int ANALOG_GRAPH = 2;
        public const int DIGITAL_GRAPH = 3;
        public const string PRIV_APPLETITEM_PAMODULES = "&&private&&PAModulesDefault";
        public const string PRIV_APPLETITEM_PA_STATUS_ENCODING = "&&private&&PROFIBUSStatusEncoding";
        public const string PRIV_APPLETITEM_PA_MODULES_ARE_MUTUALLY_EXCLUSIVE = "&&private&&PAModulesAreMutuallyExclusive";

        /// <summary>
        /// Define the DTM Type
        /// </summary>
        public const string DTM_NAME = "ABB Template DTM";

        internal const int SVDGROUP_SINGLEDATAACCESS = 5;
        /// Define the DeviceID
        public const string SVD_DEVICE_ID = "DEVICE_ID";
        /// <summary>
        /// A separate item name from SVD_DEVICE_ID, so the stored ID and its displayed form are
        /// addressed independently.
        /// </summary>
        public const string SVD_DEVICE_ID_DISPLAY = "DEVICE_ID_DISPLAY";
        /// <summary>
        /// Holds the current Selected Index
        /// </summary>
        public static uint SelectedIndex;

        /// <summary>
        /// Define the DeviceDescriptor
        /// </summary>
        public static string SVD_DESCRIPTOR;

        /// <summary>
        /// Define the Tag
        /// </summary>
        public static string SVD_TAG;

        /// <summary>
        /// Define the SeqName to Connect
        /// </summary>
        public const string SEQNAME_CONNECT = "Connect";

        // Define the Menus
        public const string MENU_CONNECT = "Connect";
        /// <summary>
        /// Each constant's string value is what gets compared, not its name. MENU_EXTRAS, for
        /// example, holds "Resets", and MENU_CONNECT holds the same string as SEQNAME_CONNECT.
        /// </summary>
        public const string MENU_DISCONNECT = "Disconnect";
        public const string MENU_MAIN_OPERATION = "MainOperation";
        public const string MENU_PARAMETERIZE = "Parameterize";
        public const string MENU_EASY_SETUP = "EasySetUp";
        public const string MENU_OPERATE = "Operate";
        public const string MENU_CALIBRATION = "Calibration";
        public const string MENU_EXTRAS = "Resets";
        public const string MENU_DIAGNOSIS = "Diagnostics";
        public const string MENU_SIMULATION = "Simulation";
        public const string MENU_IDENTIFICATION = "Identification";
        public const string MENU_ABOUT = "About";
        public const string MENU_PRINT = "Print";
        public const string MENU_MENUSETSLAVEADDR = "MenuSetSlaveAddr";
        public const string MENU_LOADFROMDEVICE = "LoadFromDevice";
        public const string MENU_SAVETODEVICE = "SaveToDevice";
        public const string MENU_LOADFROMDATABASE = "LoadFromDataBase";
        public const string MENU_SAVETODATABASE = "SaveToDataBase";

        /// <summary>
        /// Define the SeqName to upload History Information
        /// </summary>
        public const string SEQ_READ_HISTORY = "Read_AlarmHistory";

        /// <summary>
        /// Bit masks for the menu status
        /// </summary>
        internal enum MENUSTATUSMASKS
        {
            /// <summary>
            /// Each flag is a separate bit, so one status value can carry several. For example,
            /// 0x03 is visible and active but not checked, and each flag is tested with &amp;
            /// against the mask.
            /// </summary>
            IsVisible = 0x01,
            IsActive = 0x02,
            IsChecked = 0x04
        }

        #region CONSTANTS_MASKING_READWRITE
        /// <summary>
        /// The SVD alarm history.
        /// </summary>
        public const string SVD_ALARMHISTORY = "AlarmHistory";


        /// <summary>
        /// The SVD diagnosis config.
        /// </summary>
        public const string SVD_DIAGNOSIS_CONFIG_R = "alarmMasking";

        #endregion
        #endregion -------- End of Constants -------
    }
}
