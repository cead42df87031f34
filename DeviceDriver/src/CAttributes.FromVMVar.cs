/*
 * Fills attribute values from the interpreter's VMVar. The enumeration list copies the variable's
 * enum values into a managed array and keeps its bit index. The variable type maps the DD type tag
 * and byte size to a parameter kind and a managed type.
 */
using System;

namespace DeviceDriver
{
    public partial class CAttrValueEnumList
    {
        /// <summary>
        /// Takes the enumeration values of the variable; a <paramref name="singleBitIndex"/> above 0 selects the bit
        /// enum mode for that bit (0 is the normal mode).
        /// </summary>
        private unsafe void InitializeInternal(Int16 tloID, VMVar* var, Types.eOnOfflineIdx enOnOffline, Int32 singleBitIndex)
        {
            _TLOId = tloID;
            _nSize = var->enumCount;
            // The values are copied into a managed array of enumCount entries, so the list keeps
            // them after the call.
            _Values = new UInt64[_nSize];
            for (int i = 0; i < _nSize; i++)
            {
                _Values[i] = var->enumValues[i];
            }
            // Any index of 0 or below is stored as -1 for the normal mode; 3 stays 3 and 0 becomes
            // -1.
            _SingleBitIndex = (singleBitIndex > 0) ? singleBitIndex : -1;
        }
    }

    public partial class CAttrValueVariableType
    {
        /// <summary>
        /// Byte size, base type and managed type of the variable, from its DD type.
        /// </summary>
        private unsafe void EvaluateOFCType()
        {
            _iByteSize = _pVMVar->size;
            switch (_pVMVar->varTypeTag)
            {
                case VarType.VT_integer:
                    _entParamType = Types.tParamType.IVT_INTEGER;
                    // The byte size picks the signed type: 1 gives SByte, 2 gives Int16, 4 gives
                    // Int32, and any other size, 8 or 3 alike, gives Int64.
                    _pVariableType = (_iByteSize == 1) ? typeof(SByte) : (_iByteSize == 2) ? typeof(Int16) : (_iByteSize == 4) ? typeof(Int32) : typeof(Int64);
                    break;
                case VarType.VT_unsigned:
                // Enumerated, bit-enumerated, index and boolean variables all take the unsigned
                // kind, with the type chosen by size as for unsigned.
                case VarType.VT_enumerated:
                case VarType.VT_bit_enumerated:
                case VarType.VT_index:
                case VarType.VT_boolean:
                    _entParamType = Types.tParamType.IVT_UNSIGNED;
                    _pVariableType = (_iByteSize == 1) ? typeof(Byte) : (_iByteSize == 2) ? typeof(UInt16) : (_iByteSize == 4) ? typeof(UInt32) : typeof(UInt64);
                    break;
                case VarType.VT_float:
                    _entParamType = Types.tParamType.IVT_FLOATING;
                    // The type is Single whatever the byte size.
                    _pVariableType = typeof(Single);
                    break;
                case VarType.VT_double:
                    _entParamType = Types.tParamType.IVT_FLOATING;
                    _pVariableType = typeof(Double);
                    break;
                case VarType.VT_time_value:
                    _entParamType = Types.tParamType.IVT_TIME_VALUE;
                    _pVariableType = typeof(Int64);
                    break;
                // Every other tag is handled as an ASCII string.
                default:
                    _entParamType = Types.tParamType.IVT_ASCII;
                    _pVariableType = typeof(String);
                    break;
            }
        }
    }
}
