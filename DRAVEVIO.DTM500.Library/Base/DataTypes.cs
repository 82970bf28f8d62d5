namespace DRAVEVIO.DTM500.Library
{
    /// <summary>
    /// Data type of an item. The names a caller passes to Register are only nominal (the engine takes the
    /// type from the data dictionary); the dictionary reports UINT8/UINT16/UINT, INT16/INT32/SINT, REAL or String.
    /// </summary>
    public enum DataTypeId
    {
        BOOLEAN = 1, Bool = BOOLEAN, BOOL = BOOLEAN, Boolean = BOOLEAN, BoolType = BOOLEAN, B_BOOLEAN = BOOLEAN,
        AT_BINARY = BOOLEAN, DS_Bit = BOOLEAN, Logical = BOOLEAN, VT_BOOL = BOOLEAN, eBinary = BOOLEAN,
        ttBoolean = BOOLEAN, DTG_TD16_BOOL = BOOLEAN, DataTypeBool = BOOLEAN,

        UINT8 = 2, ENUM = UINT8, Enum = UINT8, Enumerated = UINT8, ENUMERATED = UINT8, Enumerator = UINT8,
        DtgTypeEnumeration = UINT8, enumUNSIGNED8 = UINT8, eEnum = UINT8, KDtgEnum = UINT8, VT_BYTE = UINT8,
        Byte = UINT8, AT_UINT8 = UINT8, uInt8_c = UINT8, ttUint8 = UINT8, DTG_TD16_UINT8 = UINT8,

        INT16 = 3, Int16 = INT16, Short = INT16, B_INT16 = INT16, Integer16 = INT16, SINT16 = INT16,

        UINT16 = 4, UInt16 = UINT16, Unsigned16 = UINT16, UnsignedShort = UINT16, DataTypeUInt16 = UINT16,

        INT32 = 5, Int32 = INT32, Int = INT32, INT = INT32, Integer = INT32, INTEGER = INT32,
        IntegerType = INT32, eINT = INT32, DS_Int = INT32, HART_INTEGER_TYPE = INT32, SINT = INT32,

        UINT = 6, UInt = UINT, ULONG = UINT, Unsigned = UINT, aiULong = UINT, VT_UI4 = UINT, VT_UINT32 = UINT,
        DE_LONG_VALUE = UINT, Long = UINT, eDWORD = UINT, UintArray = UINT,

        REAL = 7, FLOAT = REAL, Float = REAL, FloatType = REAL, Single = REAL, Real = REAL, DS_Real = REAL,
        FLOATING_POINT = REAL, eNumeric = REAL,

        String = 8, DtgTypeString = String, OctetString = String
    }

    /// <summary>Display format of an item, as the data dictionary reports it.</summary>
    public enum FormatId
    {
        NUMBER = 1, NUMERIC = NUMBER, B = NUMBER, D = NUMBER,
        ENUMERATED = 2, AE = ENUMERATED,
        ENUMERATION_DEFINED_VALUE = 3, AH = ENUMERATION_DEFINED_VALUE,
        STRING = 4
    }
}
