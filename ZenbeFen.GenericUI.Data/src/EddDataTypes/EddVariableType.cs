/*
 * Describes variable types as shared descriptors, each pairing a type code with a native type
 * name, a value range and an optional scaling factor. Fields are set only in the constructor.
 * Every predefined static instance is built through the three-argument constructor, so each has a
 * scaling factor of 1 with scaling disabled. Ordering and equality compare field by field: type
 * code, scaling factor, scaling flag, range, then native name. Descriptors that share a type code,
 * such as the integer widths, are therefore told apart by their ranges or native names.
 */
using System;

namespace ZenbeFen.GenericUI.Data.EddDataTypes
{
   
    public class EddVariableType : GenericUI.EddDataTypes.IEddVariableType, IComparable
    {
        /// <summary>
        /// Static readonly fields are initialized in textual order. Unknown and the other
        /// range-less types use EddRangeInterval.Empty rather than null, because the constructor
        /// requires a non-null range.
        /// </summary>
        public static readonly EddVariableType Unknown = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Unknown,
            string.Empty, EddRangeInterval.Empty);
        public static readonly EddVariableType Double = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Double,
            "DOUBLE", EddRangeInterval.Empty);
        public static readonly EddVariableType Float = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Float,
            "FLOAT", EddRangeInterval.Empty);
        public static readonly EddVariableType Index = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Index,
            "INDEX", EddRangeInterval.Empty);
        /// <summary>
        /// Signed ranges are derived as -(2^(n-1)) to 2^(n-1)-1. For n = 8 this gives -128 to 127,
        /// and for n = 24 it gives -8388608 to 8388607 held in Int32. Integer8 through Integer64
        /// share type code and native name, so only the range separates them in CompareTo and
        /// Equals.
        /// </summary>
        public static readonly EddVariableType Integer8 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Integer,
            "INTEGER", new EddRangeInterval((sbyte)(-1 * (Math.Pow(2, (8 - 1)))), Convert.ToSByte(Math.Pow(2, (8 - 1)) - 1)));
        public static readonly EddVariableType Integer16 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Integer,
            "INTEGER", new EddRangeInterval((Int16)(-1 * (Math.Pow(2, (16 - 1)))), Convert.ToInt16(Math.Pow(2, (16 - 1)) - 1)));
        public static readonly EddVariableType Integer24 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Integer,
            "INTEGER", new EddRangeInterval((Int32)(-1 * (Math.Pow(2, (24 - 1)))), Convert.ToInt32(Math.Pow(2, (24 - 1)) - 1)));
        public static readonly EddVariableType Integer32 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Integer,
            "INTEGER", new EddRangeInterval((Int32)(-1 * (Math.Pow(2, (32 - 1)))), Convert.ToInt32(Math.Pow(2, (32 - 1)) - 1)));
        /// <summary>
        /// The lower bound -2^63 is exact as a double and casts to Int64.MinValue. The upper bound
        /// uses Int64.MaxValue directly because 2^63-1 rounds to 2^63 as a double, and converting
        /// that to Int64 would overflow.
        /// </summary>
        public static readonly EddVariableType Integer64 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Integer,
            "INTEGER", new EddRangeInterval((Int64)(-1 * (Math.Pow(2, (64 - 1)))), Int64.MaxValue));
        public static readonly EddVariableType UnsignedInteger8 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger,
            "UNSIGNED_INTEGER", new EddRangeInterval((byte)0, Convert.ToByte(Math.Pow(2, 8) - 1)));
        public static readonly EddVariableType UnsignedInteger16 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger,
            "UNSIGNED_INTEGER", new EddRangeInterval((ushort)0, Convert.ToUInt16(Math.Pow(2, 16) - 1)));
        public static readonly EddVariableType UnsignedInteger24 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger,
            "UNSIGNED_INTEGER", new EddRangeInterval((uint)0, Convert.ToUInt32(Math.Pow(2, 24) - 1)));
        public static readonly EddVariableType UnsignedInteger32 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger,
            "UNSIGNED_INTEGER", new EddRangeInterval((uint)0, Convert.ToUInt32(Math.Pow(2, 32) - 1)));
        /// <summary>
        /// The upper bound uses UInt64.MaxValue for the same reason: 2^64-1 is not representable as
        /// a double. The 32-bit bound 2^32-1 is exact, so it can be computed.
        /// </summary>
        public static readonly EddVariableType UnsignedInteger64 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.UnsignedInteger,
            "UNSIGNED_INTEGER", new EddRangeInterval((ulong)0, UInt64.MaxValue));
        public static readonly EddVariableType Enumerated8 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Enumerated,
            "ENUMERATED", new EddRangeInterval((byte)0, Convert.ToByte(Math.Pow(2, 8) - 1)));
        public static readonly EddVariableType Enumerated16 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Enumerated,
            "ENUMERATED", new EddRangeInterval((UInt16)0, Convert.ToUInt16(Math.Pow(2, 16) - 1)));
        public static readonly EddVariableType Enumerated24 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Enumerated,
            "ENUMERATED", new EddRangeInterval((uint)0, Convert.ToUInt32(Math.Pow(2, 24) - 1)));
        /// <summary>
        /// The enumerated and bit-enumerated ranges match the unsigned ranges of the same width,
        /// for example 0 to 255 for 8 bits. They differ from those ranges only by type code and
        /// native name.
        /// </summary>
        public static readonly EddVariableType Enumerated32 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Enumerated,
            "ENUMERATED", new EddRangeInterval((UInt32)0, UInt32.MaxValue));
        public static readonly EddVariableType BitEnumerated8 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.BitEnumerated,
            "BIT_ENUMERATED", new EddRangeInterval((byte)0, Convert.ToByte(Math.Pow(2, 8) - 1)));
        public static readonly EddVariableType BitEnumerated16 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.BitEnumerated,
            "BIT_ENUMERATED", new EddRangeInterval((ushort)0, Convert.ToUInt16(Math.Pow(2, 16) - 1)));
        public static readonly EddVariableType BitEnumerated24 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.BitEnumerated,
            "BIT_ENUMERATED", new EddRangeInterval((UInt32)0, Convert.ToUInt32(Math.Pow(2, 24) - 1)));
        public static readonly EddVariableType BitEnumerated32 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.BitEnumerated,
            "BIT_ENUMERATED", new EddRangeInterval((UInt32)0, UInt32.MaxValue));
        public static readonly EddVariableType Date = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Date,
            "DATE", new EddRangeInterval(new DateTime(1900, 01, 01), new DateTime(2155, 12, 31)));
        /// <summary>
        /// DateTimeCurrent and DateTimeDefault share type code and native name "DATE_AND_TIME", so
        /// only their ranges distinguish them in comparisons.
        /// </summary>
        public static readonly EddVariableType DateTimeCurrent = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.DateTime,
            "DATE_AND_TIME", new EddRangeInterval(new DateTime(2000, 1, 1, 0, 0, 0, 0), new DateTime(2099, 12, 31, 23, 59, 59, 999)));
        public static readonly EddVariableType DateTimeDefault = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.DateTime,
            "DATE_AND_TIME", new EddRangeInterval(new DateTime(1900, 1, 1, 0, 0, 0, 0), new DateTime(2155, 12, 31, 23, 59, 59, 999)));
        public static readonly EddVariableType Time = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Time,
            "TIME", new EddRangeInterval(new DateTime(1984, 1, 1, 0, 0, 0, 0), new DateTime(2163, 06, 09, 2, 33, 55, 455)));
        public static readonly EddVariableType Duration = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Duration,
            "DURATION", new EddRangeInterval(new TimeSpan(0), new TimeSpan(65538, 2, 33, 55, 455)));
        public static readonly EddVariableType TimeValue = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.TimeValue,
            "TIME_VALUE", new EddRangeInterval(Int64.MinValue, Int64.MaxValue));
        public static readonly EddVariableType BitString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.BitString,
            "BITSTRING", EddRangeInterval.Empty);
        /// <summary>
        /// String, EucString, AsciiString, PackedAsciiString, VisibleString and OctetString all
        /// have the String type code and empty ranges. Only NativeTypeCode tells them apart, so it
        /// is the deciding key in CompareTo.
        /// </summary>
        public static readonly EddVariableType String = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
            string.Empty, EddRangeInterval.Empty);
        public static readonly EddVariableType EucString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
            "EUC", EddRangeInterval.Empty);
        public static readonly EddVariableType AsciiString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
            "ASCII", EddRangeInterval.Empty);
        public static readonly EddVariableType PackedAsciiString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
            "PACKED_ASCII", EddRangeInterval.Empty);
        public static readonly EddVariableType VisibleString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
           "VISIBLE", EddRangeInterval.Empty);
        public static readonly EddVariableType OctetString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.String,
            "OCTET", EddRangeInterval.Empty);
        public static readonly EddVariableType PasswordString = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.Password,
            "PASSWORD", EddRangeInterval.Empty);
        /// <summary>
        /// The scaled variants reuse the native names "INTEGER" and "UNSIGNED_INTEGER" but have
        /// their own type codes, so they never compare equal to Integer or UnsignedInteger.
        /// </summary>
        public static readonly EddVariableType ScaledInteger = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.ScaledInteger,
            "INTEGER", EddRangeInterval.Empty);
        public static readonly EddVariableType ScaledUnsignedInteger = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.ScaledUnsignedInteger,
            "UNSIGNED_INTEGER", EddRangeInterval.Empty);
        public static readonly EddVariableType KFloat64 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.KFloat64,
            "FLOAT", EddRangeInterval.Empty);
        public static readonly EddVariableType KFloat32 = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.KFloat32,
            "FLOAT", EddRangeInterval.Empty);
        public static readonly EddVariableType IP4Address = new EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode.EddIP4Address,
            string.Empty, EddRangeInterval.Empty);
        private readonly GenericUI.EddDataTypes.EddVariableTypeCode _TypeCode;
        private readonly GenericUI.EddDataTypes.IEddRangeInterval _TypeRange;
        private readonly bool _ScalingFactorEnabled;
        private readonly double _ScalingFactor;
        private string _NativeTypeCode;

        /// <summary>
        /// Chains to the full constructor with scaling factor 1 and scaling disabled.
        /// </summary>
        public EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode typeCode, string nativeTypeCode,
            GenericUI.EddDataTypes.IEddRangeInterval typeRange) : this(typeCode, nativeTypeCode, typeRange, 1, false)
        {

        }

        public EddVariableType(GenericUI.EddDataTypes.EddVariableTypeCode typeCode, string nativeTypeCode, GenericUI.EddDataTypes.IEddRangeInterval typeRange, double scalingFactor, bool scalingFactorEnabled)
        {
            // typeRange is required to be non-null. The type code, native name and scaling
            // arguments are stored unchecked.
            CoDIA.Infrastructure.DesignByContract.DbC.RequireParameterNotNull(this, typeRange);
            this._TypeCode = typeCode;
            this._TypeRange = typeRange;
            this._ScalingFactor = scalingFactor;
            this._ScalingFactorEnabled = scalingFactorEnabled;
            this._NativeTypeCode = nativeTypeCode;
        }

        public GenericUI.EddDataTypes.EddVariableTypeCode TypeCode
        {
            get { return this._TypeCode; }
        }

        public GenericUI.EddDataTypes.IEddRangeInterval TypeRange
        {
            get { return this._TypeRange; }
        }

        public double ScalingFactor
        {
            get { return this._ScalingFactor; }
        }

        public bool ScalingFactorEnabled
        {
            get { return this._ScalingFactorEnabled; }
        }

        public string NativeTypeCode
        {
            get { return this._NativeTypeCode; }
        }

        #region IComparable Members
        /// <summary>
        /// Orders by type code first, then scaling factor, scaling flag, range and finally native
        /// name. A later key is consulted only when every earlier one ties. For example, Integer8
        /// against Integer16 ties on code, factor and flag, so the range comparison decides.
        /// </summary>
        public virtual int CompareTo(object obj)
        {
            int result = 0;

            // A null argument sorts this instance after it. Any other non-IEddVariableType
            // argument throws an ArgumentException.
            if (obj == null)
            {
                result = 1;
            }
            else if (!(obj is GenericUI.EddDataTypes.IEddVariableType))
            {
                throw new ArgumentException("The 'obj' argument must be of type 'IEddVariableType'.");
            }
            else
            {
                GenericUI.EddDataTypes.IEddVariableType other = (GenericUI.EddDataTypes.IEddVariableType)obj;

                result = this.TypeCode.CompareTo(other.TypeCode);
                if (result == 0)
                {
                    result = this.ScalingFactor.CompareTo(other.ScalingFactor);

                    if (result == 0)
                    {
                        result = this.ScalingFactorEnabled.CompareTo(other.ScalingFactorEnabled);

                        if (result == 0)
                        {
                            // The range comparison goes through IComparable, so the stored range
                            // type must implement it.
                            result = ((IComparable)this.TypeRange).CompareTo(other.TypeRange);
                            if (result == 0)
                            {
                                // The native name is the last tiebreaker. It separates the string
                                // variants, whose other fields are identical.
                                result = this.NativeTypeCode.CompareTo(other.NativeTypeCode);
                            }
                        }
                    }
                }
            }

            return result;
        }
        #endregion

        #region Object Overrides
        /// <summary>
        /// Returns false for null and for non-IEddVariableType objects, so it never reaches the
        /// throwing branch of CompareTo. Otherwise it returns true only when all five keys compare
        /// equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            return (!(obj is GenericUI.EddDataTypes.IEddVariableType)) ? false : (this.CompareTo(obj) == 0);
        }

        /// <summary>
        /// Combines type code, range, factor and flag with XOR. NativeTypeCode is left out, which
        /// still gives equal objects equal hashes, but the string variants all hash alike.
        /// </summary>
        public override int GetHashCode()
        {
            return this.TypeCode.GetHashCode() ^ this.TypeRange.GetHashCode() ^ this.ScalingFactor.GetHashCode()
                ^ this.ScalingFactorEnabled.GetHashCode();
        }

        /// <summary>
        /// The text shows only type code, range and scaling factor, so distinct descriptors such as
        /// AsciiString and EucString print identically.
        /// </summary>
        public override string ToString()
        {
            return string.Format("TypeCode = {0}, TypeRange = {1}, ScalingFactor = {2}", this.TypeCode, this.TypeRange, this.ScalingFactor);
        }
        #endregion
    }
}
