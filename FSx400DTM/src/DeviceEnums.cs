namespace FSx400DTM
{
    #region Device enumerations

    /// <summary>
    /// Status of the device's auto zero (ElettronicServices_autozeroStatus).
    /// </summary>
    public enum ElettronicServices_autozeroStatus
    {
        autozeroExecutedOK = 0,
        autozeroOngoing = 1,
        autozeroExecKOValuesOutRange = 2,
        autozeroNotStarted = 3
    }

    /// <summary>
    /// Water/steam type of the steam computation (MVMeasurement_steamType).
    /// </summary>
    public enum dtTypeSteamType
    {
        steamTypeSatSaturatedSteam = 0,
        steamTypeSHSuperheatedSteam = 1,
        steamTypeAccord160InDefaultSetting = 2
    }

    /// <summary>
    /// Medium the vortex meter measures (SVMeasurement_MediumType).
    /// </summary>
    public enum eOperatingMode
    {
        eOperMode_VortexLiquid = 0,
        eOperMode_VortexGas = 1,
        eOperMode_VortexSteam = 2
    }

    /// <summary>
    /// Liquid mass correction (MVMeasurement_LiquidCorrection).
    /// </summary>
    public enum dtTypeLiquidCorrection
    {
        liquidDensityExpand = 0,
        liquidVolumeExpand = 1,
        liquidNone = 2
    }

    /// <summary>
    /// Gas density selection (MVMeasurement_gasDensitySelection).
    /// </summary>
    public enum dtTypeGasDensity
    {
        gasDensityConstant = 0
    }

    #endregion
}
