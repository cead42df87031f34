namespace ZenbeFen.GenericUI.DtmBridge.GaldaVo.Observers
{
   using System;
   using System.Collections.Specialized;
   using System.ComponentModel;
   using CoDIA.Infrastructure.DesignByContract;
   using CoDIA.Infrastructure.Logging;
   using ZenbeFen.EddDataTypes;
   using ZenbeFen.GenericUI.Core;
   using ZenbeFen.GenericUI.DtmBridge.Observers;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.Observers;
   using ZenbeFen.GenericUI.Data.EddDataTypes;
   using SDKTYPELIBLib;

   /// <summary>
   /// Observes an (SDK-)observer to an EDD variable value.
   /// </summary>
   public class SdkVariableValueObserver :
      SdkObserver
   {
      #region - Fields -

      /// <summary>
      /// Type observer for provided variable values.
      /// </summary>
      private IEddVariableTypeObserver _VariableTypeObserver;

      /// <summary>
      /// Format settings for value representation.
      /// </summary>
      private EddVariableValueFormatSettings _FormatSettings;

      /// <summary>
      /// Collection of Edd-variable-types for which values must be trimmed.
      /// </summary>
      private StringCollection _PaddedEddDataTypes;

      /// <summary>
      /// Indicates whether the observed value must be trimmed or not.
      /// </summary>
      private bool _TrimValue;
      #endregion - Fields -

      #region - Ctor -

      /// <summary>
      /// Constructor for a new VariableValueObserver.
      /// </summary>
      /// <param name="manager">The ObserverManager that is managing this Observer.</param>
      /// <param name="sdkValueObserver">An SDK observer delivering the native SDK value.</param>
      /// <param name="initialValue">The value the observer should be initialized with.</param>
      /// <param name="synchronizeInvokeProvider">A synchronization provider object.</param>
      /// <param name="formatSettings">Format settings for value representation.</param>
      internal SdkVariableValueObserver(
         ObserverManagerBase manager,
         ISDKObserver sdkValueObserver,
         IEddVariableValue initialValue,
         ISynchronizeInvoke synchronizeInvokeProvider,
         EddVariableValueFormatSettings formatSettings) :
         this(
         manager,
         sdkValueObserver,
         initialValue,
         default(IEddVariableTypeObserver),
         default(StringCollection),
         synchronizeInvokeProvider,
         formatSettings)
      {
      }

      /// <summary>
      /// Constructor for a new VariableValueObserver.
      /// </summary>
      /// <param name="manager">The ObserverManager that is managing this Observer.</param>
      /// <param name="sdkValueObserver">An SDK observer delivering the native SDK value.</param>
      /// <param name="initialValue">The value the observer should be initialized with.</param>
      /// <param name="variableTypeObserver">An observer knowing about the variable type.</param>
      /// <param name="paddedEddDataTypes">Collection of Edd-variable-types for which values must be trimmed.</param>
      /// <param name="synchronizeInvokeProvider">A synchronization provider object.</param>
      /// <param name="formatSettings">Format settings for value representation.</param>
      internal SdkVariableValueObserver(
         ObserverManagerBase manager,
         ISDKObserver sdkValueObserver,
         IEddVariableValue initialValue,
         IEddVariableTypeObserver variableTypeObserver,
         StringCollection paddedEddDataTypes,
         ISynchronizeInvoke synchronizeInvokeProvider,
         EddVariableValueFormatSettings formatSettings) :
         base(manager,
         enumSDKStdAttributeObserver.enumSDK_SA_VariableValue,
         sdkValueObserver,
         initialValue,
         synchronizeInvokeProvider)
      {
         // The format settings and the parser must be set before the base class can parse a native
         // value.
         this._FormatSettings = formatSettings;
         this.AssingParseNativeValueMethod(this.ParseNativeValueToEddVariableValue);

         EddVariableTypeCode initialCode = initialValue.VariableTypeCode;

         this._PaddedEddDataTypes = paddedEddDataTypes;

         this._VariableTypeObserver = variableTypeObserver;

         // Without a type observer no trimming is done, because _TrimValue keeps its default
         // false.
         if (this._VariableTypeObserver != null)
         {
            // Trimming depends on the native type code; if _PaddedEddDataTypes is null, this
            // throws whenever a type observer is given.
            this._TrimValue = this.IsVariableValueToBeTrimmed();
            // The handler is attached before enabling so that the first type published on enable
            // is applied.
            this._VariableTypeObserver.ValueChanged += new EventHandler(this.OnVariableTypeChanged);
            this._VariableTypeObserver.Enabled = true;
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
         if (disposing)
         {
            // -- release managed IDisposable resources

            if (this._VariableTypeObserver != null)
            {
               // An already disposed type observer is only released, not unsubscribed or disposed
               // again.
               if (!this._VariableTypeObserver.IsDisposed)
               {
                  this._VariableTypeObserver.ValueChanged -= new EventHandler(this.OnVariableTypeChanged);
                  if (this._VariableTypeObserver is IDisposable)
                  {
                     ((IDisposable)this._VariableTypeObserver).Dispose();
                  }
               }
               this._VariableTypeObserver = null;
            }
         }

         base.Dispose(disposing);
      }
      #endregion - IDisposable -

      #region - Intern -

      /// <summary>
      /// Converts the native object into a (managed) EddVariableValue object.
      /// </summary>
      /// <param name="arguments">Arguments. When the method has been called the Value property has to be modified.</param>
      private void ParseNativeValueToEddVariableValue(ParseNativeValueMethodArgs arguments)
      {
         if (arguments.NativeValue != null)
         {
            // Values that already are EDD values are passed through without conversion or
            // trimming.
            if (arguments.NativeValue is IEddVariableValue)
            {
               // native value already is an EDD variable value
               arguments.Value = arguments.NativeValue;
               return;
            }
            IEddVariableValue eddVariableValue = (IEddVariableValue)arguments.Value;
            // The native value is interpreted with the variable type of the current value, so a
            // pending type change must already have been applied by OnVariableTypeChanged.
            IEddVariableValue nativeEddVariableValue = this.CreateEddVariableValue(arguments.NativeValue, eddVariableValue.VariableType);

            // An invalidated observer always takes the new value even when it compares equal, so
            // the refresh is published.
            if (base.IsInvalidated || eddVariableValue.CompareTo(nativeEddVariableValue) != 0)
            {
               arguments.Value = nativeEddVariableValue;
            }
         }
      }

      /// <summary>
      /// This method is called when the VariableType changes. It manages
      /// the conversion into the new VariableType.
      /// </summary>
      /// <param name="sender">The sender of the new value.</param>
      /// <param name="e">Arguments.</param>
      private void OnVariableTypeChanged(object sender, EventArgs e)
      {
         IEddVariableValue eddVariableValue = (IEddVariableValue)this.Value;
         // On a real type change the trim flag is recomputed first, because CreateEddVariableValue
         // reads it.
         if (eddVariableValue.VariableType.CompareTo(this._VariableTypeObserver.Value) != 0)
         {
            this._TrimValue = this.IsVariableValueToBeTrimmed();
            // The stored native value is converted again under the new type, so no new native read
            // is needed.
            EddVariableValue value = this.CreateEddVariableValue(eddVariableValue.NativeValue, this._VariableTypeObserver.Value);
            this.SetValueInternal(value);
         }
      }

      /// <summary>
      /// Indicates whether the value object has to be trimmed or not.
      /// </summary>
      /// <returns>True/False.</returns>
      private bool IsVariableValueToBeTrimmed()
      {
         // The collection holds native type codes such as "VISIBLE"; a match enables trimming of
         // padded strings.
         return this._PaddedEddDataTypes.Contains(this._VariableTypeObserver.Value.NativeTypeCode);
      }

      /// <summary>
      /// Converts a native value into EddVariableValue value.
      /// </summary>
      /// <param name="nativeValue">The native value.</param>
      /// <param name="variableType">The variable type of the native value.</param>
      /// <returns>The EddVariableValue representing the native value.</returns>
      private EddVariableValue CreateEddVariableValue(object nativeValue, IEddVariableType variableType)
      {
         bool isBitEnumerated = variableType.TypeCode == EddVariableTypeCode.BitEnumerated;

         // for BitEnumerated types the value has to be used to initialize
         // the EddVariableValue since the native value can not be interpreted here.
         object valueToUse = isBitEnumerated ? null : nativeValue;
         // Only string values are trimmed, and only trailing whitespace: "ABC  " becomes "ABC",
         // while leading spaces stay.
         if (this._TrimValue && (valueToUse is string))
         {
            valueToUse = (valueToUse as string).TrimEnd();
         }

         return new EddVariableValue(
            valueToUse,
            variableType,
            this._FormatSettings);
      }

      #endregion - Intern -
   }
}
