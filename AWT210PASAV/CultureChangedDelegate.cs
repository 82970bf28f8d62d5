namespace AWT210PASAV
{
    /// <summary>
    /// Events published in this DTM that allow UI elements to be notified
    /// and refreshed as necessary.  There is no current case where
    /// culture could change while the UI element is live, this is
    /// just for completeness.
    /// </summary>
    public delegate void CultureChanged();

    /// <summary>
    /// To provide strongly typed access to values of an enumerated type.
    /// </summary>
    public enum AccessLevels
    {
        Read_only,
        Calibration,
        Advanced,
        Service
    } // enum AccessLevels

    /// <summary>
    /// Board types used in the module availability.
    /// </summary>
    public enum BoardTypes
    { UNKNOWN = 0, PH = 1, EC = 2, TE = 4, TC = 8,
        Invalid = UNKNOWN,
        Ph = PH, pH = PH, pHBoard = PH, AWT210_PH = PH,
        Ec = EC, COND = EC, ConductivityBoard = EC, AWT210_EC = EC, Toxic = EC,
        Te = TE, TURB = TE, DO = TE, TE_ThornBoard = TE, AWT210_TE = TE,
        Tc = TC, CND = TC, SC4 = TC, TCBoard = TC, AWT210_TC = TC,
        TE_DigitalHART = 16 }
} // Namespace: AWT210PASAV
