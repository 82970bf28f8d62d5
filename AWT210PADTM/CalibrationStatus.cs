namespace AWT210PADTM
{
    /// <summary>
    /// Values of EC_CAL_STATUS in which no calibration is running, so that a new one may start: the four the
    /// sibling start screens test on PH_CAL_STATUS (0, 7, 8, 11).
    /// </summary>
    internal enum CalibrationStatus
    {
        InvalidCal = 0,
        LowConcentrationZeroCal = 7,
        HighConcentrationZeroCal = 8,
        ProductCal = 11
    }
}
