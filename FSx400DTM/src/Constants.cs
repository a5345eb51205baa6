/*
 * Holds shared constants for the DTM code: string keys that name device parameters and properties,
 * integer codes for display, flow, output and input selections, and two enums for icon indices and
 * for the button that closed the GUI. Nothing here has state or behaviour; every member is a
 * compile-time constant or an enum value. Several string constants are prefixes ending in an
 * underscore, and appending an index rebuilds the single keys. For example, FLOWPRESSGASTABLE +
 * "8" equals FLOWMAXMINSPMEDIA_HILIM, FLOWTEMPGASTABLE + "0" equals FLOWMAXMINTEMPMEDIA_LOLIM, and
 * FLOWMOLEFRACTIONS + "19" equals GERG_HYDROGEN.
 */
namespace FSx400DTM
{
	/// <summary>
	/// Static, so it is never instantiated. Only EPSILON is public; every other member is internal
	/// and reachable only inside this assembly. Because every member is const, its value is copied
	/// into each referencing call site at compile time, so a changed value takes effect only once
	/// those callers are rebuilt.
	/// </summary>
	public static class DTMConstants
	{
		/// <summary>
		/// double.Epsilon is the smallest positive double, about 4.94e-324, not the spacing between
		/// 1.0 and the next double, so a magnitude below it can only be zero.
		/// </summary>
		public const double EPSILON = double.Epsilon;

		// **************************************************************
		internal const string DISPLAYMODE_1 = "Hmi_displayMode_1";
		// **************************************************************
		internal const string DISPLAYMODE_2 = "Hmi_displayMode_2";
		// **************************************************************
		internal const string DISPLAYMODE_3 = "Hmi_displayMode_3";
        // **************************************************************
        internal const string DISPLAYMODE_4 = "Hmi_displayMode_4";

		// **************************************************************
		internal const string OPERATE_OBSERVE = "DTM_OBSERVE";
		// **************************************************************
		internal const string OPERATE_TREND = "DTM_TREND";
		// **************************************************************
        internal const string OPERATE_SYSTEM_ZERO = "SYSTEMZERO";
		// **************************************************************
		internal const string PVControlValues = "PVControl Values";

		// **************************************************************
        internal const int OFF = 0;
        /// <summary>
        /// These codes run consecutively from 5 to 11, and each BAR value is one above its plain
        /// form. Codes 1 to 4 are not used in this group, so OFF = 0 sits apart from the rest.
        /// </summary>
        internal const int ONEXSIX = 5;
        internal const int ONEXSIXBAR = 6;
        internal const int ONEXNINE = 7;
        internal const int ONEXNINEBAR = 8;
        internal const int TWOXNINE = 9;
        internal const int TWOXNINEBAR = 10;
        /// <summary>
        /// THREEXNINE has no BAR partner, so this group holds seven nonzero codes plus OFF.
        /// </summary>
        internal const int THREEXNINE = 11;

		///Header higher limits comparison for medium and process pressure
		internal const string FLOWMAXMINSPMEDIA_HILIM = "MVMeasurement_CFPressArrayObj_value_8";

		///Header lower limits comparison for medium and process pressure
		internal const string FLOWMAXMINSPMEDIA_LOLIM = "MVMeasurement_CFPressArrayObj_value_0";

		///Header lower limits comparison for medium and process temperature
		internal const string FLOWMAXMINTEMPMEDIA_LOLIM = "MVMeasurement_CFTempArrayObj_value_0";

		///Header higher limits comparison for medium and process temperature
		internal const string FLOWMAXMINTEMPMEDIA_HILIM = "MVMeasurement_CFTempArrayObj_value_6";

		///Gas composition factor object
		internal const string FLOWCOMPRFACTGASTABLE = "MVMeasurement_compressFactorArray_";

		///Gas temperature Array object
		internal const string FLOWTEMPGASTABLE = "MVMeasurement_CFTempArrayObj_value_";

		///Gas pressure Array object
		internal const string FLOWPRESSGASTABLE = "MVMeasurement_CFPressArrayObj_value_";

		///Molefraction related Flow gas objects
		internal const string FLOWMOLEFRACTIONS = "MVMeasurement_molFractions_";

		/// <summary>
		/// MINLIMIT and MAXLIMIT are the only strings here wrapped in double ampersands on both
		/// sides, which sets them apart from the plain parameter keys around them.
		/// </summary>
		internal const string MINLIMIT = "&&CurrentLimitMin&&";

		internal const string MAXLIMIT = "&&CurrentLimitMax&&";

		// $<gas-properties>

		///DTM Calorific Value property
		internal const string FLOWCALORIFICVAL = "flowCalorificVal";

		///DTM Compressibility factor property
		internal const string DTM_COMP_FACTORS = "";

		///GERG Hydrogen Property
		internal const string GERG_HYDROGEN = "MVMeasurement_molFractions_19";

