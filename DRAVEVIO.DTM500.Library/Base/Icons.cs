namespace DRAVEVIO.DTM500.Library
{
    /// <summary>Icon beside a parameter text box: the edit states, and the designer's access kinds.</summary>
    public enum ParameterIcon
    {
        None = 0, NOICON = None, Default = None, Normal = None, Image_16 = None, Icon_Analog_4 = None,
        Parameter = None, Refresh = 4,
        ReadWrite = 1, Write = ReadWrite, Edit = ReadWrite, WriteAndCheck = ReadWrite, WRITE_DYNAMIC = ReadWrite,
        Dynamic = ReadWrite, eDynamic = ReadWrite, SetGreen = ReadWrite, Warning = ReadWrite,
        HART_MANUAL_VARIABLE = ReadWrite,
        ReadOnly = 2, Locked = ReadOnly,
        Modified = 5, Insecure = 6, Invalid = 7
    }

    /// <summary>Icon beside a parameter combo box (designer values).</summary>
    public enum ComboParameterIcon
    {
        None = 0, NONE = None, Default = None, Normal = None, Image_16 = None,
        ReadWrite = 1, WriteAndCheck = ReadWrite, WRITE_DYNAMIC = ReadWrite, Warning = ReadWrite,
        SetGreen = ReadWrite, HART_MANUAL_VARIABLE = ReadWrite
    }

    /// <summary>Icon beside a parameter check box (designer value).</summary>
    public enum ChkParameterIcon
    {
        None = 0
    }
}
