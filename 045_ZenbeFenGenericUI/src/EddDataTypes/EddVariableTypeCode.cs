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
        IP4Address           // IP4Address
    }
}
