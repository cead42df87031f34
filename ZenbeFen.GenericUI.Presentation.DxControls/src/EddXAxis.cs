namespace ZenbeFen.GenericUI.Presentation.DxControls {
   using System;
   using ZenbeFen.GenericUI.Configuration.Common;
   using ZenbeFen.GenericUI.Data.Presentation;
   using ZenbeFen.GenericUI.Data.Resources;
   using ZenbeFen.GenericUI.DtmBridge;
   using ZenbeFen.GenericUI.EddDataTypes;
   using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

   /// <summary>
   /// X-axis control for Edd
   /// </summary>
   public sealed class EddXAxis : EddAxis {
      #region attributes

      /// <summary>
      /// Default window is 600000 ms at a 1000 ms cycle, which TimeScale shows as 10 minutes.
      /// </summary>
      private const int DefaultChartLength = 600000;
      private const int DefaultChartCycleTime = 1000;

      private bool _AxisDataChanged;
      private readonly EddPlotXAxis _AxisControl;
      private TimeScale _TimeScale;
      private DateTime _StartTime;
      private bool _UseStartTime;
      private IDtmBridge _DtmBridge;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="EddXAxis"/> class.
      /// </summary>
      /// <param name="axisControl">The axis control.</param>
      /// <param name="name">The name.</param>
      /// <param name="dtmBridge">The dtm bridge.</param>
      public EddXAxis(EddPlotXAxis axisControl, string name, IDtmBridge dtmBridge)
         : base(name) {
         _AxisDataChanged = false;
         _AxisControl = axisControl;
         _TimeScale = new TimeScale(DefaultChartCycleTime, DefaultChartLength);
         _StartTime = DateTime.Now;
         _UseStartTime = false;
         _DtmBridge = dtmBridge;
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="EddXAxis"/> class.
      /// </summary>
      /// <param name="axisControl">The axis control.</param>
      /// <param name="axis">An <see cref="AxisData"/>.</param>
      /// <param name="dtmBridge">The dtm bridge.</param>
      public EddXAxis(EddPlotXAxis axisControl, AxisData axis, IDtmBridge dtmBridge)
         : this(axisControl, GetName(axis), dtmBridge) {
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
         return InferredXAxisName;
      }

      /// <summary>
      /// Gets the time scale.
      /// </summary>
      public TimeScale TimeScale {
         get { return _TimeScale; }
      }

      /// <summary>
      /// Updates the axis with the specified axis data.
      /// </summary>
      public void Update(AxisData axis, out bool updateRangesByValueNeeded) {
         _AxisDataChanged = false;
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
         if (!updateRangesByValueNeeded) {
            if (_AxisDataChanged) {
               UpdateAxisControl();
            }
         }
      }

      /// <summary>
      /// Updates the axis with the specified parameter values.
      /// </summary>
      public void UpdateRangesByValue(double min, double max) {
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

      /// <summary>
      /// Updates the plot with given values.
      /// </summary>
      public void Update(int cycleTime, int length) {
         // A length shorter than one cycle is ignored and the current scale is kept.
         if (length < cycleTime) {
            return;
         }
         _AxisDataChanged = false;
         TimeScale timeScale = new TimeScale(cycleTime, length);
         // Equality compares only cycle time and raw length, so an equal request neither resets
         // nor restarts the chart.
         if (!_TimeScale.Equals(timeScale)) {
            _TimeScale = timeScale;
            _AxisDataChanged = true;
         }
         // The range is in TimeScale units (days, hours, minutes, seconds or milliseconds), not
         // milliseconds.
         SetRange(0, _TimeScale.Length);
         if (_AxisDataChanged) {
            Reset();
         }
      }

      /// <summary>
      /// Resets this instance.
      /// </summary>
      public void Reset() {
         UpdateStartTime();
         UpdateAxisControl();
         Plot.UpdateChannelsByXAxis();
      }

      /// <summary>
      /// Updates the start time.
      /// </summary>
      public void UpdateStartTime() {
         // Start is set one cycle in the past, matching the time of the first sample slot.
         UpdateStartTime(DateTime.Now.AddMilliseconds(-_TimeScale.CycleTime));
      }

      /// <summary>
      /// Updates the start time.
      /// </summary>
      public void UpdateStartTime(DateTime startTime) {
         // With UseStartTime off nothing changes, not even the stored start time.
         if (_UseStartTime) {
            _StartTime = startTime;
            // Setting Label also rebuilds LabelWithUnit and flags a data change.
            Label = String.Format("{0} {1}", LocalizedXAxisTimeFormat(TimeScale.IntervalStyle), _StartTime.ToString("G"));
            if (_AxisControl != null) {
               _AxisControl.Title.Text = Label;
               _AxisControl.Title.Visible = true;
            }
         }
      }

      /// <summary>
      /// Localizeds the X axis time format.
      /// </summary>
      /// <param name="intervalStyle">The interval style.</param>
      public string LocalizedXAxisTimeFormat(IntervalStyle intervalStyle) {
         string result = String.Empty;
         switch (intervalStyle) {
            case IntervalStyle.Millisecond:
               result = _DtmBridge.ResourceManager.GetString(GuiResources.DtmPlot.StripChart.StripChartXAxisMilliseconds);
               break;
            case IntervalStyle.Second:
               result = _DtmBridge.ResourceManager.GetString(GuiResources.DtmPlot.StripChart.StripChartXAxisSeconds);
               break;
            case IntervalStyle.Minute:
               result = _DtmBridge.ResourceManager.GetString(GuiResources.DtmPlot.StripChart.StripChartXAxisMinute);
               break;
            case IntervalStyle.Hour:
               result = _DtmBridge.ResourceManager.GetString(GuiResources.DtmPlot.StripChart.StripChartXAxisHour);
               break;
            case IntervalStyle.Day:
               result = _DtmBridge.ResourceManager.GetString(GuiResources.DtmPlot.StripChart.StripChartXAxisDay);
               break;
         }
         return result;
      }

      /// <summary>
      /// Gets or sets a value indicating whether to use start time.
      /// </summary>
      public bool UseStartTime {
         get { return _UseStartTime; }
         set { _UseStartTime = value; }
      }

      #endregion

      #region private

      private GuiPlot Plot {
         // Throws if the axis control is null; Reset relies on a control being present.
         get { return _AxisControl.GetPlot(); }
      }

      private void UpdateAxisControl() {
         if (_AxisControl != null) {
            _AxisControl.ScaleType = (Scaling == EddAxisScalingType.Linear) ? Iocomp.Types.ScaleType.Linear : Iocomp.Types.ScaleType.Logarithmic;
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

   /// <summary>
   /// Time scale value structure
   /// </summary>
   public struct TimeScale {
      #region attributes

      private const int Second = 1000;
      private const int Minute = 60000;
      private const int Hour = 3600000;
      private const int Day = 86400000;

      /// <summary>
      /// Thresholds pick the unit: from 3 days on days, from 4 hours hours, from 10 minutes
      /// minutes, from 10 seconds seconds, otherwise milliseconds.
      /// </summary>
      private const int MinDays = 259200000; // 3 days
      private const int MinHours = 14400000; // 4 hours
      private const int MinMinutes = 600000; // 10 minutes
      private const int MinSeconds = 10000; // 10 seconds

      private int _CycleTime;
      private int _LengthInMilliseconds;
      private int _Length;
      private double _Interval;
      private int _IntervalCount;
      private IntervalStyle _IntervalStyle;

      #endregion

      #region construction

      /// <summary>
      /// Initializes a new instance of the <see cref="TimeScale"/> struct.
      /// </summary>
      /// <param name="cycleTime">The cycle time.</param>
      /// <param name="length">The length.</param>
      public TimeScale(int cycleTime, int length) {
         _CycleTime = cycleTime;
         _LengthInMilliseconds = length;
         // Length is first rounded up to whole cycles, then to whole units; e.g. cycle 1000,
         // length 600000 gives 10 minutes, interval 1/60 and 601 intervals.
         length = MakeDivisible(length, cycleTime);
         if (length >= MinDays) {
            _Length = MakeDivisible(length, Day) / Day;
            _IntervalStyle = IntervalStyle.Day;
            _Interval = cycleTime / 86400000.0;
            _IntervalCount = (int)(_Length / _Interval);
         }
         else if (length >= MinHours) {
            _Length = MakeDivisible(length, Hour) / Hour;
            _IntervalStyle = IntervalStyle.Hour;
            _Interval = cycleTime / 3600000.0;
            _IntervalCount = (int)(_Length / _Interval);
         }
         else if (length >= MinMinutes) {
            _Length = MakeDivisible(length, Minute) / Minute;
            _IntervalStyle = IntervalStyle.Minute;
            _Interval = cycleTime / 60000.0;
            _IntervalCount = (int)(_Length / _Interval);
         }
         else if (length >= MinSeconds) {
            _Length = MakeDivisible(length, Second) / Second;
            _IntervalStyle = IntervalStyle.Second;
            _Interval = cycleTime / 1000.0;
            _IntervalCount = (int)(_Length / _Interval);
         }
         else {
            _Length = length;
            _IntervalStyle = IntervalStyle.Millisecond;
            _Interval = cycleTime;
            _IntervalCount = (int)(_Length / _Interval);
         }
         // One extra interval so both ends of the window get a point.
         _IntervalCount++;
      }

      #endregion

      #region public

      /// <summary>
      /// Gets the length in milliseconds.
      /// </summary>
      public int LengthInMilliseconds {
         get { return _LengthInMilliseconds; }
      }

      /// <summary>
      /// Gets the length.
      /// </summary>
      public int Length {
         get { return _Length; }
      }

      /// <summary>
      /// Gets the interval style.
      /// </summary>
      public IntervalStyle IntervalStyle {
         get { return _IntervalStyle; }
      }

      /// <summary>
      /// Gets the interval.
      /// </summary>
      public double Interval {
         get { return _Interval; }
      }

      /// <summary>
      /// Gets the interval count.
      /// </summary>
      public int IntervalCount {
         get { return _IntervalCount; }
      }

      /// <summary>
      /// Gets the cycle time.
      /// </summary>
      public int CycleTime {
         get { return _CycleTime; }
      }

      #endregion

      #region private

      private static int MakeDivisible(int dividend, int divisor) {
         int result = dividend;
         if (dividend % divisor != 0) {
            // Rounds up to the next multiple, e.g. 1500 with divisor 1000 gives 2000; a zero
            // divisor throws.
            result = (dividend / divisor) * divisor + divisor;
         }
         return result;
      }

      #endregion

      #region overrides

      /// <summary>
      /// Serves as a hash function for a particular type.
      /// </summary>
      /// <returns>
      /// A hash code for the current <see cref="TimeScale"/>.
      /// </returns>
      public override int GetHashCode() {
         // Uses the same fields as Equals, so equal scales hash equally.
         return _CycleTime + 29 * _LengthInMilliseconds;
      }

      /// <summary>
      /// Determines whether the specified <see cref="System.Object"/> is equal to this instance.
      /// </summary>
      /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
      /// <returns>
      ///    <see langword="true"/> if the specified <see cref="System.Object"/> is equal to this instance; otherwise, <see langword="false"/>.
      /// </returns>
      public override bool Equals(object obj) {
         // On a boxed struct this is never true; the field comparison decides.
         if (ReferenceEquals(this, obj)) {
            return true;
         }
         if (!(obj is TimeScale)) {
            return false;
         }
         TimeScale right = (TimeScale)obj;
         if (_CycleTime != right._CycleTime) {
            return false;
         }
         if (_LengthInMilliseconds != right._LengthInMilliseconds) {
            return false;
         }
         return true;
      }

      #endregion

   }
}
