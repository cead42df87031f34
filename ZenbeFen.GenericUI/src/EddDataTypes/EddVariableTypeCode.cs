/*
 * Enumerates EDD variable type codes. There are 23 base codes numbered 0 to 22, then alias names
 * from several naming schemes that reuse those values, plus extra codes with explicit values 23 to
 * 33. Because aliases share values, a switch can name only one member per value, and turning a
 * shared value into text may give any of its names.
 */
namespace ZenbeFen.GenericUI.EddDataTypes
{
    // Class: EddVariableTypeCode.
    //
    // Describes all types of a EDD-variable.
    public enum EddVariableTypeCode {
        /// <summary>
        /// The column comments map each code to a native EDD type and a display type; "??" marks
        /// mappings that are left open.
        /// </summary>
        Unknown,             // undefined
        /// <summary>
        /// Double and Float are distinct from KFloat64 and KFloat32, which stay separate codes.
        /// </summary>
        Double,              // FLOAT64     ??
        Float,               // FLOAT32     ??
        Integer,             // INT16/32    INTEGER
        ScaledInteger,       // INT8        INTEGER
        UnsignedInteger,     // UINT16/32   UNSIGNED_INTEGER
        ScaledUnsignedInteger, // UINT8       UNSIGNED_INTEGER
        Date,                // DATE
        DateTime,            // DATE_AND_TIME
        Duration,            // DURATION
        Time,                // TIME
        TimeValue,           // TIME_VALUE
        BitEnumerated,       // BIT_ENUMERATED      BITGRAPH
        Enumerated,          // ENUMERATED          BARGRAPH
        Index,               // INDEX       KFLOAT64 mit Enum  INDEX
        BitString,           // BIT_STRING          NONE
        String,              // ASCII       STRING
        PasswordString,      // PASSWORD            NONE
        KFloat32,            // KFLOAT32            - nicht on der Wirelessnetzwerk-DD verwendet NONE 
        KFloat64,            // KFLOAT64            ??
        /// <summary>
        /// IP4Address is 20. EddIP4Address, otIP_V4_ADDRESS, IPAddress and TYPE_HART_DATE_FORMAT
        /// all share this value.
        /// </summary>
        IP4Address,           // IP4Address
        /// <summary>
        /// TYPE_BOOLEAN_T (21) and TYPE_OBJECT_REFERENCE (22) are the last implicitly numbered
        /// codes. Boolean and EddEnumeratedRow reuse 21; FieldDevice, EddEnumeratedRef and
        /// DD_ITEM_REF reuse 22.
        /// </summary>
        TYPE_BOOLEAN_T,
        TYPE_OBJECT_REFERENCE,
        Password = PasswordString,
        EddIP4Address = IP4Address,
        /// <summary>
        /// The ot-prefixed names map onto the base codes; otOCTETS shares PasswordString (17) and
        /// otOBJECT shares BitString (15).
        /// </summary>
        otFLOAT64 = Double,
        otFLOAT32 = Float,
        otKFLOAT64 = KFloat64,
        otKFLOAT32 = KFloat32,
        otINTEGER = Integer,
        otUNSIGNED = UnsignedInteger,
        known_as = ScaledInteger,
        known_as_VAR_SPLICED = ScaledUnsignedInteger,
        otDATE = Date,
        otDATE_AND_TIME = DateTime,
        otDURATION = Duration,
        otTIME = Time,
        otOCTETS = PasswordString,
        otASCII = String,
        otINDEX = Index,
        otIP_V4_ADDRESS = IP4Address,
        otOBJECT = BitString,
        ENUMERATED = Enumerated,
        BIT_ENUMERATED = BitEnumerated,
        TYPE_UNKNOWN = Unknown,
        TYPE_ASCII = String,
        TYPE_PASSWORD = PasswordString,
        TYPE_BIT_ENUMERATED = BitEnumerated,
        TYPE_INDEX = Index,
        TYPE_HART_DATE_FORMAT = IP4Address,
        TYPE_INTEGER = Integer,
        TYPE_UNSIGNED_INTEGER = UnsignedInteger,
        TYPE_TIME = Time,
        TYPE_DOUBLE = Double,
        TYPE_FLOATING_POINT = Float,
        TYPE_DATE_AND_TIME = DateTime,
        TYPE_DURATION = Duration,
        TYPE_TIME_VALUE = TimeValue,
        TYPE_DATE = Date,
        TYPE_DICTIONARY_ACCESS = ScaledInteger,
        TYPE_PLACE_HOLDER_1 = ScaledUnsignedInteger,
        TYPE_ENUMERATED = Enumerated,
        /// <summary>
        /// EddVariable aliases Unknown (0), and each Edd...Ref name reuses some base code, for
        /// example EddIndexRef = BitString (15), so a Ref name cannot be told apart from that code
        /// at run time.
        /// </summary>
        EddVariable = Unknown,
        EddVariableRef = Duration,
        EddIndex = Index,
        EddIndexRef = BitString,
        EddString = String,
        EddStringRef = PasswordString,
        EddDate = Date,
        EddDateRef = DateTime,
        EddTime = Time,
        EddInteger = Integer,
        EddIntegerRef = UnsignedInteger,
        EddReal = Float,
        EddRealRef = KFloat32,
        EddDouble = Double,
        EddDoubleRef = KFloat64,
        EddBitEnumerated = BitEnumerated,
        EddEnumerated = Enumerated,
        EddEnumeratedRef = TYPE_OBJECT_REFERENCE,
        EddEnumeratedRow = TYPE_BOOLEAN_T,
        EddUnknown = Unknown,
        EddRealFloat = Float,
        EddRealDouble = Double,
        EddSignedCharacter = ScaledInteger,
        EddSignedInteger = Integer,
        EddUnsignedInteger = UnsignedInteger,
        EddTimeValue = TimeValue,
        EddDateAndTime = DateTime,
        EddDuration = Duration,
        EddASCIIString = String,
        EddPassword = PasswordString,
        EddBitString = BitString,
        /// <summary>
        /// The explicit values from 23 onward continue just past TYPE_OBJECT_REFERENCE (22), so
        /// these names get codes of their own rather than aliasing an earlier one.
        /// </summary>
        EddSignedShort = 23,
        EddSignedLong = 24,
        EddUnsignedLong = 25,
        EddPacked = 26,
        EddOctetString = 27,
        IPAddress = IP4Address,
        FiveBitString = BitString,
        Masked = 28,
        HartDate = Date,
        Boolean = TYPE_BOOLEAN_T,
        FieldDevice = TYPE_OBJECT_REFERENCE,
        PositiveInteger = ScaledUnsignedInteger,
        FloatingPoint = Float,
        Unsigned = UnsignedInteger,
        HughTime = DateTime,
        WriteAsOne = 29,
        EnumeratedLiteral = Enumerated,
        Bitnumber = BitEnumerated,
        EnumeratedName = Index,
        /// <summary>
        /// None is 32, not 0, so default(EddVariableTypeCode) and an unset field are Unknown, and a
        /// test against None does not catch them.
        /// </summary>
        None = 32,
        UChar = ScaledUnsignedInteger,
        Char = ScaledInteger,
        UShort = UnsignedInteger,
        Short = Integer,
        /// <summary>
        /// UInt32 (30) and Int32 (31) are separate codes, while UShort/Uint16 and Short/Int16 alias
        /// UnsignedInteger (5) and Integer (3); Uint32 below reuses 30.
        /// </summary>
        UInt32 = 30,
        Int32 = 31,
        Single = Float,
        Int8 = ScaledInteger,
        Int16 = Integer,
        Uint8 = ScaledUnsignedInteger,
        Uint16 = UnsignedInteger,
        Uint32 = UInt32,
        IndexedString = Index,
        ArithmeticEnum = Enumerated,
        Flags = BitEnumerated,
        Text = String,
        DD_ITEM_INDEX = Index,
        DD_ITEM_REF = TYPE_OBJECT_REFERENCE,
        /// <summary>
        /// OctetString takes the value of EddOctetString, 27, since an alias may refer to any
        /// member declared earlier.
        /// </summary>
        OctetString = EddOctetString,
        /// <summary>
        /// MethodRotary, 33, is the highest value; a member added after it without an explicit
        /// value would get 34.
        /// </summary>
        MethodRotary = 33,
    }
}
