/*
 * Converts the variable-type attribute delivered by an SDK observer into an EddVariableType value
 * and, when a ranges observer is supplied, keeps the range of enumerated types in step with it.
 * The constructors hand ParseNativeValueToEddVariableType to the base SdkObserver as its
 * native-value conversion. That routine receives the current Value and the new native value
 * through ParseNativeValueMethodArgs, and it writes a new Value only when the mapped type differs
 * from the current one. For DATE_AND_TIME the range depends on the format settings given at
 * construction. Dispose unhooks the ranges observer and disposes it before the base is disposed.
 */
namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
   using System;
   using System.ComponentModel;
   using CoDIA.Infrastructure.DesignByContract;
   using ZenbeFen.EddDataTypes;
   using ZenbeFen.GenericUI.Core;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.DtmBridge.Observers;
   using ZenbeFen.GenericUI.Observers;
   using ZenbeFen.GenericUI.Data.EddDataTypes;
   using SDKTYPELIBLib;

   /// <summary>
   /// Observes an (SDK-)observer to an EDD variable type.
   /// </summary>
   public class SdkVariableTypeObserver :
      SdkObserver
   {
      #region - Fields -

      /// <summary>
      /// Backing field of the Ranges observer property.
      /// </summary>
      private IEddRangesObserver _RangesObserver;


      /// <summary>
      /// Backing field of the FormatSettings property.
      /// </summary>
      private EddVariableValueFormatSettings _FormatSettings;
      #endregion - Fields -

      #region - Ctor -

      /// <summary>
      /// Constructor for a new VariableTypeObserver.
      /// </summary>
      /// <param name="manager">The ObserverManager that is managing this Observer.</param>
      /// <param name="sdkTypeObserver">An SDK observer delivering the native SDK type.</param>
      /// <param name="initialValue">The value the observer should be initialized with.</param>
      /// <param name="synchronizeInvokeProvider">A synchronization provider object.</param>
      /// <param name="formatSettings">Format settings for value representation.N</param>
      internal SdkVariableTypeObserver(
         ObserverManagerBase manager,
         ISDKObserver sdkTypeObserver,
         object initialValue,
         ISynchronizeInvoke synchronizeInvokeProvider,
         EddVariableValueFormatSettings formatSettings) :
         this(
         manager,
         sdkTypeObserver,
         initialValue,
         default(IEddRangesObserver),
         synchronizeInvokeProvider,
         formatSettings)
      {
      }

      /// <summary>
      /// Constructor for a new VariableTypeObserver.
      /// </summary>
      /// <param name="manager">The ObserverManager that is managing this Observer.</param>
      /// <param name="sdkTypeObserver">An SDK observer delivering the native SDK type.</param>
      /// <param name="initialValue">The value the observer should be initialized with.</param>
      /// <param name="rangesObserver">An observer delivering type ranges.</param>
      /// <param name="synchronizeInvokeProvider">A synchronization provider object.</param>
      /// <param name="formatSettings">Format settings for value representation.N</param>
      internal SdkVariableTypeObserver(
         ObserverManagerBase manager,
         ISDKObserver sdkTypeObserver,
         object initialValue,
         IEddRangesObserver rangesObserver,
         ISynchronizeInvoke synchronizeInvokeProvider,
         EddVariableValueFormatSettings formatSettings) :
         base(manager,
         enumSDKStdAttributeObserver.enumSDK_SA_VariableType,
         sdkTypeObserver,
         initialValue,
         synchronizeInvokeProvider)
      {
         // Registers the conversion that turns the raw SDK type code into an EddVariableType, so
         // Value holds EDD types rather than SDK codes.
         this.AssingParseNativeValueMethod(this.ParseNativeValueToEddVariableType);

         this._RangesObserver = rangesObserver;
         // Kept for the DATE_AND_TIME case of the parser, where its century format and date-time
         // kind choose and shift the range bounds.
         this._FormatSettings = formatSettings;

         // The ranges observer is optional: the shorter constructor passes null. In that case no
         // range updates are applied, and Dispose has nothing to release for it.
         if (this._RangesObserver != null)
         {
            this._RangesObserver.ValueChanged += new EventHandler(this.OnRangesChanged);
            // The handler is attached before the observer is enabled, so any change it raises once
            // enabled already reaches OnRangesChanged.
            this._RangesObserver.Enabled = true;
         }
      }
      #endregion - Ctor -

      #region - IDisposable -

      /// <summary>
      /// Releases the unmanaged resources used by an Observer and optionally releases the managed resources.
      /// </summary>
      ///<param name="disposing">
      /// true to release both managed and unmanaged resources; 
      /// false to release only unmanaged resources.
      /// </param>
      protected override void Dispose(bool disposing)
      {
         // The ranges observer is released only on an explicit dispose. base.Dispose runs in both
         // cases.
         if (disposing)
         {
            // -- release managed IDisposable resources

            if (this._RangesObserver != null)
            {
               // A ranges observer that is already disposed is neither unsubscribed nor disposed
               // again, but the field is still cleared below.
               if (!this._RangesObserver.IsDisposed)
               {
                  this._RangesObserver.ValueChanged -= new EventHandler(this.OnRangesChanged);
                  // The field's declared type is an interface, so the instance is disposed only
                  // when it also implements IDisposable.
                  if (this._RangesObserver is IDisposable)
                  {
                     ((IDisposable)this._RangesObserver).Dispose();
                  }
               }
               // The field is cleared whether or not it was disposed here. A second Dispose call
               // therefore finds null and does nothing for it.
               this._RangesObserver = null;
            }
         }

         base.Dispose(disposing);
      }
      #endregion - IDisposable -

      #region - Intern -

      /// <summary>
      /// This gets called when the native value has been changed.
      /// </summary>
      /// <param name="arguments">Arguments. When the method has been called the Value property has to be modified.</param>
      private void ParseNativeValueToEddVariableType(ParseNativeValueMethodArgs arguments)
      {
         // A null native value leaves arguments.Value untouched, so the previous type stays in
         // place.
         if (arguments.NativeValue != null)
         {
            // Values that are already EDD variable types pass through unchanged, with no
            // comparison against the current Value.
            if (arguments.NativeValue is IEddVariableType)
            {
               // native value already is an EDD variable type
               arguments.Value = arguments.NativeValue;
               return;
            }
            try
            {
               // The native value is converted to an int and cast to the SDK enum. A value that
               // Convert.ToInt32 cannot handle throws here. An int that matches no listed member
               // reaches the default branch and throws InvalidOperationException. Both exceptions
               // end in the catch below.
               enumSDKVariableType sdkVariableType = (enumSDKVariableType)Convert.ToInt32(arguments.NativeValue);
               EddVariableType nativeEddVariableType;
               // Maps each SDK type to the matching predefined EddVariableType. The sized scaled
               // variants collapse into one type each: ScaledInteger2 through 5 all become
               // ScaledInteger.
               switch (sdkVariableType)
               {
                  case enumSDKVariableType.enumSDK_VT_Float:
                     nativeEddVariableType = EddVariableType.Float;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Double:
                     nativeEddVariableType = EddVariableType.Double;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Index:
                     nativeEddVariableType = EddVariableType.Index;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Integer8:
                     nativeEddVariableType = EddVariableType.Integer8;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Integer16:
                     nativeEddVariableType = EddVariableType.Integer16;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Integer24:
                     nativeEddVariableType = EddVariableType.Integer24;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Integer32:
                     nativeEddVariableType = EddVariableType.Integer32;
                     break;
                  case enumSDKVariableType.enumSDK_VT_UnsignedInteger8:
                     nativeEddVariableType = EddVariableType.UnsignedInteger8;
                     break;
                  case enumSDKVariableType.enumSDK_VT_UnsignedInteger16:
                     nativeEddVariableType = EddVariableType.UnsignedInteger16;
                     break;
                  case enumSDKVariableType.enumSDK_VT_UnsignedInteger24:
                     nativeEddVariableType = EddVariableType.UnsignedInteger24;
                     break;
                  case enumSDKVariableType.enumSDK_VT_UnsignedInteger32:
                     nativeEddVariableType = EddVariableType.UnsignedInteger32;
                     break;
                  case enumSDKVariableType.enumSDK_VT_UnsignedInteger64:
                     nativeEddVariableType = EddVariableType.UnsignedInteger64;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Enumerated8:
                     nativeEddVariableType = EddVariableType.Enumerated8;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Enumerated16:
                     nativeEddVariableType = EddVariableType.Enumerated16;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Enumerated24:
                     nativeEddVariableType = EddVariableType.Enumerated24;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Enumerated32:
                     nativeEddVariableType = EddVariableType.Enumerated32;
                     break;
                  case enumSDKVariableType.enumSDK_VT_BitEnumerated8:
                     nativeEddVariableType = EddVariableType.BitEnumerated8;
                     break;
                  case enumSDKVariableType.enumSDK_VT_BitEnumerated16:
                     nativeEddVariableType = EddVariableType.BitEnumerated16;
                     break;
                  case enumSDKVariableType.enumSDK_VT_BitEnumerated24:
                     nativeEddVariableType = EddVariableType.BitEnumerated24;
                     break;
                  case enumSDKVariableType.enumSDK_VT_BitEnumerated32:
                     nativeEddVariableType = EddVariableType.BitEnumerated32;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Date:
                     nativeEddVariableType = EddVariableType.Date;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Time:
                     nativeEddVariableType = EddVariableType.Time;
                     break;
                  case enumSDKVariableType.enumSDK_VT_DateAndTime:
                     // DATE_AND_TIME gets a freshly built type rather than a predefined one. Its
                     // range starts as DateTimeDefault's bounds and is replaced by
                     // DateTimeCurrent's bounds when the century format is CurrentCentury.
                     DateTime min = (DateTime)EddVariableType.DateTimeDefault.TypeRange.Min;
                     DateTime max = (DateTime)EddVariableType.DateTimeDefault.TypeRange.Max;
                     if (_FormatSettings.CenturyFormat == EddVariableValueFormatSettings.EddCenturyFormat.CurrentCentury)
                     {
                        min = (DateTime)EddVariableType.DateTimeCurrent.TypeRange.Min;
                        max = (DateTime)EddVariableType.DateTimeCurrent.TypeRange.Max;
                     }
                     // With Local kind, both bounds go through DateTime.ToLocalTime. That call
                     // converts Utc and Unspecified values and returns Local values unchanged, so
                     // the shift depends on the Kind of the stored bounds.
                     if (_FormatSettings.DateTimeKind == EddVariableValueFormatSettings.EddDateTimeKind.Local)
                     {
                        min = min.ToLocalTime();
                        max = max.ToLocalTime();
                     }                     
                     // The name "DATE_AND_TIME" matches what GetEddTypeString returns for this SDK
                     // type, so a later rebuild keeps the same name.
                     nativeEddVariableType = new EddVariableType(EddVariableTypeCode.DateTime, "DATE_AND_TIME", new EddRangeInterval(min, max));
                     break;
                  case enumSDKVariableType.enumSDK_VT_Duration:
                     nativeEddVariableType = EddVariableType.Duration;
                     break;
                  case enumSDKVariableType.enumSDK_VT_TimeValue:
                     nativeEddVariableType = EddVariableType.TimeValue;
                     break;
                  case enumSDKVariableType.enumSDK_VT_BitString:
                     nativeEddVariableType = EddVariableType.BitString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_VisibleString:
                     nativeEddVariableType = EddVariableType.VisibleString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Ascii:
                     nativeEddVariableType = EddVariableType.AsciiString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_OctetString:
                     nativeEddVariableType = EddVariableType.OctetString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_PackedAscii:
                     nativeEddVariableType = EddVariableType.PackedAsciiString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Eucstring:
                     nativeEddVariableType = EddVariableType.EucString;
                     break;
                  case enumSDKVariableType.enumSDK_VT_ScaledInteger2:
                  case enumSDKVariableType.enumSDK_VT_ScaledInteger3:
                  case enumSDKVariableType.enumSDK_VT_ScaledInteger4:
                  case enumSDKVariableType.enumSDK_VT_ScaledInteger5:
                     nativeEddVariableType = EddVariableType.ScaledInteger;
                     break;
                  case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger2:
                  case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger3:
                  case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger4:
                  case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger5:
                     nativeEddVariableType = EddVariableType.ScaledUnsignedInteger;
                     break;
                  case enumSDKVariableType.enumSDK_VT_Password:
                     nativeEddVariableType = EddVariableType.PasswordString;
                     break;
                  default:
                     throw new InvalidOperationException(String.Format("Unknown native value is received: {0}.", sdkVariableType));
               }
               // The current Value must be an EddVariableType. Otherwise this cast throws, and the
               // catch reports the failure.
               EddVariableType eddVariableType = (EddVariableType)arguments.Value;

               // When the type code is unchanged and the current type already carries a non-empty
               // range, that range is kept. For example, a range set by OnRangesChanged survives
               // the SDK repeating the same enumerated type. The same happens for DATE_AND_TIME,
               // so the range computed above is dropped once a range exists. The rebuilt type
               // takes its name from GetEddTypeString and its scaling from the mapped type.
               if (eddVariableType.TypeCode == nativeEddVariableType.TypeCode &&
                   eddVariableType.TypeRange != null &&
                   eddVariableType.TypeRange != EddRangeInterval.Empty)
               {
                  nativeEddVariableType = new EddVariableType(
                     nativeEddVariableType.TypeCode,
                     this.GetEddTypeString(sdkVariableType),
                     eddVariableType.TypeRange,
                     nativeEddVariableType.ScalingFactor,
                     nativeEddVariableType.ScalingFactorEnabled);
               }

               // Value is written only when CompareTo reports a difference, so an identical
               // repeated native type leaves arguments.Value as it was.
               if (eddVariableType.CompareTo(nativeEddVariableType) != 0)
               {
                  arguments.Value = nativeEddVariableType;
               }
            }
            catch (Exception ex)
            {
               // Any failure is passed to DbC.Fail together with the exception. arguments.Value is
               // assigned only as the last step, so a failure leaves it unchanged.
               DbC.Fail(this, "Failed to parse variable type attribute value.", ex);
            }
         }
      }

      /// <summary>
      /// Get Edd-data-type for native (Sdk) data-type.
      /// </summary>
      /// <param name="sdkDatatype">Sdk-data-type.</param>
      /// <returns>Edd-data-type.</returns>
      private string GetEddTypeString(enumSDKVariableType sdkDatatype)
      {
         // Supplies the EDD type name used when the parser rebuilds a type with an inherited
         // range. Sized variants share one name: Integer24 and ScaledInteger3 both give "INTEGER".
         // The members handled here are the same as those in the parser's switch, so the default
         // branch is not reached from there.
         switch (sdkDatatype)
         {
            case enumSDKVariableType.enumSDK_VT_Float: return "FLOAT";
            case enumSDKVariableType.enumSDK_VT_Double: return "DOUBLE";
            case enumSDKVariableType.enumSDK_VT_Index: return "INDEX";

            case enumSDKVariableType.enumSDK_VT_Integer8:
            case enumSDKVariableType.enumSDK_VT_Integer16:
            case enumSDKVariableType.enumSDK_VT_Integer24:
            case enumSDKVariableType.enumSDK_VT_Integer32:
            case enumSDKVariableType.enumSDK_VT_ScaledInteger2:
            case enumSDKVariableType.enumSDK_VT_ScaledInteger3:
            case enumSDKVariableType.enumSDK_VT_ScaledInteger4:
            case enumSDKVariableType.enumSDK_VT_ScaledInteger5: return "INTEGER";

            case enumSDKVariableType.enumSDK_VT_UnsignedInteger8:
            case enumSDKVariableType.enumSDK_VT_UnsignedInteger16:
            case enumSDKVariableType.enumSDK_VT_UnsignedInteger24:
            case enumSDKVariableType.enumSDK_VT_UnsignedInteger32:
            case enumSDKVariableType.enumSDK_VT_UnsignedInteger64:
            case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger2:
            case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger3:
            case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger4:
            case enumSDKVariableType.enumSDK_VT_ScaledUnsignedInteger5: return "UNSIGNED_INTEGER";

            case enumSDKVariableType.enumSDK_VT_Enumerated8:
            case enumSDKVariableType.enumSDK_VT_Enumerated16:
            case enumSDKVariableType.enumSDK_VT_Enumerated24:
            case enumSDKVariableType.enumSDK_VT_Enumerated32: return "ENUMERATED";

            case enumSDKVariableType.enumSDK_VT_BitEnumerated8:
            case enumSDKVariableType.enumSDK_VT_BitEnumerated16:
            case enumSDKVariableType.enumSDK_VT_BitEnumerated24:
            case enumSDKVariableType.enumSDK_VT_BitEnumerated32: return "BIT_ENUMERATED";

            case enumSDKVariableType.enumSDK_VT_Date: return "DATE";
            case enumSDKVariableType.enumSDK_VT_Time: return "TIME";
            case enumSDKVariableType.enumSDK_VT_DateAndTime: return "DATE_AND_TIME";
            case enumSDKVariableType.enumSDK_VT_Duration: return "DURATION";
            case enumSDKVariableType.enumSDK_VT_TimeValue: return "TIME_VALUE";
            case enumSDKVariableType.enumSDK_VT_BitString: return "BITSTRING";
            case enumSDKVariableType.enumSDK_VT_VisibleString: return "VISIBLE";
            case enumSDKVariableType.enumSDK_VT_Ascii: return "ASCII";
            case enumSDKVariableType.enumSDK_VT_OctetString: return "OCTET";
            case enumSDKVariableType.enumSDK_VT_PackedAscii: return "PACKED_ASCII";
            case enumSDKVariableType.enumSDK_VT_Eucstring: return "EUC";
            case enumSDKVariableType.enumSDK_VT_Password: return "PASSWORD";
            default: throw new InvalidOperationException(String.Format("Unknown SDK datatype {0}", sdkDatatype));
         }
      }

      /// <summary>
      /// This method is called when the Ranges value has been changed.
      /// </summary>
      /// <param name="sender">The sender of the new value.</param>
      /// <param name="e">Arguments.</param>
      private void OnRangesChanged(object sender, EventArgs e)
      {
         // Value is read as an IEddVariableType. Ranges apply only to Enumerated and BitEnumerated
         // codes; for any other type a ranges change is ignored.
         IEddVariableType eddType = (IEddVariableType)this.Value;
         if ((eddType.TypeCode == EddVariableTypeCode.Enumerated) ||
            (eddType.TypeCode == EddVariableTypeCode.BitEnumerated))
         {
            // enumerated type contains ranges
            if (this._RangesObserver.Value.Length > 0)
            {
               // Only the first interval is used, so with two intervals the second is ignored. An
               // empty array leaves the type unchanged.
               IEddRangeInterval range = this._RangesObserver.Value[0];
               // The type is replaced only when the first interval differs by CompareTo, so
               // unchanged ranges cause no new Value.
               if (eddType.TypeRange.CompareTo(range) != 0)
               {
                  // The new type keeps the type code, native type code and scaling and swaps only
                  // the range. It is set through SetValueInternal directly rather than through the
                  // native-value parser.
                  this.SetValueInternal(new EddVariableType(
                     eddType.TypeCode,
                     eddType.NativeTypeCode,
                     range,
                     eddType.ScalingFactor,
                     eddType.ScalingFactorEnabled));
               }
            }
         }
      }
      #endregion - Intern -
   }
}
