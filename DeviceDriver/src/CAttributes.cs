/*
 * Wraps single attribute values of the device driver in small holder classes, one per data type,
 * each keeping its value in private fields set during construction. The numeric and enum holders
 * share one shape: a typed constructor, one that also takes a text, and one from object that
 * converts through System.Convert, so whether bad input throws or wraps depends on which Convert
 * method the class uses. GetValue returns the typed value, GetValueAnyType boxes it and
 * GetValueString formats it with ToString. The string-based holders report a string hash code from
 * GetValueAnyType, and the enum list turns its TLO id and an item number into Help and Label ids.
 */
using System;
using System.Text;
using CoDIA.Infrastructure.DesignByContract;


namespace DeviceDriver
{
    // --------------------------------------------------------------------------
    // signed int 1
    // --------------------------------------------------------------------------
    public class CAttrValueSignedInt1 : Types.IAttrValueSignedInteger1
    {
        /// <summary>
        /// _strValue is stored but GetValueString formats _value, so a text given to the
        /// constructor is never returned.
        /// </summary>
        private sbyte _value;
        private string _strValue;

        /// <summary>
        /// The text is neither parsed nor compared with value, so the two can disagree; only the
        /// number reaches the getters.
        /// </summary>
        public CAttrValueSignedInt1(sbyte value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        /// <summary>
        /// Derives the text from the number with Convert.ToString; for example, -5 gives "-5".
        /// </summary>
        public CAttrValueSignedInt1(sbyte value)
        {
            _value = value;
            _strValue = Convert.ToString(value);
        }

        /// <summary>
        /// A null argument converts to 0, a numeric string such as "12" is parsed, and a
        /// non-numeric string throws FormatException.
        /// </summary>
        public CAttrValueSignedInt1(object value)
        {
            // Converts through Int32, then truncates to sbyte without a range check in the default
            // unchecked context: 200 becomes -56.
            sbyte sValue = (sbyte)Convert.ToInt32(value);
            _value = sValue;
            _strValue = Convert.ToString(sValue);
        }

        /// <summary>
        /// Boxes an sbyte, so a caller must unbox it as sbyte; unboxing it as int throws
        /// InvalidCastException.
        /// </summary>
        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual sbyte GetValue()
        {
            return _value;
        }       
    }

    // --------------------------------------------------------------------------
    // signed int 2
    // --------------------------------------------------------------------------
    public class CAttrValueSignedInt2 : Types.IAttrValueSignedInteger2
    {
        private Int16 _value;
        private string _strValue;

        /// <summary>
        /// As in the 1-byte class, the supplied text is stored, but GetValueString formats the
        /// number instead.
        /// </summary>
        public CAttrValueSignedInt2(Int16 value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        public CAttrValueSignedInt2(Int16 value)
        {
            _value = value;
            _strValue=Convert.ToString(value);
        }

        /// <summary>
        /// Unlike the 1-byte signed class, this one rejects out-of-range input instead of wrapping
        /// it: 40000 throws rather than becoming a negative number.
        /// </summary>
        public CAttrValueSignedInt2(object value)
        {
            // Convert.ToInt16 throws OverflowException for values outside -32768..32767.
            Int16 sValue = Convert.ToInt16(value);
            _value = sValue;
            _strValue = Convert.ToString(sValue);
        }

        /// <summary>
        /// Boxes an Int16, so unboxing the result as Int32 throws InvalidCastException.
        /// </summary>
        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual Int16 GetValue()
        {
            return _value;
        }       
    }

    // --------------------------------------------------------------------------
    // signed int 4
    // --------------------------------------------------------------------------
    public class CAttrValueSignedInt4 : Types.IAttrValueSignedInteger4
    {
        private Int32 _value;
        private string _strValue;