		///GERG Carbondioxide Property
		internal const string GERG_CARBONDIOXIDE = "MVMeasurement_molFractions_12";

		///DTM Calorific value temperature reference
		internal const string FLOWCALORIFICTEMPREF = "flowCalorificTempRef";

		///DTM Gas density property
		internal const string FLOWGASDENSITYSTD = "flowGasDensityStd";

		///Static pressure unit
		internal const string STATICPRESSUREUNIT = "Mapper_dvPressureUnitCode";

		///Process temperature unit
		internal const string TPROCUNIT = "Mapper_dvOutletTUnitCode";

		///Density unit
		internal const string FLOWDENSITYUNIT = "Mapper_dvDensityUnitCode";
		// $</gas-properties>

		///AGA7
		internal const string DTM_GAS_AGA = "";

		/// GERG2008
		internal const string DTM_GAS_GERG = "";

		// GrossMethodSelection
		internal const string DTM_GAS_AGA_GROSS_METHOD1 = "";
		internal const string DTM_GAS_AGA_GROSS_METHOD2 = "";
		internal const string DTM_GAS_AGA_NX19 = "";

		///Gas density calculation selection
		internal const string FLOW_GAS_DENS_SEL = "MVMeasurement_gasComputeType";

		// $<molefraction-observe>
		internal const string FLOWMOLEFRACTIONS_0 = "flowMoleFractions_0";
		/// <summary>
		/// These observe keys use the prefix flowMoleFractions_, not the
		/// MVMeasurement_molFractions_ prefix held in FLOWMOLEFRACTIONS, so one set cannot be built
		/// from the other by changing only the index.
		/// </summary>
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
		/// <summary>
		/// Index 21 is the last, which gives 22 observe keys numbered 0 to 21, and each name's
		/// suffix matches the suffix of its value.
		/// </summary>
		internal const string FLOWMOLEFRACTIONS_21 = "flowMoleFractions_21";

		// $</molefraction-observe>

		///No gas density calculation
		internal const int GAS_DENSCALC_NONE_COMP = 0;

		///GERG 88 calculation for fluid density
		internal const int GAS_DENSCALC_GERG88 = 2;

		///DTM AGA8 92 DC calculation for fluid density
		internal const int GAS_DENSCALC_AGA8_92_DC = 1;

		/// <summary>
		/// The two temperature codes are adjacent integers, 32 and 33, apart from every other int
		/// here. The other groups overlap each other: for example, 5 is both ONEXSIX and
		/// TEMPERATUREMEDIUM, and 11 is both THREEXNINE and READHARTRECEIVE, so a bare value does
		/// not identify its group.
		/// </summary>
		internal const int TEMPERATURE_CELCIUS = 32;

		internal const int TEMPERATURE_FAHRENHEIT = 33;

		///Simulation mode property
		internal const string SIMULATIONMODE = "simulationMode";

		// **************************************************************
		internal const int VOLUMEFLOWUNIT = 1;
		// **************************************************************
		internal const int VOLUMEFLOWPERCENTAGE = 2;
		// **************************************************************
		internal const int MASSFLOWUNIT = 3;
		// **************************************************************
		internal const int MASSFLOWPERCENTAGE = 4;

		// ==============================================================
		// DO Constants
		internal const int TEMPERATUREMEDIUM = 5;
		// **************************************************************
		internal const int TEMPERATUREHOUSING = 6;
		// **************************************************************
		internal const int CURRENTOUT = 7;
		// **************************************************************
		internal const int FREQUENCYDO = 8;
		// **************************************************************
		internal const int LOGICDO = 9;
		// **************************************************************
		internal const int PULSEDO = 10;
		// ==============================================================
		// DI Constants
		internal const int READHARTRECEIVE = 11;
		// **************************************************************
		internal const int ANALOGINPUT = 12;
		// **************************************************************
		internal const int PIEZOSENSOR = 13;

	} // End of public static class DTMConstants

	/// <summary>
	/// The values cover 0 to 6 with no gap and no repeat, but the declaration order differs from
	/// the numeric order.
	/// </summary>
	public enum ImageListIconIndex
	{
		Not_modified = 0,
		Modified = 1,
		Ok = 2,
		Out_of_specs = 4,
		Test = 5,
		/// <summary>
		/// Maintenance is 3 even though it is declared after Out_of_specs = 4. Enum.GetValues
		/// returns values sorted by value, so it lists Maintenance between Ok and Out_of_specs.
		/// </summary>
		Maintenance = 3,
		Fail = 6
	}

	/// <summary>
	/// Enumeration defining button, which was used to close the GUI
	/// </summary>
	public enum EnumCaller
	{
		/// <summary>
		/// No values are set explicitly, so Cancel = 0, Apply = 1, OK = 2 and Close_gui = 3, and an
		/// uninitialised EnumCaller field reads as Cancel.
		/// </summary>
		Cancel,
		Apply,
		OK,
		Close_gui
	}

}
