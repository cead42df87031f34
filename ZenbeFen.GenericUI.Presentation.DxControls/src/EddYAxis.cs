namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using System;
   using CoDIA.Infrastructure.DesignByContract;
   using ZenbeFen.GenericUI.Data.Presentation;
   using ZenbeFen.GenericUI.EddDataTypes;

   /// <summary>
   /// Y-axis control for Edd
   /// </summary>
   public sealed class EddYAxis : EddAxis {
      #region attributes

      /// <summary>
      /// Set by OnDataChanged and cleared at the start of each Update, so it records whether that
      /// update changed anything.
      /// </summary>
      private bool _AxisDataChanged;
      private readonly EddPlotYAxis _AxisControl;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="EddYAxis"/> class.
      /// </summary>
      /// <param name="axisControl">The axis control.</param>
      /// <param name="name">The name.</param>
      public EddYAxis(EddPlotYAxis axisControl, string name)
         : base(name) {
         _AxisDataChanged = false;
         _AxisControl = axisControl;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddYAxis"/> class.
      /// </summary>
      /// <param name="name">The name.</param>
      public EddYAxis(string name)
         : this(null, name) {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddYAxis"/> class.
      /// </summary>
      /// <param name="source">The source.</param>
      public EddYAxis(SourceData source)
         : this(GetName(source)) {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddYAxis"/> class.
      /// </summary>
      /// <param name="axisControl">The axis control.</param>
      /// <param name="source">The source.</param>
      public EddYAxis(EddPlotYAxis axisControl, SourceData source)
         : this(axisControl, GetName(source)) {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddYAxis"/> class.
      /// </summary>
      /// <param name="axisControl">The axis control.</param>
      /// <param name="waveform">The waveform.</param>
      public EddYAxis(EddPlotYAxis axisControl, WaveFormData waveform)
         : this(axisControl, GetName(waveform)) {
      }

      #endregion

      #region public

      /// <summary>
      /// Called when data changed.
      /// </summary>
      protected override void OnDataChanged() {
         _AxisDataChanged = true;
      }

      /// <summary>
      /// Gets the name of the given (possibly null) <see cref="AxisData"/>
      /// </summary>
      /// <param name="axis">An <see cref="AxisData"/> or null.</param>
      public static string GetName(AxisData axis) {
         if (axis != null) {
            return axis.Name;
         }
         return InferredYAxisName;
      }

      /// <summary>
      /// Gets the name of the given <see cref="SourceData"/>
      /// </summary>
      /// <param name="source">A <see cref="SourceData"/></param>
      public static string GetName(SourceData source) {
         DbC.RequireParameterNotNull(typeof(EddYAxis), source);
         return GetName(source.YAxis);
      }

      /// <summary>
      /// Gets the name of the given <see cref="WaveFormData"/>
      /// </summary>
      /// <param name="waveform">A <see cref="WaveFormData"/></param>
      public static string GetName(WaveFormData waveform) {
         DbC.RequireParameterNotNull(typeof(EddYAxis), waveform);
         return GetName(waveform.YAxis);
      }

      /// <summary>
      /// Updates the axis with the specified <paramref name="source"/>.
      /// </summary>
      /// <param name="source">The source.</param>
      public void Update(SourceData source) {
         DbC.RequireParameterNotNull(this, source);
         bool updateRangesByValueNeeded;
         Update(source.YAxis, out updateRangesByValueNeeded);
         if (updateRangesByValueNeeded) {
            double min = 0.0;
            double max = 0.0;
            // Starting at 0 means the computed range always includes zero; with no values it stays
            // 0..0.
            foreach (SourceValueData value in source.Values) {
               min = Math.Min(min, value.Value);
               max = Math.Max(max, value.Value);
            }
            UpdateRangesByValue(min, max);
         }
      }

      /// <summary>
      /// Updates the axis with the specified <paramref name="waveform"/>.
      /// </summary>
      /// <param name="waveform">The waveform.</param>
      public void Update(WaveFormData waveform) {
         DbC.RequireParameterNotNull(this, waveform);
         bool updateRangesByValueNeeded;
         Update(waveform.YAxis, out updateRangesByValueNeeded);
         if (updateRangesByValueNeeded) {
            double min = 0.0;
            double max = 0.0;
            foreach (IEddWaveFormPoint point in waveform.Points) {
               min = Math.Min(min, point.Y);
               max = Math.Max(max, point.Y);
            }
            // Key points are included so they are never outside the computed range.
            foreach (IEddWaveFormPoint point in waveform.KeyPoints) {
               min = Math.Min(min, point.Y);
               max = Math.Max(max, point.Y);
            }
            UpdateRangesByValue(min, max);
         }
      }

      #endregion

      #region private

      private void Update(AxisData axis, out bool updateRangesByValueNeeded) {
         _AxisDataChanged = false;
         // Range from data is needed unless the axis data gives a proper min < max.
         updateRangesByValueNeeded = true;
         if (axis != null) {
            Scaling = axis.Scaling;
            Label = axis.Label;
            Unit = axis.Unit;
            if (axis.Min < axis.Max) {
               SetRange(axis.Min, axis.Max);
               updateRangesByValueNeeded = false;
            }
         }
         // When a data scan follows, the control is refreshed by UpdateRangesByValue instead,
         // avoiding a second update.
         if (!updateRangesByValueNeeded) {
            if (_AxisDataChanged) {
               UpdateAxisControl();
            }
         }
      }

      private void UpdateRangesByValue(double min, double max) {
         // Both zero gives the default 0..1 range; otherwise each bound is widened separately,
         // skipping zero or non-finite values.
         if (max == 0 && min == 0) {
            SetRangeByValue(0);
         }
         else {
            if (IsComputable(min)) {
               SetRangeByValue(min);
            }
            if (IsComputable(max)) {
               SetRangeByValue(max);
            }
         }
         if (_AxisDataChanged) {
            UpdateAxisControl();
         }
      }

      private void UpdateAxisControl() {
         if (_AxisControl != null) {
            _AxisControl.ScaleType = (Scaling == EddAxisScalingType.Linear) ? Iocomp.Types.ScaleType.Linear : Iocomp.Types.ScaleType.Logarithmic;
            // Range is pushed to the control only while tracking is enabled; title and scale type
            // are always updated.
            if (_AxisControl.Tracking.Enabled) {
               double min, max;
               EddPlotAxisHelper.FixRangeIfLogarithmic(_AxisControl, MinValue, MaxValue, out min, out max);
               _AxisControl.Min = min;
               _AxisControl.Span = max - min;
            }
            _AxisControl.Title.Text = LabelWithUnit;
            _AxisControl.Title.Visible = !String.IsNullOrEmpty(LabelWithUnit);
         }
      }

      #endregion
   }
}