        public CAttrValueSignedInt4(Int32 value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        public CAttrValueSignedInt4(Int32 value)
        {
            _value = value;
            _strValue=Convert.ToString(value);
        }

        public CAttrValueSignedInt4(object value)
        {
            // A double or decimal argument is rounded to the nearest integer with ties to even, so
            // 2.5 gives 2 and 3.5 gives 4; values outside the Int32 range throw OverflowException.
            Int32 iValue = Convert.ToInt32(value);
            _value = iValue;
            _strValue = Convert.ToString(iValue);  
        }

        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual Int32 GetValue()
        {
            return _value;
        }       
    }   

    // --------------------------------------------------------------------------
    // unsigned int 1
    // --------------------------------------------------------------------------
    public class CAttrValueUnsignedInt1 : Types.IAttrValueUnsignedInteger1
    {
        private Byte _value;
        private string _strValue;

        public CAttrValueUnsignedInt1(Byte value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        public CAttrValueUnsignedInt1(Byte value)
        {
            _value = value;
            _strValue=Convert.ToString(value);
        }

        /// <summary>
        /// Null converts to 0, and a fractional number is rounded first, so 254.6 becomes 255 while
        /// 255.6 throws OverflowException.
        /// </summary>
        public CAttrValueUnsignedInt1(object value)
        {
            // Convert.ToByte throws OverflowException outside 0..255 and does not truncate.
            Byte bValue = Convert.ToByte(value);
            _value = bValue;
            _strValue = Convert.ToString(bValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual Byte GetValue()
        {
            return _value;
        }       
    }

    // --------------------------------------------------------------------------
    // unsigned int 2
    // --------------------------------------------------------------------------
    public class CAttrValueUnsignedInt2 : Types.IAttrValueUnsignedInteger2
    {
        private UInt16 _value;
        private string _strValue;

        public CAttrValueUnsignedInt2(UInt16 value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        public CAttrValueUnsignedInt2(UInt16 value)
        {
            _value = value;
            _strValue=Convert.ToString(value);
        }

        /// <summary>
        /// A string such as "65535" is parsed and accepted, while "65536" throws OverflowException.
        /// </summary>
        public CAttrValueUnsignedInt2(object value)
        {
            // Convert.ToUInt16 throws OverflowException outside 0..65535.
            UInt16 wValue = Convert.ToUInt16(value);
            _value = wValue;
            _strValue = Convert.ToString(wValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual UInt16 GetValue()
        {
            return _value;
        }       
    }      

    // --------------------------------------------------------------------------
    // unsigned int 4
    // --------------------------------------------------------------------------
    public class CAttrValueUnsignedInt4 : Types.IAttrValueUnsignedInteger4
    {
        private UInt32 _value;
        private string _strValue;

        public CAttrValueUnsignedInt4(UInt32 value, string strValue)
        {
            _value = value;
            _strValue = strValue;
        }

        public CAttrValueUnsignedInt4(UInt32 value)
        {
            _value = value;
            _strValue=Convert.ToString(value);
        }
       
        public CAttrValueUnsignedInt4(object value)
        {
            // Convert.ToUInt32 throws OverflowException for negative values or values above
            // 4294967295.
            UInt32 uiValue=Convert.ToUInt32(value);
            _value=uiValue;
            _strValue = Convert.ToString(uiValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            return _value;
        }

        public virtual string GetValueString()
        {
            return _value.ToString();
        }

        public virtual UInt32 GetValue()
        {
            return _value;
        }      
    }   

    // --------------------------------------------------------------------------
    // enum 1
    // --------------------------------------------------------------------------
    public class CAttrValueEnum1 : Types.IAttrValueEnum1
    {
        /// <summary>
        /// Holds the raw enum number; this class does not check whether it names a defined enum
        /// entry.
        /// </summary>
        private Byte _byValue;
        private string _strValue;

        public CAttrValueEnum1(Byte byValue, string strValue)
        {
            _byValue=byValue;
            _strValue=strValue;
        }

        public CAttrValueEnum1(Byte byValue)
        {
            _byValue = byValue;
            _strValue = Convert.ToString(byValue);
        }

        public CAttrValueEnum1(object value)
        {
            // An enum value above 255 cannot be held here; Convert.ToByte throws OverflowException
            // for 256.
            Byte bValue=Convert.ToByte(value);
            _byValue = bValue;
            _strValue = Convert.ToString(bValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            return _byValue;
        }

        public virtual string GetValueString()
        {
            return _byValue.ToString();
        }

        public virtual Byte GetValue()
        {
            return _byValue;
        }       
    }    

    // --------------------------------------------------------------------------
    // enum 2
    // --------------------------------------------------------------------------
    public class CAttrValueEnum2: Types.IAttrValueEnum2
    {
        /// <summary>
        /// Stored as UInt32 but only set from 16-bit values; GetValue narrows back to UInt16.
        /// </summary>
        private UInt32 _dwValue;
        private string _strValue;

        /// <summary>
        /// The UInt16 argument widens into the UInt32 field without loss, so 65535 stays 65535.
        /// </summary>
        public CAttrValueEnum2(UInt16 dwValue, string strValue)
        {
            _dwValue=dwValue;
            _strValue=strValue;
        }

        public CAttrValueEnum2(UInt16 dwValue)
        {
            _dwValue= dwValue;
            _strValue = Convert.ToString(dwValue);
        }

        public CAttrValueEnum2(object value)
        {
            UInt16 wValue=Convert.ToUInt16(value);
            _dwValue= wValue;
            _strValue = Convert.ToString(wValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            // Boxes the UInt32 field, so the boxed type differs from GetValue's UInt16.
            return _dwValue;
        }

        public virtual string GetValueString()
        {
            // Formats the UInt32 field, which gives the same text as the 16-bit value because the
            // constructors only store numbers up to 65535.
            return _dwValue.ToString();
        }

        public virtual UInt16 GetValue()
        {
            // For the same reason, this narrowing cast keeps every bit of a value set by the
            // constructors.
            return (UInt16)_dwValue;
        }       
    }  

    // --------------------------------------------------------------------------
    // enum 4
    // --------------------------------------------------------------------------
    public class CAttrValueEnum4 : Types.IAttrValueEnum4
    {
        private UInt32 _dwValue;
        private string _strValue;

        public CAttrValueEnum4(UInt32 dwValue, string strValue)
        {
            _dwValue = dwValue;
            _strValue = strValue;
        }
       
        public CAttrValueEnum4(UInt32 dwValue)
        {
            _dwValue = dwValue;
            _strValue = Convert.ToString(dwValue);
        }

        public CAttrValueEnum4(object value)
        {
            // Negative input or input above 4294967295 throws OverflowException, so the full
            // 32-bit range can be stored but nothing wider.
            UInt32 dwValue=Convert.ToUInt32(value);
            _dwValue = dwValue;
            _strValue = Convert.ToString(dwValue);
        }

        public virtual ValueType GetValueAnyType()
        {
            // The explicit cast boxes the UInt32 exactly as the implicit conversion in the other
            // holders does.
            return (ValueType)_dwValue;
        }

        public virtual string GetValueString()
        {
           return _dwValue.ToString();
        }
      
        public virtual UInt32 GetValue()
        {
            return _dwValue;
        }        
    }

    // --------------------------------------------------------------------------
    // bitenum1 is not supported by Device Driver
    // --------------------------------------------------------------------------

    // --------------------------------------------------------------------------
    // bitenum 4
    // --------------------------------------------------------------------------
    public class CAttrValueBitEnum4 : Types.IAttrValueBitEnum4
    {
        private UInt32 _dwValue;
        private string _strValue;

        public CAttrValueBitEnum4(object value)
        {
            // Converts straight into the field; a value Convert.ToUInt32 rejects throws before the
            // text is built.
            _dwValue=Convert.ToUInt32(value);
            _strValue = Convert.ToString(_dwValue);
        }

        public CAttrValueBitEnum4(UInt32 dwValue, string strValue)
        {
            _dwValue = dwValue;
            _strValue = strValue;
        }
       
        public CAttrValueBitEnum4(UInt32 dwValue)
        {
            _dwValue = dwValue;
            _strValue = Convert.ToString(dwValue);
        }

        /// <summary>
        /// The whole 32-bit word is boxed as one UInt32; no bits are split out here.
        /// </summary>
        public virtual ValueType GetValueAnyType()
        {
            return _dwValue;
        }

        public virtual string GetValueString()
        {
            return _dwValue.ToString();
        }
        
        public virtual UInt32 GetValue()
        {
            return _dwValue;
        }        
    }   

    // --------------------------------------------------------------------------
    // enumlist (ProtocolConfiguration::CFFHostNotifySubscriber needs it)
    // --------------------------------------------------------------------------
    public partial class CAttrValueEnumList : Types.IAttrValueEnumList
    {
        /// <summary>
        /// Only the constructors are shown here; InitializeInternal is defined in another part of
        /// this partial class.
        /// </summary>
        private Int16 _TLOId;
        /// <summary>
        /// Item count used as the bound in GetItem_Value instead of _Values.Length, and narrowed to
        /// UInt16 by GetItemCount.
        /// </summary>
        private Int32 _nSize;
        /// <summary>
        /// Item values indexed by item number; only the first _nSize entries are read.
        /// </summary>
        private UInt64[] _Values;
        /// <summary>
        /// When this is 0 or more, the list stands for a single bit and item 0 is mapped to that
        /// bit index in Help and Label ids.
        /// </summary>
        private Int32 _SingleBitIndex; // -1 means normal mode, 0..n means bit enum mode

        /// <summary>
        /// All fields, including _SingleBitIndex, are filled by InitializeInternal from the VM
        /// variable and the on/offline index.
        /// </summary>
        public unsafe CAttrValueEnumList(Int16 tloID, VMVar* var, Types.eOnOfflineIdx enOnOffline)
        {
            InitializeInternal(tloID, var, enOnOffline, 0);
        }

        /// <summary>
        /// A list with one item whose value is 1, in normal (not single-bit) mode.
        /// </summary>
        public CAttrValueEnumList(Int16 tloID)
        {
            _TLOId = tloID;
            _nSize = 1;
            _Values = new UInt64[1] { 0 };
            _Values[0] = 1;
            _SingleBitIndex = -1;
        }

        /// <summary>
        /// Builds the Help id for an item. Item numbers above 8191 lose their high bits in the
        /// 13-bit mask, so item 8197 gives the same id as item 5.
        /// </summary>
        public virtual Int32 GetItem_Help(UInt16 ItemNo)
        {
            // In single-bit mode the bit index replaces the item number: with _SingleBitIndex 7
            // and tlo 3, item 0 gives 0x00032007.
            if (_SingleBitIndex >= 0)
            {
                // If the assertion returns, the bit index is still used, whatever item number was
                // passed.
                DbC.Assert(this, ItemNo == 0, "CAttrValueEnumList::GetItem_Help(ushort ItemNo): Invalid ItemNo for single bit reference");
                ItemNo = (UInt16)_SingleBitIndex;
            }
            // Builds an id: TLO id in the upper 16 bits, item number masked to 13 bits, and 0x2000
            // marking Help. Example: tlo 3, item 5 gives 0x00032005.
            return (_TLOId << 16) | ((ItemNo & 0x1fff) | 0x2000);
        }
        /// <summary>
        /// The Int16 TLO id is sign-extended before the shift, so a negative id makes the whole
        /// Label or Help id negative.
        /// </summary>
        public virtual Int32 GetItem_Label(UInt16 ItemNo)
        {
            if (_SingleBitIndex >= 0)
            {
                DbC.Assert(this, ItemNo == 0, "CAttrValueEnumList::GetItem_Label(ushort ItemNo): Invalid ItemNo for single bit reference");
                // With _SingleBitIndex 7 and tlo 3, item 0 gives 0x00034007.
                ItemNo = (UInt16)_SingleBitIndex;
            }
            // Same layout as GetItem_Help, with 0x4000 marking Label. Example: tlo 3, item 5 gives
            // 0x00034005.
            return (_TLOId << 16) | ((ItemNo & 0x1fff) | 0x4000);
        }
        public virtual UInt64 GetItem_Value(UInt16 ItemNo)
        {
            // Out-of-range items return 0 instead of throwing.
            if (ItemNo < _nSize)
                return _Values[ItemNo];
            else
                return 0;
        }
        /// <summary>
        /// Returns LIF_VARIABLE for every item without reading the item number, driver or status.
        /// </summary>
        public virtual Types.tListItemFlags GetItem_Flags(UInt16 ItemNo, DeviceDriverAccess.IDeviceDriver me, Types.eOnOfflineIdx Status)
        {
            return Types.tListItemFlags.LIF_VARIABLE;
        }
        /// <summary>
        /// Returns _nSize, not the array length; the cast keeps only its low 16 bits.
        /// </summary>
        public virtual UInt16 GetItemCount()
        {
            return (UInt16)_nSize;
        }
    }

    // --------------------------------------------------------------------------
    // StringEUC
    // --------------------------------------------------------------------------
    public class CAttrValueStringEUC : Types.IParamValueStringEUC
    {
        /// <summary>
        /// Not checked for null; with null, GetValueString returns null, GetLength and
        /// GetValueAnyType throw NullReferenceException, and GetValue throws ArgumentNullException.
        /// </summary>
        private string m_ValueString;

        public CAttrValueStringEUC(string strValueString)
        {
            m_ValueString = strValueString;
        }

        public virtual ValueType GetValueAnyType()
        {
            // Reports the string's hash code as the value, so equal strings give equal values
            // within one process.
            return GetValueString().GetHashCode();
        }

        public virtual string GetValueString()
        {
            return m_ValueString;
        }

        /// <summary>
        /// Returns UTF-8 bytes, while GetLength counts UTF-16 chars, so the two differ for
        /// non-ASCII text.
        /// </summary>
        public virtual byte[] GetValue()
        {
            // Example: the one-character text "é" gives two bytes, while GetLength returns 1.
            return new UTF8Encoding().GetBytes(m_ValueString);
        }

        public virtual Int32 GetLength()
        {
            return m_ValueString.Length;
        }
    }

    // --------------------------------------------------------------------------
    // StringID
    // --------------------------------------------------------------------------
    public class CAttrValueStringId : Types.IAttrValueStringId
    {
        private string _value;

        public CAttrValueStringId(string value)
        {
            _value = value;
            // This exact placeholder text becomes an empty label.
            if (string.Equals(_value, "No Label Available"))
            {
                _value = string.Empty;
            }
        }

        /// <summary>
        /// Because the placeholder is emptied, it reports the same hash as a holder built from an
        /// empty string.
        /// </summary>
        public virtual ValueType GetValueAnyType()
        {
            return GetValueString().GetHashCode();
        }

        public virtual string GetValueString()
        {
            return _value;
        }

        public virtual string GetValue()
        {
            return _value;
        }
    }       

    // --------------------------------------------------------------------------
    // Boolean
    // --------------------------------------------------------------------------
    public class CAttrValueBoolean : Types.IAttrValueBoolean
    {
        /// <summary>
        /// This holder offers no GetValueString, unlike most of the others here; its value is
        /// reachable only typed or boxed.
        /// </summary>
        private Boolean _bValidity;

        public CAttrValueBoolean(Boolean bValidity)
        {
            _bValidity = bValidity;
        }

        public virtual ValueType GetValueAnyType()
        {
            return _bValidity;
        }
      
        public virtual Boolean GetValue()
        {
            return _bValidity;
        }        
    }    

    // --------------------------------------------------------------------------
    // VariableType
    // --------------------------------------------------------------------------
    public partial class CAttrValueVariableType : Types.IAttrVariableType
    {
        /// <summary>
        /// Set only by the pointer constructor; the constructor that takes size and types leaves it
        /// null.
        /// </summary>
        private unsafe VMVar* _pVMVar;
        private Int32 _iByteSize;
        private Types.tParamType _entParamType;
        private Type _pVariableType;

        /// <summary>
        /// Takes the type data directly and needs no VM variable or later evaluation.
        /// </summary>
        public CAttrValueVariableType(Int32 iByteSize, Types.tParamType entParamType, Type pVariableType)
        {
            _iByteSize = iByteSize;
            _entParamType = entParamType;
            _pVariableType = pVariableType;
        }

        /// <summary>
        /// Only the pointer is stored here; EvaluateOFCType, defined in another part of this class,
        /// must fill size, base type and type.
        /// </summary>
        public unsafe CAttrValueVariableType(VMVar* pVMVar)
        {
            // A null pointer is reported here, ahead of storing it and calling EvaluateOFCType.
            CAssertion.Assert(pVMVar != null);
            _pVMVar = pVMVar;
            EvaluateOFCType();
        }

        public virtual Int32 GetByteSize()
        {
            return _iByteSize;
        }

        public virtual Types.tParamType GetBaseType()
        {
            return _entParamType;
        }

        /// <summary>
        /// Hides object.GetType(), so a call through a CAttrValueVariableType reference returns the
        /// stored variable type and not this class.
        /// </summary>
        public virtual Type GetType()
        {
            return _pVariableType;
        }
        
        /// <summary>
        /// The hash comes from the type's ToString text, so two holders with the same variable type
        /// report the same value within one process.
        /// </summary>
        public virtual ValueType GetValueAnyType()
        {
            return GetValueString().GetHashCode();
        }
  
        public virtual string GetValueString()
        {
            // Throws NullReferenceException if no variable type was set.
            return _pVariableType.ToString();
        }      
    }    

    // --------------------------------------------------------------------------
    // Handling: x (5) [R | W (x & 5 = x)]
    // --------------------------------------------------------------------------
    public class CAttrValueHandling : Types.IAttrValueHandling
    {
        /// <summary>
        /// Holds a combination of HT_READ and HT_WRITE, or 0; the constructor sets nothing else.
        /// </summary>
        private Types.eHandling _Handling;

        /// <summary>
        /// The flags are built as exact combinations because other code compares handling values
        /// for equality. Neither readable nor writable gives 0.
        /// </summary>
        public CAttrValueHandling(Boolean bReadable, Boolean bWritable)
        {
            // Equality checks in DDSAccess::CheckAttributeValue
            if (bWritable)
            {
                // The four combinations of the two flags map to four distinct values: both, write
                // only, read only and 0.
                if (bReadable)
                {
                    _Handling = Types.eHandling.HT_READ | Types.eHandling.HT_WRITE;
                }
                else
                {
                    _Handling = Types.eHandling.HT_WRITE;
                }
            }
            else
            {
                if (bReadable)
                {
                    _Handling = Types.eHandling.HT_READ;
                }
                else
                {
                    // GetValueString shows the name of a 0 member if eHandling defines one,
                    // otherwise "0".
                    _Handling = 0;
                }
            }
        }

        public virtual ValueType GetValueAnyType()
        {
            return _Handling;
        }

        public virtual string GetValueString()
        {
            // Both flags together print as comma-separated names only if eHandling carries the
            // Flags attribute; without it, and without a member of its own, the combination prints
            // as a number.
            return _Handling.ToString();
        }

        public virtual Types.eHandling GetValue()
        {
            return _Handling;
        }       
    }  
}
