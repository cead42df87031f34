/*
 * Builds the rows of a legend from chart or graph presentation data: a short list of
 * marker-and-label rows, and a full, indented list of terms, labels, help text and axis entries.
 * The constructors fill both lists once, and the getters expose them with a caption of the form
 * "label Legend". Colors that the data leaves empty are taken in turn from a running sequence, so
 * sources, variables and waveforms use up colors in the order they are visited. EddLegendRow and
 * EddLegendMarker are immutable value types with field-by-field equality, and EqualsByValue
 * compares two legends through their row collections.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Data.Resources;
using cwdat = ZenbeFen.GenericUI.Data;
using cwdtm = ZenbeFen.GenericUI.DtmBridge;
using cwedt = ZenbeFen.GenericUI.EddDataTypes;
using cwpdx = ZenbeFen.GenericUI.Presentation.DxControls;
using cwpxc = ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	public sealed class EddLegendData
	{
		#region State Definitions

		/// <summary>
		/// Used as the axis reference when a source or waveform has no Y axis.
		/// </summary>
		private const String InferredAxisLabel		= "Inferred";

		#endregion

		private readonly EddLegendRowCollection _ShortRows;
		private readonly EddLegendRowCollection _FullRows;
		private readonly String _Caption;

		/// <summary>
		/// Shared by both public constructors, which also assign the caption.
		/// </summary>
		private EddLegendData()
		{
			_ShortRows		= new EddLegendRowCollection();
			_FullRows		= new EddLegendRowCollection();
		}

		public EddLegendData(cwdat.Presentation.ChartData data, cwdtm.IDtmBridge dtmBridge)
			: this()
		{
			_Caption		= this.GetCaption(data);

			_FullRows.AddLegendRow(0, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendChartText), this.GetLabel(data), true, false);
			_FullRows.AddLegendRowIf(data.Help, 0, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendHelpText), data.Help, false, true);

			// Decides the short rows for chart data. For plots each source gets one row and its
			// variables none. For other charts a source with exactly one variable gets its own
			// row, a source with several gets one row per variable instead, and a source with no
			// variables gets none.
			Boolean isPlot			= this.IsPlot(data);
			// The sequence is seeded from Color.Empty, and nextColor is carried across all
			// sources, so later sources continue where earlier ones stopped.
			Color nextColor			= cwpxc.ClientUtils.GetNextColor(Color.Empty);
			foreach (cwdat.Presentation.SourceData source in data.Sources) {
				// The style is reset for each source, so in a plot the k-th variable of every
				// source gets the same k-th style.
				cwpxc.GuiMarkerStyle style= cwpxc.GuiMarkerControl.DefaultStyle;
				Color color			= GetColor(source, ref nextColor, isPlot);

				EddLegendMarker mrk	= new EddLegendMarker(color, style, cwpxc.ClientUtils.ConvertDataLineIndexToStyle(source.DataLineIndex));
				String label		= this.GetLabel(source);
				_ShortRows.AddLegendRowIf(isPlot || (source.Values.Count == 1), 0, mrk, null, label);

				_FullRows.AddLegendRow(1, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendSourceText), label, true, false);
				_FullRows.AddLegendRowIf(source.Help, 1, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendHelpText), source.Help, false, true);
				_FullRows.AddLegendRow(1, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendAxisText), GetAxisReference(source.YAxis));

				Boolean firstVariable	= true;
				foreach (cwdat.Presentation.SourceValueData variable in source.Values) {
					// color holds the previous variable's color from the second pass on; the
					// overload ignores it there for multi-variable non-plots and returns it
					// unchanged otherwise.
					color				= GetColor(source, color, ref nextColor, firstVariable, isPlot);

					mrk					= new EddLegendMarker(color, style, cwpxc.ClientUtils.ConvertDataLineIndexToStyle(source.DataLineIndex));
					label				= this.GetLabel(variable);
					_ShortRows.AddLegendRowIf(!isPlot && (source.Values.Count > 1), 0, mrk, null, label);

					_FullRows.AddLegendRow(1, mrk, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendVariableText), label, true, false);
					_FullRows.AddLegendRowIf(variable.Help, 2, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendHelpText), variable.Help, false, true);

					firstVariable		= false;

					if (isPlot) {
						style			= cwpxc.GuiMarkerControl.GetNextStyle(style);
					}
				}
			}

			// Chart data has no distinct X axis, so every axis is listed under "Y".
			foreach (cwdat.Presentation.AxisData axis in data.Axes)
			{
				this.AddAxisData(_FullRows, "Y", axis);
			}
		}
		public EddLegendData(cwdat.Presentation.GraphData data, cwdtm.IDtmBridge dtmBridge)
			: this()
		{
			_Caption		= this.GetCaption(data);

			_FullRows.AddLegendRow(0, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendGraphText), this.GetLabel(data), true, false);
			_FullRows.AddLegendRowIf(data.Help, 0, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendHelpText), data.Help, false, true);

			Color nextColor			= cwpxc.ClientUtils.GetNextColor(Color.Empty);
			foreach (cwdat.Presentation.WaveFormData waveForm in data.WaveForms) {
				Color color			= GetColor(waveForm, ref nextColor);

				EddLegendMarker mrk	= new EddLegendMarker(color, cwpxc.GuiMarkerControl.DefaultStyle, cwpxc.ClientUtils.ConvertDataLineIndexToStyle(waveForm.DataLineIndex));
				String label		= this.GetLabel(waveForm);
				_ShortRows.AddLegendRow(0, mrk, null, label);

				_FullRows.AddLegendRow(0, mrk, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendWaveFormText), label, true, false);
				_FullRows.AddLegendRowIf(waveForm.Help, 1, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendHelpText), waveForm.Help, false, true);
				_FullRows.AddLegendRow(1, dtmBridge.ResourceManager.GetString(GuiResources.LegendGUI.DetailedLegendAxisText), this.GetAxisReference(waveForm.YAxis));
			}

			// For graphs the X axis is listed first, and the reference check below stops it from
			// appearing again as a Y axis.
			if (data.XAxis != null) {
				this.AddAxisData(_FullRows, "X", data.XAxis);
			}
			foreach (cwdat.Presentation.AxisData axis in data.Axes)
			{
				if (!ReferenceEquals(axis, data.XAxis)) {
					this.AddAxisData(_FullRows, "Y", axis);
				}
			}
		}

		public EddLegendRowCollection ShortRows
		{
			get { return _ShortRows; }
		}
		public EddLegendRowCollection FullRows
		{
			get { return _FullRows; }
		}

		public String Caption
		{
			get { return _Caption; }
		}

		/// <summary>
		/// Two nulls are equal, and null against a legend is unequal.
		/// </summary>
		public static Boolean EqualsByValue(EddLegendData left, EddLegendData right)
		{
			if (left != null) {
				return left.EqualsByValue(right);
			} else if (right != null) {
				return false;
			} else {
				return true;
			}
		}
		/// <summary>
		/// The Caption is not part of the comparison; only the short and full rows are compared.
		/// </summary>
		public Boolean EqualsByValue(EddLegendData data)
		{
			if (data == null) {
				return false;
			} else if (ReferenceEquals(this, data)) {
				return true;
			}

			if (!this.ShortRows.EqualsByValue(data.ShortRows)) {
				return false;
			}
			if (!this.FullRows.EqualsByValue(data.FullRows)) {
				return false;
			}
			return true;
		}

		public static Color GetColor(cwdat.Presentation.WaveFormData waveform, ref Color nextColor)
		{
			Color color				= waveform.LineColor;
			if (color == Color.Empty) {
				color				= nextColor;
				nextColor			= cwpxc.ClientUtils.GetNextColor(color);
			}
			return color;
		}
		/// <summary>
		/// Takes the source's own LineColor when set; otherwise it uses nextColor and moves the
		/// sequence on by one.
		/// </summary>
		public static Color GetColor(cwdat.Presentation.SourceData source, ref Color nextColor, Boolean isPlot)
		{
			Color color				= source.LineColor;
			if (color == Color.Empty) {
				color				= nextColor;
				nextColor			= cwpxc.ClientUtils.GetNextColor(color);
			}
			return color;
		}
		/// <summary>
		/// Only multi-variable non-plot sources change color. Example: source LineColor empty and
		/// sequence A, B, C, D. The source takes A and the next color becomes B. Variable 1 keeps
		/// A, variable 2 takes B with next C, and variable 3 takes C with next D. With source
		/// LineColor red, the source and variable 1 are red and variables 2 and 3 take A and B.
		/// </summary>
		public static Color GetColor(cwdat.Presentation.SourceData source, Color sourceColor, ref Color nextColor, Boolean firstVariable, Boolean isPlot)
		{
			Color color				= sourceColor;
			if (!isPlot && (source.Values.Count > 1)) {
				color				= firstVariable ? sourceColor : nextColor;
				if ((color == Color.Empty) || !firstVariable) {
					color			= nextColor;
					nextColor		= cwpxc.ClientUtils.GetNextColor(color);
				}
			}
			return color;
		}

		private void AddAxisData(EddLegendRowCollection rows, String axisType, cwdat.Presentation.AxisData axis)
		{
			rows.AddLegendRow(1, axisType + "-Axis", this.GetLabel(axis), true, false);
			rows.AddLegendRowIf(axis.Help, 1, "Help:", axis.Help, false, true);
		}

		/// <summary>
		/// Suffix appended to source and waveform labels for limit lines; all other kinds add
		/// nothing.
		/// </summary>
		private String GetLineType(cwedt.EddLineKind lineType)
		{
			switch (lineType) {
				case cwedt.EddLineKind.LowerLowLimit:
					return " (Lo Lo Limit)";
				case cwedt.EddLineKind.LowerLimit:
					return " (Lo Limit)";
				case cwedt.EddLineKind.UpperLimit:
					return " (Hi Limit)";
				case cwedt.EddLineKind.UpperUpperLimit:
					return " (Hi Hi Limit)";
				default:
					return String.Empty;
			}
		}
		private Boolean IsPlot(cwdat.Presentation.ChartData data)
		{
			return this.IsPlot(data.ChartType);
		}
		private Boolean IsPlot(cwedt.EddChartType chartType)
		{
			switch (chartType) {
				case cwedt.EddChartType.Plot:
				case cwedt.EddChartType.Plot3D:
				case cwedt.EddChartType.PrimePlot:
					return true;
				default:
					return false;
			}
		}

		private String GetCaption(cwdat.Presentation.ChartData chart)
		{
			return GetCaption(GetLabel(chart));
		}
		private String GetCaption(cwdat.Presentation.GraphData graph)
		{
			return GetCaption(GetLabel(graph));
		}
		private String GetCaption(String label)
		{
			return String.Format("{0} Legend", label);
		}
		/// <summary>
		/// Trims whitespace, then removes one trailing colon: "  Flow: " becomes "Flow" and "a::"
		/// becomes "a:".
		/// </summary>
		private String TrimColon(String value)
		{
			if (value != null) {
				value = value.Trim();
				if (value.EndsWith(":")) {
					value = value.Substring(0, value.Length - 1);
				}
			}
			return value;
		}

		/// <summary>
		/// A non-empty Label wins and is trimmed; otherwise Name is returned untrimmed.
		/// </summary>
		private String GetLabel(cwdat.Presentation.ChartData chart)
		{
			if (!String.IsNullOrEmpty(chart.Label)) {
				return TrimColon(chart.Label);
			} else {
				return chart.Name;
			}
		}
		private String GetLabel(cwdat.Presentation.GraphData graph)
		{
			if (!String.IsNullOrEmpty(graph.Label)) {
				return TrimColon(graph.Label);
			} else {
				return graph.Name;
			}
		}
		private String GetLabel(cwdat.Presentation.SourceData source)
		{
			String label		= String.IsNullOrEmpty(source.Label) ? source.Name : TrimColon(source.Label);
			return label + this.GetLineType(source.LineType);
		}
		private String GetLabel(cwdat.Presentation.WaveFormData waveform)
		{
			String label		= String.IsNullOrEmpty(waveform.Label) ? waveform.Name : TrimColon(waveform.Label);
			return label + this.GetLineType(waveform.LineType);
		}
		private String GetLabel(cwdat.Presentation.SourceValueData variable)
		{
			String label		= String.IsNullOrEmpty(variable.Label) ? variable.Name : TrimColon(variable.Label);
			// Unit is trimmed unconditionally, so it must not be null. Example: Label "Temp:" with
			// Unit " kPa " gives "Temp [kPa]".
			String unit			= variable.Unit.Trim();
			if (!String.IsNullOrEmpty(unit)) {
				label			+= String.Format(" [{0}]", unit);
			}
			return label;
		}
		private String GetLabel(cwdat.Presentation.AxisData axis)
		{
			String label		= String.IsNullOrEmpty(axis.Label) ? axis.Name : TrimColon(axis.Label);
			String unit			= axis.Unit.Trim();
			if (!String.IsNullOrEmpty(unit)) {
				label			+= String.Format(" [{0}]", unit);
			}
			return label;
		}

		/// <summary>
		/// Unlike GetLabel for an axis, this adds no unit, and a null axis gives "Inferred".
		/// </summary>
		private String GetAxisReference(cwdat.Presentation.AxisData axis)
		{
			if (axis != null) {
				if (!String.IsNullOrEmpty(axis.Label)) {
					return TrimColon(axis.Label);
				} else {
					return axis.Name;
				}
			} else {
				return EddLegendData.InferredAxisLabel;
			}
		}
	}

	public struct EddLegendRow
	{
		/// <summary>
		/// Default value: indent 0, default marker, null term and description, and all flags false.
		/// </summary>
		public static readonly EddLegendRow Empty = new EddLegendRow();

		private readonly Int32 _Indent;
		private readonly EddLegendMarker _Marker;
		private readonly String _Term;
		private readonly String _Description;
		private readonly Boolean _BoldTerm;
		private readonly Boolean _MultilineDescription;
		private readonly Boolean _DebugOnly;

		/// <summary>
		/// Rows made through this overload are never debug-only.
		/// </summary>
		public EddLegendRow(Int32 indent, EddLegendMarker marker, String term, String description, Boolean boldTerm, Boolean multilineDescription)
			: this(indent, marker, term, description, boldTerm, multilineDescription, false)
		{
		}
		public EddLegendRow(Int32 indent, EddLegendMarker marker, String term, String description, Boolean boldTerm, Boolean multilineDescription, Boolean debugOnly)
		{
			_Indent		= indent;
			_Marker		= marker;
			_Term		= term;
			_Description = description;
			_BoldTerm	= boldTerm;
			_MultilineDescription = multilineDescription;
			_DebugOnly	= debugOnly;
		}

		public Int32 Indent
		{
			get { return _Indent; }
		}
		public EddLegendMarker Marker
		{
			get { return _Marker; }
		}
		public String Term
		{
			get { return _Term; }
		}
		public String Description
		{
			get { return _Description; }
		}
		public Boolean BoldTerm
		{
			get { return _BoldTerm; }
		}
		public Boolean MultilineDescription
		{
			get { return _MultilineDescription; }
		}
		public Boolean DebugOnly
		{
			get { return _DebugOnly; }
		}

		public override Int32 GetHashCode()
		{
			// Folds the fields in declaration order with multiplier 29, so rows equal by Equals
			// give equal hashes.
			Int32 res = _Indent;
			res = 29*res + _Marker.GetHashCode();
			res = 29*res + ((_Term != null) ? _Term.GetHashCode() : 0);
			res = 29*res + ((_Description != null) ? _Description.GetHashCode() : 0);
			res = 29*res + _BoldTerm.GetHashCode();
			res = 29*res + _MultilineDescription.GetHashCode();
			res = 29*res + _DebugOnly.GetHashCode();
			return res;
		}
		public override Boolean Equals(Object obj)
		{
			if (Object.ReferenceEquals(this, obj)) {
				return true;
			} else if (!(obj is EddLegendRow)) {
				return false;
			} else {
				EddLegendRow other = (EddLegendRow)obj;
				if (_Indent != other._Indent) {
					return false;
				}
				if (!Object.Equals(_Marker, other._Marker)) {
					return false;
				}
				if (!Object.Equals(_Term, other._Term)) {
					return false;
				}
				if (!Object.Equals(_Description, other._Description)) {
					return false;
				}
				if (!Object.Equals(_BoldTerm, other._BoldTerm)) {
					return false;
				}
				if (!Object.Equals(_MultilineDescription, other._MultilineDescription)) {
					return false;
				}
				if (!Object.Equals(_DebugOnly, other._DebugOnly)) {
					return false;
				}
				return true;
			}
		}
	}

	public struct EddLegendMarker
	{
		public static readonly EddLegendMarker Empty = new EddLegendMarker();

		private readonly Color _Color;
		private readonly cwpxc.GuiMarkerStyle _Style;
		private readonly DashStyle _LineStyle;

		public EddLegendMarker(Color color, cwpxc.GuiMarkerStyle style, DashStyle lineStyle)
		{
			_Color		= color;
			_Style		= style;
			_LineStyle	= lineStyle;
		}

		public Color Color
		{
			get { return _Color; }
		}
		public cwpxc.GuiMarkerStyle Style
		{
			get { return _Style; }
		}
		public DashStyle LineStyle
		{
			get { return _LineStyle; }
		}

		public override Int32 GetHashCode()
		{
			// LineStyle takes no part in the hash or in Equals, so markers that differ only in
			// dash style compare equal.
			return _Color.GetHashCode() + 29*_Style.GetHashCode();
		}
		public override Boolean Equals(Object obj)
		{
			if (Object.ReferenceEquals(this, obj)) {
				return true;
			} else if (!(obj is EddLegendMarker)) {
				return false;
			} else {
				EddLegendMarker other = (EddLegendMarker)obj;
				if (!Object.Equals(_Color, other._Color)) {
					return false;
				}
				if (!Object.Equals(_Style, other._Style)) {
					return false;
				}
				return true;
			}
		}
	}
}
