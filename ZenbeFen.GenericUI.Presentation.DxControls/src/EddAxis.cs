namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using System;
   using System.Text;
   using ZenbeFen.GenericUI.EddDataTypes;

   /// <summary>
   /// Base class for Edd axis controls
   /// </summary>
   public abstract class EddAxis {
      #region public

      /// <summary>
      /// Name of inferred Y-axis.
      /// </summary>
      public const string InferredYAxisName = "Auto_Inferred_Y_Axis";

      /// <summary>
      /// Name of inferred X-axis.
      /// </summary>
      public const string InferredXAxisName = "Auto_Inferred_X_Axis";

      #endregion

      #region attributes

      private readonly string _Name;
      private readonly bool _IsInferred;
      private double _MinValue;
      private double _MaxValue;
      private EddAxisScalingType _Scaling;
      private string _Label;
      private string _Unit;
      private string _LabelWithUnit;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="EddAxis"/> class.
      /// </summary>
      /// <param name="name">Name of the plot axis.</param>
      protected EddAxis(string name) {
         _Name = name;
         // An axis counts as inferred only when its name is one of the two reserved names, which
         // GetName returns for a null AxisData.
         _IsInferred = _Name == InferredYAxisName || _Name == InferredXAxisName;
         _MinValue = 0.0;
         _MaxValue = 0.0;
         _Scaling = EddAxisScalingType.Linear;
         _Label = null;
         _Unit = null;
         _LabelWithUnit = null;
      }

      #endregion

      #region public

      /// <summary>
      /// Gets the name.
      /// </summary>
      public string Name {
         get { return _Name; }
      }

      /// <summary>
      /// Gets the minimum value.
      /// </summary>
      public double MinValue {
         get { return _MinValue; }
      }

      /// <summary>
      /// Gets the maximum value.
      /// </summary>
      public double MaxValue {
         get { return _MaxValue; }
      }

      /// <summary>
      /// Gets or sets the scaling.
      /// </summary>
      public EddAxisScalingType Scaling {
         get { return _Scaling; }
         set {
            if (_Scaling != value) {
               _Scaling = value;
               OnDataChanged();
            }
         }
      }

      /// <summary>
      /// Gets or sets the label.
      /// </summary>
      public string Label {
         get { return _Label; }
         set {
            if (_Label != value) {
               _Label = value;
               _LabelWithUnit = CombineLabelWithUnit();
               OnDataChanged();
            }
         }
      }

      /// <summary>
      /// Gets or sets the unit.
      /// </summary>
      public string Unit {
         get { return _Unit; }
         set {
            if (_Unit != value) {
               _Unit = value;
               _LabelWithUnit = CombineLabelWithUnit();
               OnDataChanged();
            }
         }
      }

      /// <summary>
      /// Gets the label with unit.
      /// </summary>
      public string LabelWithUnit {
         get { return _LabelWithUnit; }
      }

      /// <summary>
      /// Gets a value indicating whether this axis is inferred.
      /// </summary>
      /// <value>
      ///    <see langword="true"/> if this axis is inferred; otherwise, <see langword="false"/>.
      /// </value>
      public bool IsInferred {
         get { return _IsInferred; }
      }

      /// <summary>
      /// Sets the range by explicit <paramref name="min"/> and <paramref name="max"/> values.
      /// </summary>
      /// <param name="min">The lower bound.</param>
      /// <param name="max">The upper bound.</param>
      public void SetRange(double min, double max) {
         SetRange(min, max, false);
      }

      /// <summary>
      /// Sets the range by value.
      /// </summary>
      /// <param name="value">Value.</param>
      public void SetRangeByValue(double value) {
         // Public callers always widen the range: the new range is united with the current one,
         // never narrowed.
         SetRangeByValue(value, true);
      }

      /// <summary>
      /// Adjust the given <paramref name="value"/> to compute a max/min value
      /// which adjusts to the intended scale.
      /// </summary>
      /// <param name="value">The max/min value to adjust.</param>
      /// <param name="valueType">The <see cref="AxisRangeValueType"/> of the given <paramref name="value"/>.</param>
      public static double AdjustToScaleStep(double value, AxisRangeValueType valueType) {
         #region ensure computable value: return value if not computable

         // Zero, NaN and infinity are returned unchanged; Log10 of zero would give negative
         // infinity.
         if (!IsComputable(value)) {
            return value;
         }

         #endregion
         #region prepare calculation

         bool isMax = (valueType == AxisRangeValueType.Max);
         double nPositive = Math.Abs(value);

         #endregion
         #region computation

         double result , scalingStep;
         // Digits before the decimal point, e.g. 250 gives 3, 0.05 gives -1.
         int exponentPositive = (int)Math.Floor(Math.Log10(nPositive))+1;
         if (exponentPositive > 0) {
            if (exponentPositive == 1) {
               scalingStep = 1;
            }
            else if (exponentPositive <= 3) {
               scalingStep = 10;
            }
            else {
               // Four or more digits step by one hundredth of the magnitude, e.g. 12345 gives
               // exponent 5 and step 1000.
               scalingStep = Truncate(Math.Pow(10.0, (exponentPositive - 2)));
            }
            // Truncation is toward zero, so negative values round up in value, not down.
            result = Truncate(value);
            if (exponentPositive > 1) {
               result = Truncate(value/scalingStep);
               result = Truncate(result*scalingStep);
            }
         }
         else {
            // Below one: 0.05 has floor(log10) of -2, so the step is 10^-3; 0.5 has -1 and keeps
            // step 0.1.
            int exponentNegative = (int)Math.Floor(Math.Log10(nPositive));
            scalingStep = Math.Pow(10.0, (((exponentNegative == -1) ? exponentNegative : exponentNegative - 1)));
            result = Truncate(value/scalingStep);
            result *= scalingStep;
         }

         // One step is added past the truncated value, so a max moves outward even when already on
         // a step, e.g. 250 becomes 260 and 12345 becomes 13000.
         result += (isMax ? scalingStep : -scalingStep);

         #endregion

         return result;
      }

      #endregion

      #region protected

      /// <summary>
      /// Called when data changed.
      /// </summary>
      protected abstract void OnDataChanged();

      #endregion

      #region private

      private void AdjustRangeByScaleStep(double min, double max, out double newMin, out double newMax) {
         // A degenerate range (min not below max) uses only min: negative min gets max 0, zero
         // gets 0..1, positive min is widened one step each way.
         if (min >= max) {
            newMin = min;
            if (min < 0) {
               newMax = 0;
            }
            else if (min == 0) {
               newMax = 1;
            }
            else {
               newMin = AdjustToScaleStep(min, AxisRangeValueType.Min);
               newMax = AdjustToScaleStep(min, AxisRangeValueType.Max);
            }
         }
         else {
            newMax = AdjustToScaleStep(max, AxisRangeValueType.Max);
            newMin = AdjustToScaleStep(min, AxisRangeValueType.Min);
         }
      }

      private string CombineLabelWithUnit() {
         if (!String.IsNullOrEmpty(_Label)) {
            StringBuilder result = new StringBuilder(_Label.Trim());
            if (!String.IsNullOrEmpty(_Unit)) {
               result.AppendFormat(" [{0}]", _Unit.Trim());
            }
            if (result.Length > 0) {
               return result.ToString();
            }
         }
         else if (!String.IsNullOrEmpty(_Unit)) {
            // With no label the unit is shown alone in brackets; with neither, the result is the
            // empty string.
            StringBuilder result = new StringBuilder(String.Format("[{0}]", _Unit.Trim()));
            return result.ToString();
         }
         return String.Empty;
      }

      private void SetRange(double min, double max, bool union) {
         double oldMin = _MinValue;
         double oldMax = _MaxValue;
         // Only degenerate ranges are rounded; a proper min < max is stored exactly as given.
         if (min >= max) {
            double newMin, newMax;
            AdjustRangeByScaleStep(min, max, out newMin, out newMax);
            _MinValue = newMin;
            _MaxValue = newMax;
         }
         else {
            _MinValue = min;
            _MaxValue = max;
         }
         // In union mode the new range can only grow the old one; the initial 0..0 range means
         // zero is always included.
         if (union) {
            _MinValue = Math.Min(_MinValue, oldMin);
            _MaxValue = Math.Max(_MaxValue, oldMax);
         }
         // Subscribers are notified only on an actual change of either bound.
         if (_MinValue != oldMin || _MaxValue != oldMax) {
            OnDataChanged();
         }
      }

      private void SetRangeByValue(double value, bool union) {
         double min, max;
         // The range always spans from zero to the value, so a single value gives 0..value or
         // value..0.
         if (value >= 0) {
            min = 0;
            max = value;
         }
         else {
            max = 0;
            min = value;
         }
         double newMin, newMax;
         AdjustRangeByScaleStep(min, max, out newMin, out newMax);
         SetRange(newMin, newMax, union);
      }

      #endregion

      #region package/internal

      internal static bool IsComputable(double value) {
         bool result = true;
         if (double.IsNaN(value) || double.IsInfinity(value) ||
            value == 0 || Math.Abs(value - 0) < double.Epsilon) {
            result = false;
         }
         return result;
      }

      internal static double Truncate(double value) {
         double result;
         if (!IsComputable(value)) {
            result = value;
         }
         else {
            if (value > 0) {
               result = Math.Floor(value);
            }
            else {
               result = Math.Ceiling(value);
            }
         }
         return result;
      }

      #endregion

   }
}
