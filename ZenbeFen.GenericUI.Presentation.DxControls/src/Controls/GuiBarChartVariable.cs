/*
 * Draws a numeric scale with tick marks, number labels and colored ranges, with a DevExpress
 * progress bar on top that shows the current value. Property setters store the new setting, set
 * _DrawBarChartBackground and invalidate. OnPaint then rebuilds a cached bitmap of the scale,
 * asking the nested style object to compute the layout and tick spacing, which that object writes
 * back into the control's fields. The scale is always laid out and drawn horizontally; for
 * vertical orientation the bitmap is built with swapped dimensions and rotated by -90 degrees when
 * drawn. On each paint the clamped value is mapped to a progress position out of 100000, and the
 * base painter draws the bar inside a rectangle taken from the scale layout.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Collections;
using System.ComponentModel;
using System.Drawing.Text;
using System.Windows.Forms;

using DevExpress.XtraEditors.Drawing;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
	/// <summary>
	/// Displays a value on an analog bar chart. Raises an event if the value enters one of the definable ranges.
	/// </summary>
    [Description("Displays a value on an analog bar chart. Raises an event if the value enters one of the definable ranges.")]
	public class GuiBarChartVariable : DevExpress.XtraEditors.ProgressBarControl
	{
        /// <summary>
		/// Create new instance.
		/// </summary>
        public GuiBarChartVariable()
        {
            // User painting during WM_PAINT plus double buffering let OnPaint draw everything
            // itself without flicker; because OnPaintBackground is empty, OnPaint must cover the
            // whole client area on every path.
            this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer, true);

            // The control never takes focus as a selectable control and may be given a transparent
            // BackColor.
            this.SetStyle(ControlStyles.Opaque | ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);

            // The style must exist before InitializeComponent. Its constructor writes default
            // colors, thicknesses and tick settings straight into this control's fields and sets
            // BarThickenss to 24.
            _BarChartStyle = new GuiBarChartSimpleStyle(this);
            InitializeComponent();
        }

		/// <summary>
		/// Maximum value to show on the scale.
		/// </summary>
		[Category("BarChart"), Browsable(true), 
			DefaultValue(100.0), Description("The maximum value to show on the scale.")]
		public double MaxValue 
		{
			get { return _MaxValue; }
			set
			{
				// A new maximum changes the labels and the tick spacing, so the cached scale
				// bitmap is marked for rebuild on the next paint.
				if (_MaxValue != value)
				{
					_MaxValue = value;
					_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Minimum value to show on the scale.
		/// </summary>
        [Browsable(true), DefaultValue(0.0), Description("The minimum value to show on the scale."),
			Category("BarChart")]
		public double MinValue 
		{
			get { return _MinValue;	}
			set
			{
				// Same as MaxValue; once MinValue is equal to or above MaxValue, OnPaint only
				// fills the background.
				if (_MinValue != value)
				{
					_MinValue = value;
					_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The value.
		/// </summary>
        [Category("BarChart"), Browsable(true), DefaultValue(0.0), Description("The value.")]
		public double Value 
		{
			get { return _Value; }
			set
			{
				if (_Value != value)
				{
					_Value = value;
					// Outside the designer a new value only invalidates. The cached scale bitmap
					// is reused and OnPaint just recomputes the bar position, which keeps frequent
					// value updates cheap.
					if (DesignMode)
						_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The scale orientation.
		/// </summary>
        [Category("BarChart"), Browsable(true), Description("The scale orientation."),
			DefaultValue(GuiBarChartOrientation.Horizontal)]
		public GuiBarChartOrientation Orientation 
		{
			get {return _Orientation;}
			set
			{
				// The bitmap is drawn rotated for vertical charts and its dimensions swap, so it
				// must be rebuilt.
				if (_Orientation != value)
				{
					_Orientation = value;
					_DrawBarChartBackground = true;
					this.Invalidate();
				}
			}
		}

		/// <summary>
		/// The thickness of the bar.
		/// </summary>
        [Category("BarChart"), Browsable(true), Description("The thickness of the bar."),
		 DefaultValue(24)]
		public int BarThickenss
		{
			get { return _BarThickenss; }
			set
			{
				// The thickness moves the scale line and everything below it (see UpdateScaling),
				// so the scale is rebuilt.
				if (_BarThickenss != value)
				{
					_BarThickenss = value;
					_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The scale base line visibility.
		/// </summary>
        [Category("BarChart"), Browsable(true), Description("The scale base line visibility."),
		 DefaultValue(false)]
		public bool ScaleBaseLineVisible
		{
			get { return _ScaleBaseLineVisible; }
			set
			{
				if (_ScaleBaseLineVisible != value)
				{
					_ScaleBaseLineVisible = value;
					_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// Ranges collection of the scale.
		/// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content), Browsable(true),
			Category("BarChart"), Description("Ranges collection of the scale.")]
		public ScaleRangeCollection Ranges
		{
            // The collection is created once with the control and only its contents change. The
            // designer serializes its items, and only when ShouldSerializeRanges finds at least
            // one.
            get { return _Ranges; }
		}

		/// <summary>
		/// The text of the caption.
		/// </summary>
        [Category("BarChart"), Browsable(true), DefaultValue(""), 
			Description("The text of the caption.")]
		public string Caption 
		{
			get {return _Caption;}
			set
			{
				// Null is turned into an empty string, so the stored caption is never null.
				if (value == null)
					value = string.Empty;
				if (_Caption != value)
				{
					_Caption = value;
					_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The color of the caption text.
		/// </summary>
        [Category("BarChart"), Browsable(true),
			Description("The color of the caption text.")]
		public Color CaptionColor
		{
			get { return _CaptionColor; }
			set
			{
				// There is no equality check, so every assignment, even of the same color,
				// rebuilds the scale bitmap.
				_CaptionColor = value;
				_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		/// <summary>
		/// Designer serialization hook: the color is written only when it differs from Black, the
		/// field's initial value.
		/// </summary>
		private bool ShouldSerializeCaptionColor()
		{
			return (_CaptionColor != Color.Black);
		}
		
		/// <summary>
		/// The font of the caption text.
		/// </summary>
        [Category("BarChart"), Browsable(true),
			Description("The font of the caption text.")]
		public Font CaptionFont 
		{
			// Falls back to the control-owned default font while no font has been assigned;
			// ShouldSerializeCaptionFont then reports false, so only an explicitly assigned font
			// is serialized.
			get { return (_CaptionFont != null ? _CaptionFont : _DefaultCaptionFont); }
			set {
				_CaptionFont = value;
				_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		private bool ShouldSerializeCaptionFont()
		{
			return (_CaptionFont != null);
		}

		/// <summary>
		/// The text of the value unit.
		/// </summary>
        [Category("BarChart"), Browsable(true), DefaultValue(""), 
			Description("The text of the value unit.")]
		public string ValueUnit
		{
			get {return _ValueUnit;}
			set
			{
				if (value == null)
					value = string.Empty;
				if (_ValueUnit != value)
				{
					_ValueUnit = value;
					// Like Value, the unit text forces a scale rebuild only in the designer; at
					// runtime it only invalidates.
					if (DesignMode)
						_DrawBarChartBackground = true;
					Invalidate();
				}
			}
		}

		/// <summary>
		/// The color of the value unit text.
		/// </summary>
        [Category("BarChart"), Browsable(true), 
			Description("The color of the value unit text.")]
		public Color ValueUnitColor
		{
			get { return _ValueUnitColor; }
			set
			{
				_ValueUnitColor = value;
				if (DesignMode)
					_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		private bool ShouldSerializeValueUnitColor()
		{
			return (_ValueUnitColor != Color.Black);
		}

		/// <summary>
		/// The font of the value unit text.
		/// </summary>
        [Category("BarChart"), Browsable(true),
			Description("The font of the value unit text.")]
		public Font ValueUnitFont 
		{
			// Same fallback rule as CaptionFont, using the 9.25-point default font.
			get { return (_ValueUnitFont != null ? _ValueUnitFont : _DefaultValueUnitFont); }
			set 
			{ 
				_ValueUnitFont = value;
				if (DesignMode)
					_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		private bool ShouldSerializeValueUnitFont()
		{
			return (_ValueUnitFont != null);
		}

		/// <summary>
		/// A colored band on the scale between StartValue and EndValue, in value units. OnPaint
		/// draws it only when Enabled is true and EndValue is greater than StartValue. The color
		/// defaults to red.
		/// </summary>
		public class ScaleRange
		{
			private bool _Enabled;
			public bool Enabled
			{
				get { return _Enabled;}
				set {_Enabled=value;}
			}
				
			private Color _Color = Color.Red;
			public Color Color
			{
				get	{ return _Color;}
				set {_Color=value;}
			}
				
			private double _StartValue;
			public double StartValue
			{
				get {return _StartValue;}
				set {_StartValue=value;}
			}

			private double _EndValue;
			public double EndValue
			{
				get	{return _EndValue;}
				set {_EndValue=value;}
			}
		}

		/// <summary>
		/// Aktive Bereiche einer Scala: ScaleRangeCollection.CollectionList
		/// </summary>
        public class ScaleRangeCollection : System.Collections.CollectionBase
        {
            /// <summary>
            /// Indexer
            /// </summary>
            public ScaleRange this[int index]
            {
                get
                {
                    return (ScaleRange)List[index];
                }
                set
                {
                    List[index] = value;
                }
            }

            /// <summary>
            /// Get index
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public int IndexOf(ScaleRange value)
            {
                return List.IndexOf(value);
            }

            /// <summary>
            /// Add a range
            /// </summary>
            /// <param name="value"></param>
            /// <returns></returns>
            public int Add(ScaleRange value)
            {
                return List.Add(value);
            }

            /// <summary>
            /// Insert a value
            /// </summary>
            /// <param name="index"></param>
            /// <param name="value"></param>
            public void Insert(int index, ScaleRange value)
            {
                List.Insert(index, value);
            }

            /// <summary>
            /// Remove range
            /// </summary>
            /// <param name="value"></param>
            public void Remove(ScaleRange value)
            {
                List.Remove(value);
            }

            /// <summary>
            /// CollectionBase calls this before items are added, inserted or replaced, so the list
            /// only ever holds non-null ScaleRange objects. Null raises ArgumentNullException and
            /// any other type raises ArgumentException.
            /// </summary>
            protected override void OnValidate(Object value)
            {
                if (!(value is ScaleRange))
                {
                    if (value == null)
                        throw new ArgumentNullException("value");

                    throw new ArgumentException("The argument must be of the ScaleRange type.", "value");
                }
            }
        }

        /// <summary>
        /// Holds the scale limits and the minimum size computed by UpdateScaling; until the first
        /// calculation, ScaleMin and ScaleMax read 0 and 1.
        /// </summary>
        abstract class GuiBarChartStyle
		{
			protected readonly GuiBarChartVariable _BarChartVariable;

			protected double _ScaleMin;
			protected double _ScaleMax;
			protected Size _MinSize;
			protected bool _MinSizeNeverCalculated;
			
			public GuiBarChartStyle(GuiBarChartVariable barChartVariable)
			{
				_BarChartVariable = barChartVariable;
				_ScaleMin = 0.0;
				_ScaleMax = 1.0;
				_MinSize = Size.Empty;
				_MinSizeNeverCalculated = true;
			}

			public double ScaleMin { get {return _ScaleMin;}}
			public double ScaleMax { get {return _ScaleMax;}}

			/// <summary>
			/// The minimum size is cached and recomputed only on first use or on request.
			/// Recomputing measures text on a temporary bitmap compatible with the control's screen
			/// graphics, so it works outside a paint call. As a side effect, UpdateScaling rewrites
			/// the control's layout fields and scale limits.
			/// </summary>
			public Size GetMinSize(bool recalculateMinSize)
			{
				if (_MinSizeNeverCalculated || recalculateMinSize)
				{
					int width = _BarChartVariable.Width;
					int height = _BarChartVariable.Height;
					// For vertical charts the measuring surface gets the rotated dimensions, the
					// same ones OnPaint uses for its bitmap.
					if (_BarChartVariable._Orientation == GuiBarChartOrientation.Vertical)
					{
						width = _BarChartVariable.Height + 1;
						height = _BarChartVariable.Width;
					}
					using (Graphics g = _BarChartVariable.CreateGraphics())
					using (Bitmap bitmap = new Bitmap(width, height, g))
					using (Graphics dimensionsGraphics = Graphics.FromImage(bitmap))
						UpdateScaling(dimensionsGraphics);
				}
				return _MinSize;
			}

			public abstract void UpdateScaling(Graphics g);
		}

		/// <summary>
		/// Orientation of the Scala
		/// </summary>
		public enum GuiBarChartOrientation
		{
            /// <summary>
            /// Horizontal
            /// </summary>
			Horizontal,
            /// <summary>
            /// Vertical
            /// </summary>
			Vertical
		}

		/// <summary>
		/// Lays out the chart in horizontal form: the bar at the top, the scale line below it, then
		/// tick marks and number labels. It also picks a major step and a minor tick count so that
		/// the labels fit along the scale.
		/// </summary>
		sealed class GuiBarChartSimpleStyle : GuiBarChartStyle
		{
			/// <summary>
			/// Pixel constants: text padding, the gaps above and below the bar, and tick lengths
			/// measured across the scale.
			/// </summary>
			private static readonly int _TextPadding = 4;
			private static readonly int _BarGapTop = 6;
			private static readonly int _BarGapBottom = 4;
			private static readonly int _ScaleLinesMinorLength = 4;
			private static readonly int _ScaleLinesInterLength = 6;
			private static readonly int _ScaleLinesMajorLength = 9;
			private static readonly int _BarThickenss = 24;
			/// <summary>
			/// The last increment and count stored by LabelsFit; UpdateScaling reads _MajorStepSize
			/// once its search has stopped.
			/// </summary>
			private double _MajorStepSize = 10.0;
			private double _MajorCount = 10;

			public GuiBarChartSimpleStyle(GuiBarChartVariable barChartVariable) : 
				base(barChartVariable)
			{
				// Replaces the control's field initializers with this style's defaults.
				// BarThickenss is set through its setter, so the bitmap is already flagged for
				// rebuild.
				_BarChartVariable._ScaleLinesMinorColor = Color.Gray;
				_BarChartVariable._ScaleNumbersColor = Color.Black;
				_BarChartVariable.BarThickenss = _BarThickenss;
				_BarChartVariable._ScaleColor = Color.DarkGray;
				_BarChartVariable._ScaleThickness = 2;
				_BarChartVariable._ScaleBaseLineVisible = false;
				_BarChartVariable._ScaleLinesInterColor = Color.Gray;
				_BarChartVariable._ScaleLinesInterThickness = 2;
				_BarChartVariable._ScaleLinesMajorColor = Color.Black;
				_BarChartVariable._ScaleLinesMajorStepValue = 10;
				_BarChartVariable._ScaleLinesMajorThickness = 1;
				_BarChartVariable._ScaleLinesMinorNumOf = 9;
				_BarChartVariable._ScaleLinesMinorThickness = 1;
			}

			/// <summary>
			/// Lengths are taken along the scale, so for vertical charts the client width and
			/// height swap. Results go into the control's fields, which OnPaint and UpdateViewInfo
			/// read.
			/// </summary>
			public override void UpdateScaling(Graphics g)
			{
				float clientLineWidth = _BarChartVariable.ClientSize.Height;
				float clientLineLength = _BarChartVariable.ClientSize.Width;
				if (_BarChartVariable._Orientation == GuiBarChartOrientation.Vertical)
				{
					clientLineWidth = _BarChartVariable.ClientSize.Width;
					clientLineLength = _BarChartVariable.ClientSize.Height;
				}
				// Limits are widened to whole numbers: MinValue 2.5 and MaxValue 97.2 give a scale
				// from 2 to 98.
				double scaleMax = Math.Ceiling(_BarChartVariable.MaxValue);
				double scaleMin = Math.Floor(_BarChartVariable.MinValue);
				double scaleLength = Math.Abs(scaleMax-scaleMin);
				string measureStringScaleMax = scaleMax.ToString(_BarChartVariable._ScaleNumbersFormat);
				string measureStringScaleMin = scaleMin.ToString(_BarChartVariable._ScaleNumbersFormat);
				// The wider of the two end labels sets the room reserved for every label;
				// GenericTypographic measures without the extra padding of the default string
				// format.
				SizeF measureSizeScaleMax = g.MeasureString(measureStringScaleMax, _BarChartVariable.Font, -1, StringFormat.GenericTypographic);
				SizeF measureSizeMin = g.MeasureString(measureStringScaleMin, _BarChartVariable.Font, -1, StringFormat.GenericTypographic);
				float clientCaptionLineLength = Math.Max(measureSizeScaleMax.Width, measureSizeMin.Width)+2;
				float clientScaleHeight = Math.Max(measureSizeScaleMax.Height, measureSizeMin.Height)+2;
				// Vertical labels are drawn rotated, so along the scale they take up their height
				// and across it their width; the two measures swap.
				if (_BarChartVariable._Orientation == GuiBarChartOrientation.Vertical)
				{
					float temp = clientScaleHeight;
					clientScaleHeight = clientCaptionLineLength;
					clientCaptionLineLength = temp;
				}
				// The reserved label length is 1.5 times the measured width plus 2: an 18-pixel
				// label reserves (18 + 2) * 1.5 = 30 pixels.
				clientCaptionLineLength = clientCaptionLineLength + clientCaptionLineLength*0.5F;
				int scaleBarThickness = _BarChartVariable.BarThickenss;
				int scaleMajorLength = _ScaleLinesMajorLength;
				int scaleMinorLength = _ScaleLinesMinorLength;
				int scaleInterLength = _ScaleLinesInterLength;
				// The scale starts half a label plus padding in from the edge, so the first label
				// can be centered on its tick. With 30 reserved pixels, scaleX is ceil(4 + 15) =
				// 19, and on a 250-pixel-wide control scaleLineWidth is ceil(250 - 30 - 8) = 212.
				int scaleX = (int)Math.Ceiling(_TextPadding + clientCaptionLineLength/2);
				int scaleLineWidth = (int)Math.Ceiling(clientLineLength-clientCaptionLineLength-_TextPadding*2);
				int barTop = _BarGapTop;
				int barX = scaleX;
				// Positions across the scale. With a 24-pixel bar, the bar spans 6 to 30 and the
				// scale line sits at 34. Major ticks run from 34 to 43, minor ticks from 36 to 40
				// and middle ticks from 36 to 42. Numbers start at 47.
				int scaleY = barTop + scaleBarThickness + _BarGapBottom;
				int scaleRangeInnerY = scaleY;
				int scaleInnerY = scaleY + _BarChartVariable._ScaleThickness;
				int scaleInterInnerY = scaleY + _BarChartVariable._ScaleThickness;
				int scaleMajorInnerY = scaleRangeInnerY;
				int scaleMajorOuterY = scaleRangeInnerY + scaleMajorLength;
				int scaleMinorOuterY = scaleInnerY + scaleMinorLength;
				int scaleInterOuterY = scaleInterInnerY + scaleInterLength;
				int scaleRangeOuterY = scaleMajorOuterY;
				int scaleNumbersY = scaleMajorOuterY + _TextPadding;
				int min_width = 0;
				int min_height = 0;
				
				// Without a scale only the bar band is needed, so the minimum width is 0 and the
				// minimum height reaches down to the scale line.
				if (_BarChartVariable.ShowScale)
				{
					min_width = (int)Math.Ceiling(clientCaptionLineLength + _TextPadding*2);
					min_height = (int)Math.Ceiling(scaleNumbersY + clientScaleHeight + _TextPadding);
				}
				else
				{
					min_width = 0;
					min_height = (int)Math.Ceiling((double)scaleY);
				}
				
				// Back to control coordinates: for vertical charts the across-scale size becomes
				// the width.
				if (_BarChartVariable._Orientation == GuiBarChartOrientation.Vertical)
					_MinSize = new Size(min_height, min_width);
				else
					_MinSize = new Size(min_width, min_height);
				
				_MinSizeNeverCalculated = false;
				
				// Layout and tick settings are stored only when more than 9 pixels of scale
				// remain; otherwise the control keeps its previous layout values and scale limits.
				if (scaleLineWidth > 9)
				{
					_BarChartVariable._ScaleStartX = scaleX;
					_BarChartVariable._ScaleStartY = scaleY;
					_BarChartVariable._ScaleLength = scaleLineWidth;
					_BarChartVariable._ScaleRangeInnerY = scaleRangeInnerY;
					_BarChartVariable._ScaleRangeOuterY = scaleRangeOuterY;
					_BarChartVariable._ScaleLinesMajorOuterY = scaleMajorOuterY;
					_BarChartVariable._ScaleLinesMinorOuterY = scaleMinorOuterY;
					_BarChartVariable._ScaleLinesInterOuterY = scaleInterOuterY;
					_BarChartVariable._ScaleLinesMajorInnerY = scaleMajorInnerY;
					_BarChartVariable._ScaleLinesMinorInnerY = scaleInnerY;
					_BarChartVariable._ScaleLinesInterInnerY = scaleInterInnerY;
					_BarChartVariable._ScaleNumbersY = scaleNumbersY;
					_BarChartVariable.BarThickenss = scaleBarThickness;
					_BarChartVariable._BarY = barTop;
					_BarChartVariable._BarX = barX;

					// maxTicks is how many reserved label lengths fit along the scale, rounded up:
					// 212 / 30 gives 8.
					int maxTicks = (int)Math.Ceiling((scaleLineWidth / clientCaptionLineLength));
					double majorStep = 1.0;
					int minorSubdivisions = 9;
					// When the span needs more labels than fit, steps from a 1-2-5 series are
					// tried, starting at a power of ten a little below span / maxTicks. A span of
					// 100 with maxTicks 5 starts at exponent (int)(2 - 1 - 0.699) = 0. It then
					// tries 1, 2, 5, 10 and 20, and keeps 20 because that gives 5 labels.
					if (scaleLength > maxTicks)
					{
						// An infinite span skips the search and keeps the step from the previous
						// LabelsFit call, or the initial 10.
						if (!double.IsInfinity(scaleLength))
						{
							int exponent = (int)(Math.Log10(scaleLength)-1-Math.Log10(maxTicks));
							while (true)
							{
								double increment = Math.Pow(10.0, exponent);
								if (LabelsFit(scaleLength, 1*increment, maxTicks)
									|| LabelsFit(scaleLength, 2*increment, maxTicks)
									|| LabelsFit(scaleLength, 5*increment, maxTicks))
										break;
								exponent++;
							}
						}
						// The chosen step is rounded up to a whole number and decides the minor
						// tick count. Multiples of 10 get 9, other multiples of 5 get 4, other
						// even steps get 3, and any other step keeps 9. A span that fits without a
						// search uses step 1 with 9 minor ticks.
						majorStep = Math.Ceiling(_MajorStepSize);
						if (majorStep > 1.0)
						{
							if ((majorStep % 10.0) == 0)
								minorSubdivisions = 9;
							else if ((majorStep % 5.0) == 0)
								minorSubdivisions = 4;
							else if ((majorStep % 2.0) == 0)
								minorSubdivisions = 3;
						}
					}

					// ScaleMin and ScaleMax change only here, after a layout wide enough to use.
					_ScaleMax = scaleMax;
					_ScaleMin = scaleMin;
					_BarChartVariable._ScaleLinesMajorStepValue = majorStep;
					_BarChartVariable._ScaleLinesMinorNumOf = minorSubdivisions;
				}
			}

			/// <summary>
			///  Checks if the scale labels fit with the given increment
			/// </summary>
			/// <param name="span">Span of the scale</param>
			/// <param name="increment">Step between two major ticks</param>
			/// <param name="maxTicks">Maximum number of ticks</param>
			/// <returns></returns>
			public bool LabelsFit(double span, double increment, int maxTicks)
			{
				// Increments that would give more than 1000 major ticks are rejected at once.
				// Otherwise the increment and the truncated count are stored even when the check
				// fails, so the caller depends on stopping at the first call that passes. A call
				// passes when the count is at most maxTicks.
				double majorCount = span/increment;
				if (majorCount > 1000)
					return false;
				this._MajorStepSize = increment;
				this._MajorCount = (int)majorCount;
				return 2*this._MajorCount-1 <= maxTicks || this._MajorCount <= maxTicks;
			}
		}

		/// <summary>
		/// Gets the minimum dimensions
		/// </summary>
		/// <returns></returns>
		public Size GetMinSize()
		{
			// Uses the cached minimum size once any layout has been computed, including the one
			// made during painting.
			return _BarChartStyle.GetMinSize(false);
		}
			
		/// <summary>
		/// Depends on the minimum dimensions
		/// </summary>
		/// <param name="recalculateMinSize">Controls the dimension</param>
		/// <returns></returns>
		public Size GetMinSize(bool recalculateMinSize)
		{
			return _BarChartStyle.GetMinSize(recalculateMinSize);
		}

		/// <summary>
		/// See control
		/// </summary>
		/// <param name="proposedSize">The proposed size</param>
		/// <returns></returns>
		public override Size GetPreferredSize(Size proposedSize)
		{
			// AutoSize is turned on in InitializeComponent. In that case the preferred size is the
			// computed minimum plus padding, combined with MinimumSize through
			// LayoutUtils.UnionSizes.
			if (AutoSize)
				return LayoutUtils.UnionSizes(GetMinSize() + Padding.Size, MinimumSize);
			return base.GetPreferredSize(proposedSize);
		}

		/// <summary>
		/// Known from Graphics classes
		/// </summary>
		public override Font Font
		{
			get {return base.Font;}
			set
			{
				// Scale labels are measured and drawn with this font, so a change affects the
				// layout and the bitmap.
				base.Font = value;
				_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		/// <summary>
		/// Known from Graphics classes
		/// </summary>
		public override Color BackColor
		{
			get {return base.BackColor;}
			set
			{
				base.BackColor = value;
				_DrawBarChartBackground = true;
				Invalidate();
			}
		}

		/// <summary>
		/// Determine the bar color
		/// </summary>
		public override Color ForeColor
		{
			get {return base.ForeColor;}
			set
			{
				base.ForeColor = value;
				// A fully transparent color leaves the bar's start and end colors unchanged; any
				// other color paints the bar solid in that color.
				if (value.A != 0)
				{
					Properties.StartColor = value;
					Properties.EndColor = value;
				}
			}
		}

		/// <summary>
		/// Showing Scale
		/// </summary>
		public bool ShowScale
		{
			get { return _ShowScale; }
			set { _ShowScale = value; }
		}

		/// <summary>
		/// See control
		/// </summary>
		/// <param name="e">Depends on the event handler</param>
		protected override void OnSizeChanged(EventArgs e)
		{
			// A new size changes the scale length and the bitmap dimensions, so the bitmap is
			// rebuilt on the next paint.
			base.OnSizeChanged(e);
			_DrawBarChartBackground = true;
			Invalidate();
		}

		/// <summary>
		/// See control
		/// </summary>
		/// <param name="pe">Depends on the event handler</param>
		protected override void OnPaintBackground(PaintEventArgs pe)
		{
		}

        /// <summary>
        /// Updates view info.
        /// </summary>
        protected override void UpdateViewInfo(Graphics g)
        {
            // Skips the work while the view info is still current; OnPaint clears IsReady just
            // before calling, so every paint recalculates it.
            if (ViewInfo.IsReady || !IsHandleCreated || IsDisposed)
                return;
            OnBeforeUpdateViewInfo();
            Rectangle rectangle;
            // The bar rectangle follows the scale: it begins 2 pixels before the scale start and
            // ends 2 pixels after its end, at the bar's offset and thickness. For vertical charts
            // the same spans are placed with the axes exchanged.
            if (_Orientation == GuiBarChartOrientation.Horizontal)
                rectangle = new Rectangle(_ScaleStartX - 2, _BarY, _ScaleLength + 4, _BarThickenss);
            else
                rectangle = new Rectangle(_BarY, _BarX - 2, _BarThickenss, _ScaleLength + 4);

            ViewInfo.CalcViewInfo(g, MouseButtons, PointToClient(Control.MousePosition), rectangle);
            OnAfterUpdateViewInfo();
        }

        /// <summary>
        /// Layouts the changed.
        /// </summary>
        protected override void LayoutChanged()
        {
            // Flagged before the base call, so any repaint it triggers already rebuilds the scale.
            _DrawBarChartBackground = true;
            base.LayoutChanged();
        }


        /// <summary>
        /// Most layout fields below hold initial values that UpdateScaling overwrites on the first
        /// layout wide enough to use.
        /// </summary>
        private string _Caption = string.Empty;
        private Color _CaptionColor = Color.Black;
        private Font _CaptionFont;
        private Font _DefaultCaptionFont = new Font(FontFamily.GenericSansSerif, 10.5f);
        private RectangleF _ValueStringRectangle = RectangleF.Empty;
        private string _ValueUnit = string.Empty;
        private Color _ValueUnitColor = Color.Black;
        private Font _ValueUnitFont;
        private Font _DefaultValueUnitFont = new Font(FontFamily.GenericSansSerif, 9.25f);
        /// <summary>
        /// Set by any change that alters the scale picture; OnPaint clears it and rebuilds
        /// _BarChartBitmap.
        /// </summary>
        private bool _DrawBarChartBackground = true;
        private bool _ShowScale = true;
        private int _BarThickenss = 20;
        private int _BarY = 20;
        private int _BarX = 20;
        private Color _ScaleColor = Color.Gray;
        private int _ScaleLength = 100;
        private int _ScaleStartX;
        private int _ScaleStartY;
        private int _ScaleThickness = 2;
        private bool _ScaleBaseLineVisible = true;
        private Color _ScaleLinesInterColor = Color.Black;
        private int _ScaleLinesInterInnerY = 73;
        private int _ScaleLinesInterOuterY = 80;
        private int _ScaleLinesInterThickness = 1;
        private int _ScaleLinesMinorNumOf = 9;
        private Color _ScaleLinesMinorColor = Color.Gray;
        private int _ScaleLinesMinorInnerY = 75;
        private int _ScaleLinesMinorOuterY = 80;
        private int _ScaleLinesMinorThickness = 1;
        private double _ScaleLinesMajorStepValue = 10;
        private Color _ScaleLinesMajorColor = Color.Black;
        private int _ScaleLinesMajorInnerY = 70;
        private int _ScaleLinesMajorOuterY = 80;
        private int _ScaleLinesMajorThickness = 2;
        private int _ScaleNumbersY = 95;
        private Color _ScaleNumbersColor = Color.Black;
        private string _ScaleNumbersFormat = string.Empty;
        private int _ScaleRangeInnerY = 73;
        private int _ScaleRangeOuterY = 80;
        private double _MaxValue = 100;
        private double _MinValue;
        private double _Value;
        private GuiBarChartOrientation _Orientation;
        /// <summary>
        /// The cached scale picture in horizontal layout, owned by the control; it is disposed when
        /// replaced and in Dispose.
        /// </summary>
        private Bitmap _BarChartBitmap;
        /// <summary>
        /// Any value above zero makes OnPaint only fill the background; Dispose sets it.
        /// </summary>
        private int _LockUpdateCount;
        private ScaleRangeCollection _Ranges = new ScaleRangeCollection();
        private GuiBarChartStyle _BarChartStyle;


        /// <summary>
        /// Paints in two layers: first the cached scale bitmap, rebuilt only when flagged, then the
        /// progress bar drawn by the base painter on top of it.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pe)
        {
            // When the control is too small, locked, or its range is empty or inverted, it only
            // fills its background. This keeps the later division by the scale span away from an
            // empty or inverted range.
            if (Width < 10 || Height < 10 || _LockUpdateCount > 0 || MinValue >= MaxValue)
            {
                using (SolidBrush backgroundBrush = new SolidBrush(BackColor))
                    pe.Graphics.FillRectangle(backgroundBrush, ClientRectangle);
                return;
            }

            // Limits from the last layout; they are read again after UpdateScaling whenever the
            // bitmap is rebuilt.
            double scaleMax = _BarChartStyle.ScaleMax;
            double scaleMin = _BarChartStyle.ScaleMin;
            double scaleLength = scaleMax - scaleMin;
            int clientLineWidth = Width;
            int clientLineHeight = Height;

            // The bitmap is always built in horizontal layout; for vertical charts it is Height +
            // 1 wide and Width high, and it is rotated into place below.
            if (_Orientation == GuiBarChartOrientation.Vertical)
            {
                clientLineWidth = Height + 1;
                clientLineHeight = Width;
            }

            Rectangle rectangle = new Rectangle(0, 0, clientLineWidth, clientLineHeight);

            if (_DrawBarChartBackground)
            {
                _DrawBarChartBackground = false;
                // The old bitmap is disposed before it is replaced, because its size may no longer
                // match.
                if (_BarChartBitmap != null)
                {
                    _BarChartBitmap.Dispose();
                    _BarChartBitmap = null;
                }
                _BarChartBitmap = new Bitmap(clientLineWidth, clientLineHeight, pe.Graphics);

                using (Graphics bitmapGraphics = Graphics.FromImage(_BarChartBitmap))
                {
                    // Paint Background
                    using (SolidBrush backgroundBrush = new SolidBrush(BackColor))
                        bitmapGraphics.FillRectangle(backgroundBrush, rectangle);

                    bitmapGraphics.SmoothingMode = SmoothingMode.HighQuality;
                    bitmapGraphics.PixelOffsetMode = PixelOffsetMode.HighQuality;
                    // Layout is redone on every rebuild, so tick spacing follows the current size,
                    // font and limits.
                    _BarChartStyle.UpdateScaling(bitmapGraphics);

                    scaleMax = _BarChartStyle.ScaleMax;
                    scaleMin = _BarChartStyle.ScaleMin;
                    scaleLength = scaleMax - scaleMin;
                    foreach (ScaleRange scaleRange in _Ranges)
                    {
                        // Range ends map linearly onto the scale. With limits 0 to 100 and a
                        // 212-pixel scale starting at 19, a range from 80 to 100 starts at 19 + 80
                        // * 212 / 100 = 188.6 and is 42.4 wide.
                        if (scaleRange.Enabled && (scaleRange.EndValue > scaleRange.StartValue))
                        {
                            float newStartPos = Convert.ToSingle(_ScaleStartX + (scaleRange.StartValue - scaleMin) * _ScaleLength / scaleLength);
                            float width = Convert.ToSingle((scaleRange.EndValue - scaleRange.StartValue) * _ScaleLength / scaleLength);
                            using (SolidBrush brush = new SolidBrush(scaleRange.Color))
                                bitmapGraphics.FillRectangle(brush, newStartPos, _ScaleRangeInnerY, width, _ScaleRangeOuterY - _ScaleRangeInnerY);
                        }
                    }

                    if (_ShowScale)
                    {
                        using (Pen majorLinesPen = new Pen(_ScaleLinesMajorColor, _ScaleLinesMajorThickness))
                        using (Pen interLinesPen = new Pen(_ScaleLinesInterColor, _ScaleLinesInterThickness))
                        using (Pen minorLinesPen = new Pen(_ScaleLinesMinorColor, _ScaleLinesMinorThickness))
                        using (SolidBrush numbersBrush = new SolidBrush(_ScaleNumbersColor))
                        {
                            bitmapGraphics.TextRenderingHint = TextRenderingHint.AntiAlias;

                            bool skipNumber = false;
                            double nextPos;
                            // pos walks the scale in value units from 0 to scaleLength. Each pass
                            // draws one major tick, its minor ticks and possibly its label, then
                            // sets nextPos. The loop ends once nextPos passes scaleLength.
                            for (double pos = 0; pos <= scaleLength; pos = nextPos)
                            {
                                // skip numbers if this number is too close to the end and we drew the previous number
                                String numberString = null;
                                SizeF measureStringSize = SizeF.Empty;
                                // A label dropped by the previous pass is skipped for this tick
                                // only.
                                if (skipNumber)
                                {
                                    skipNumber = false;
                                }
                                else
                                {
                                    numberString = (scaleMin + pos).ToString(_ScaleNumbersFormat);
                                    measureStringSize = bitmapGraphics.MeasureString(numberString, Font, -1, StringFormat.GenericTypographic);
                                }

                                // calculate step and step count
                                // Setup tick mark data
                                nextPos = pos;
                                double majorStepSize = _ScaleLinesMajorStepValue;
                                double majorMinorCount = _ScaleLinesMinorNumOf;

                                // Check if this is the first tick and if we need to make space for a label that is greater then the next big tick
                                // This is done to ensure that labels do not overlap
                                // possibly better would be to rotate the label, or make the label font smaller
                                if (nextPos == 0 && majorStepSize > 2 && (scaleMin) % 10 != 0)
                                {
                                    // Determine the step we need to clear the first tick
                                    nextPos = 10 * (Math.Floor(scaleMin / 10) + 1) - scaleMin;
                                    // For a first tick that is not a multiple of 10, the first
                                    // step runs to the next multiple of 10 with a minor tick at
                                    // every unit. scaleMin 3 gives nextPos 7 and 6 minor ticks;
                                    // scaleMin -3 gives nextPos 3.
                                    majorStepSize = nextPos;
                                    majorMinorCount = majorStepSize - 1;

                                    double step = majorStepSize  * _ScaleLength / scaleLength;
                                    string endString = (scaleMin + nextPos).ToString(_ScaleNumbersFormat);
                                    SizeF endStringSize = bitmapGraphics.MeasureString(endString, Font, -1, StringFormat.GenericTypographic);

                                    // The label at nextPos is dropped when the half-widths of both
                                    // labels plus 4 pixels exceed the pixel length of this step.
                                    skipNumber = measureStringSize.Width / 2f + endStringSize.Width / 2f + 4 > step;
                                }
                                else
                                {
                                    // A regular step uses the configured minor tick count and
                                    // advances by the major step.
                                    majorMinorCount = _ScaleLinesMinorNumOf;
                                    nextPos += majorStepSize;

                                    // If position is more then the scaleLength we need to fix it
                                    if (nextPos > scaleLength && pos < scaleLength)
                                    {
                                        // A final partial step to scaleLength gets proportionally
                                        // fewer minor ticks. A span of 95 with step 20 reaches pos
                                        // 80, leaving 15 and floor(9 * 15 / 20) = 6 minor ticks.
                                        // The label at pos is dropped if it would crowd the
                                        // scaleMax label.
                                        majorStepSize = scaleLength - pos;
                                        majorMinorCount = Math.Floor(majorMinorCount * (scaleLength - pos) / _ScaleLinesMajorStepValue);
                                        nextPos = scaleLength;

                                        double step = majorStepSize * _ScaleLength / scaleLength;
                                        string endString = scaleMax.ToString(_ScaleNumbersFormat);
                                        SizeF endStringSize = bitmapGraphics.MeasureString(endString, Font, -1, StringFormat.GenericTypographic);

                                        if (measureStringSize.Width / 2f + endStringSize.Width / 2f + 4 > step)
                                            numberString = null;
                                    }
                                }
                                
                                // Value units become pixels as _ScaleStartX + pos * _ScaleLength /
                                // scaleLength.
                                float gradInnerX = Convert.ToSingle(_ScaleStartX + pos * _ScaleLength / scaleLength);
                                bitmapGraphics.DrawLine(majorLinesPen, gradInnerX, _ScaleLinesMajorInnerY, gradInnerX, _ScaleLinesMajorOuterY);

                                // draw minor ticks
                                if (pos < scaleLength)
                                {
                                    // Minor ticks split the major step into majorMinorCount + 1
                                    // equal pixel parts.
                                    for (int minorTickMark = 1; minorTickMark <= majorMinorCount; minorTickMark++)
                                    {
                                        // With the configured odd count, the middle tick is drawn
                                        // as the longer inter tick; with 9 that is the 5th,
                                        // halfway between major ticks. Steps whose count was
                                        // changed draw only minor ticks.
                                        if (majorMinorCount == _ScaleLinesMinorNumOf && majorMinorCount % 2 == 1 && Math.Floor(majorMinorCount / 2) + 1 == minorTickMark)
                                        {
                                            float gradInterX = Convert.ToSingle(_ScaleStartX + pos * _ScaleLength / scaleLength + minorTickMark * _ScaleLength / ((scaleLength / majorStepSize) * (majorMinorCount + 1)));
                                            bitmapGraphics.DrawLine(interLinesPen, gradInterX, _ScaleLinesInterInnerY, gradInterX, _ScaleLinesInterOuterY);
                                        }
                                        else
                                        {
                                            float gradMinorX = Convert.ToSingle(_ScaleStartX + pos * _ScaleLength / scaleLength + minorTickMark * _ScaleLength / ((scaleLength / majorStepSize) * (majorMinorCount + 1)));
                                            bitmapGraphics.DrawLine(minorLinesPen, gradMinorX, _ScaleLinesMinorInnerY, gradMinorX, _ScaleLinesMinorOuterY);
                                        }
                                    }
                                }

                                if (numberString != null)
                                {
                                    // Labels are centered on their tick; rotated vertical labels
                                    // are centered by their measured height, because that is their
                                    // extent along the scale.
                                    StringFormat verticalStringFormat = new StringFormat(StringFormat.GenericTypographic);
                                    if (_Orientation == GuiBarChartOrientation.Vertical)
                                    {
                                        verticalStringFormat.FormatFlags |= StringFormatFlags.DirectionVertical;
                                        bitmapGraphics.DrawString(numberString, Font, numbersBrush, gradInnerX - measureStringSize.Height / 2f, _ScaleNumbersY, verticalStringFormat);
                                    }
                                    else
                                        bitmapGraphics.DrawString(numberString, Font, numbersBrush, gradInnerX - measureStringSize.Width / 2f, _ScaleNumbersY, verticalStringFormat);
                                }
                            }
                        }
                    }
                    // The base line runs the full scale length at the scale line position.
                    if (_ScaleBaseLineVisible && _ScaleLength > 0)
                    {
                        using (Pen basePen = new Pen(_ScaleColor, _ScaleThickness))
                            bitmapGraphics.DrawLine(basePen, _ScaleStartX, _ScaleStartY, _ScaleStartX + _ScaleLength, _ScaleStartY);
                    }
                }
            }

            // Moving the origin to the bottom edge and rotating by -90 degrees turns the
            // horizontal bitmap so its scale runs from bottom to top and its bar lies along the
            // left edge.
            if (_Orientation == GuiBarChartOrientation.Vertical)
            {
                pe.Graphics.TranslateTransform(0, ClientRectangle.Height);
                pe.Graphics.RotateTransform(-90);
            }
            pe.Graphics.DrawImageUnscaled(_BarChartBitmap, 0, 0);
            pe.Graphics.ResetTransform();
            pe.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            pe.Graphics.PixelOffsetMode = PixelOffsetMode.HighQuality;

            // update the progress bar
            ViewInfo.IsReady = false;
            // The value is clamped to the scale limits and mapped onto the 0 to 100000 progress
            // range set in InitializeComponent: limits 0 to 100 and value 25 give Position 25000.
            double barChartValue = Math.Min(Math.Max(Value, scaleMin), scaleMax);
            Properties.ProgressKind = _Orientation == GuiBarChartOrientation.Horizontal ? DevExpress.XtraEditors.Controls.ProgressKind.Horizontal : DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            Position = (int)((barChartValue - scaleMin) / scaleLength * 100000);
            UpdateViewInfo(pe.Graphics);
            using (var gcache = new DevExpress.Utils.Drawing.GraphicsCache(new DevExpress.Utils.Drawing.DXPaintEventArgs(pe)))
            {
                // The base painter draws the bar inside the rectangle computed by UpdateViewInfo,
                // on top of the scale bitmap.
                Painter.Draw(new ControlGraphicsInfoArgs(ViewInfo, gcache, ViewInfo.Bounds));
            }
        }

        protected override Size DefaultSize
        {
            get { return new Size(250, 85); }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // A positive lock count makes any later paint only fill the background.
                _LockUpdateCount = 1000;
                // Only the two default fonts created by the control are disposed; fonts assigned
                // through CaptionFont or ValueUnitFont are left to whoever assigned them.
                if (_DefaultCaptionFont != null)
                {
                    _DefaultCaptionFont.Dispose();
                    _DefaultCaptionFont = null;
                }
                if (_DefaultValueUnitFont != null)
                {
                    _DefaultValueUnitFont.Dispose();
                    _DefaultValueUnitFont = null;
                }
                if (_BarChartBitmap != null)
                {
                    _BarChartBitmap.Dispose();
                    _BarChartBitmap = null;
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // GuiBarChartVariable
            // 
            this.LookAndFeel.SetFlatStyle();
            this.Properties.BeginInit();
            
            this.Properties.Minimum = 0;
            this.Properties.Maximum = 100000;
            this.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.Properties.EndInit();
            
            this.SetAutoSizeMode(System.Windows.Forms.AutoSizeMode.GrowAndShrink);
            this.AutoSize = true;
            this.ResumeLayout();

        }
        #endregion

        /// <summary>
        /// Designer serialization hook: the Ranges content is written only when the collection has
        /// items.
        /// </summary>
        private bool ShouldSerializeRanges()
        {
            return (_Ranges.Count > 0); 
        }
	}

}
