/*
 * Displays chart data from a presentation component as a row or column of gauges, a set of bar
 * charts, or a single plot, and redraws it on a timer. Setting PresentationComponent builds the
 * legend and plot buttons, subscribes to ChartDataChanged and renders once. Each change stops the
 * timer, rebuilds the chart control only when the chart type differs, renders, then restarts the
 * timer at Data.CycleTime. Gauges and bars each get one nested container per source, kept in a
 * dictionary keyed by source name; containers are reused, added or disposed by comparing against
 * the sources seen in the current pass. The plot keeps its own channels, limit lines and Y axes,
 * and unused ones are pruned after each pass.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Collections.Specialized;
using System.Drawing;
using CoDIA.Infrastructure;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;

using ZenbeFen.GenericUI;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Logic.Components;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.Presentation.DxControls.Controls;

namespace ZenbeFen.GenericUI.Presentation.DxControls
{
	#region - EddChartControl class -

	public class EddChartControl : GuiPanel, IEddChartControl
	{
		#region - Designer Class -

		/// <summary>
		/// Two-by-two table that holds one source's chart control in cell (0,0) and, next to it, an
		/// inner three-column table with one row per value: a colour marker, a read-only value box
		/// and a unit label. The Orientation setting decides whether that inner table sits below
		/// the chart (vertical) or to its right (horizontal).
		/// </summary>
		private class EddChartSourceValuesContainer : GuiTableLayoutPanel, IGuiChartSourceValuesContainer
		{
			/// <summary>
			/// Lower bound in pixels for a value box's width, used both when a box is created and
			/// when it is resized to fit new text.
			/// </summary>
			private const int ValueControlMinWidth = 30;

			#region - Properties and local fields -

			/// <summary>
			/// Axis state for this source; it is created lazily by UpdateEddAxis and stays null
			/// until the first call, so EddAxis must not be read before then.
			/// </summary>
			private EddYAxis _EddAxis;

			/// <summary>
			/// Set once disposal starts, so the SourceControl setter and SetValues stop touching
			/// child controls that are being torn down.
			/// </summary>
			private bool _Disposing;
			private Control _SourceControl;
			private GuiBarChartVariable.GuiBarChartOrientation _Orientation;

			private GuiTableLayoutPanel _ValuesContainer;
			/// <summary>
			/// Last non-empty values shown, in row order; SetValues compares incoming items against
			/// it by position to decide whether the rows need rewriting.
			/// </summary>
			private GuiChartSourceValue[] _ValuesList;
			#endregion

			public EddChartSourceValuesContainer()
			{
				_EddAxis = null;
				_Disposing = false;

				_SourceControl = null;
				_Orientation = GuiBarChartVariable.GuiBarChartOrientation.Vertical;

				_ValuesContainer = null;
				_ValuesList = new GuiChartSourceValue[] { };

				// The inner values table is created here, so _ValuesContainer is non-null for the
				// rest of the container's life.
				InitializeComponent();
			}

			protected override void Dispose(bool disposing)
			{
				if (disposing)
				{
					// Only a managed dispose sets the flag; a finalizer-driven call leaves it
					// alone.
					_Disposing = true;
				}

				base.Dispose(disposing);
			}

			#region - Public methods -
			public EddAxis EddAxis
			{
				get { return _EddAxis; }
			}

			/// <summary>
			/// Keeps one axis per container across refreshes. A new axis is built when none exists
			/// yet, or when the current one reports IsInferred and the source now carries its own
			/// YAxis. Update is then applied in every case, including right after construction.
			/// </summary>
			public void UpdateEddAxis(SourceData source)
			{
				if (_EddAxis == null)
				{
					_EddAxis = new EddYAxis(source);
				}
				else if (_EddAxis.IsInferred && source.YAxis != null)
				{
					_EddAxis = new EddYAxis(source);
				}

				_EddAxis.Update(source);
			}

			public Control SourceControl
			{
				get { return _SourceControl; }
				set
				{
					// Assigning the same control again, or assigning during disposal, does
					// nothing.
					if (!_Disposing && (ReferenceEquals(_SourceControl, value) == false))
					{
						this.SuspendLayout();
						// The old control is only detached if it is still alive and still parented
						// here; it is not disposed, so its owner remains responsible for it.
						if ((_SourceControl != null) && !_SourceControl.IsDisposed)
						{
							// Remove the existing source control
							if (_SourceControl.Parent == this)
							{
								_SourceControl.Parent = null;
							}
						}
						_SourceControl = value;
						if (value != null)
						{
                            value.SuspendLayout();
							// Anchor None centres the control inside its table cell instead of
							// stretching it.
							value.Anchor = AnchorStyles.None;
							// The source control always occupies cell (0,0); the values table is
							// placed relative to it by UpdateValuesContainerPosition.
							this.Controls.Add(value, 0, 0);
                            value.ResumeLayout();
						}
						this.ResumeLayout();
					}
				}
			}
			
			public GuiBarChartVariable.GuiBarChartOrientation Orientation
			{
				get { return _Orientation; }
				set
				{
					// Re-placing the values table is skipped when the orientation is unchanged,
					// avoiding a needless layout pass.
					if (_Orientation != value)
					{
						_Orientation = value;
						UpdateValuesContainerPosition();
					}
				}
			}

			/// <summary>
			/// Rebuilds the value rows from the given items, skipping empty ones. For example,
			/// three items with the middle one empty give two rows, holding items 0 and 2. Rows are
			/// only added or removed when the count changes, and the cell texts and colours are
			/// only rewritten when some kept item differs by position from the previous list.
			/// </summary>
			public void SetValues(GuiChartSourceValue[] values)
			{
				if (!_Disposing)
				{
                    GuiChartSourceValue[] newValuesList = null;
					bool diffFound = false;
					int rows = 0;

					if (values != null)
					{
						newValuesList = new GuiChartSourceValue[values.Length];
						for (int i = 0; i < values.Length; i++)
						{
							GuiChartSourceValue item = values[i];
							// Empty items are dropped, so "rows" counts only the kept items and
							// also serves as their compacted index into both lists.
							if (!item.IsEmpty)
							{
								// An item past the end of the previous list, or one that differs
								// from the previous item at the same row, marks the rows for
								// rewriting.
								if ((rows >= _ValuesList.Length) || (item.Equals(_ValuesList[rows]) == false))
								{
									diffFound = true;
								}
								newValuesList[rows] = item;
								rows++;
							}
						}
					}
					_ValuesList = newValuesList;

					// The inner table's current row count is the number of rows built by earlier
					// calls; it starts at zero from InitializeComponent.
					int prevRows = _ValuesContainer.RowCount;
					if (rows != prevRows)
					{
						_ValuesContainer.SuspendLayout();
                        try
                        {
                            // Remove extra controls
                            for (int i = rows; i < prevRows; i++)
                            {
                                // Each surplus row's marker, value box and unit label are disposed
                                // before its row style is dropped.
                                for (int ci = 0; ci < _ValuesContainer.ColumnCount; ci++)
                                {
                                    Control ctrl = _ValuesContainer.GetControlFromPosition(ci, i);
                                    if (ctrl != null)
                                    {
                                        ctrl.Dispose();
                                    }
                                }

                                _ValuesContainer.RowStyles.RemoveAt(rows);
                            }

                            // Update all styles: each Source control must have the same heigh
                            _ValuesContainer.RowCount = rows;
                            // A single row is sized to its content, while several rows share the
                            // height equally in percent. For example, three rows get 100 / 3 =
                            // 33.33 percent each.
                            if (rows == 1)
                            {
                                if (prevRows > 0)
                                {
                                    _ValuesContainer.RowStyles[0].SizeType = SizeType.AutoSize;
                                }
                                else
                                {
                                    _ValuesContainer.RowStyles.Add(new RowStyle(SizeType.AutoSize));
                                }
                            }
                            else
                            {
                                float rowHeight = 100f / Convert.ToSingle(rows);
                                // Row styles that already exist are updated in place; only the
                                // missing ones are appended by the next loop.
                                for (int i = 0; (i < rows) && (i < prevRows); i++)
                                {
                                    _ValuesContainer.RowStyles[i].SizeType = SizeType.Percent;
                                    _ValuesContainer.RowStyles[i].Height = rowHeight;
                                }
                                for (int i = prevRows; i < rows; i++)
                                {
                                    _ValuesContainer.RowStyles.Add(new RowStyle(SizeType.Percent, rowHeight));
                                }
                            }

                            // Add new controls
                            for (int i = prevRows; i < rows; i++)
                            {
                                // Marker control
                                GuiMarkerControl marker = new GuiMarkerControl();
                                _ValuesContainer.Controls.Add(marker, 0, i);

                                // Value control
                                GuiTextBox value = new GuiTextBox();
                                value.SuspendLayout();
                                value.Properties.BeginUpdate();
                                // The value box is display-only: it cannot take focus or be
                                // edited, shows no text editor and is skipped by Tab, and its text
                                // is right-aligned.
                                value.Properties.AllowFocused = false;
                                value.Properties.ReadOnly = true;
                                value.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
                                value.Properties.Appearance.ForeColor = SystemColors.ControlText;
                                value.Properties.Appearance.Options.UseForeColor = true;
                                value.Properties.Appearance.BackColor = Color.Transparent;
                                value.Properties.Appearance.Options.UseBackColor = true;
                                value.Properties.Appearance.Options.UseTextOptions = true;
                                value.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Far;
                                value.Properties.EndUpdate();
                                value.Anchor = AnchorStyles.Left | AnchorStyles.Right;
                                value.MinimumSize = new Size(ValueControlMinWidth, 0);
                                value.AutoSize = true;
                                value.TabStop = false;
                                _ValuesContainer.Controls.Add(value, 1, i);
                                value.ResumeLayout();

                                // Unit control
                                GuiLabel unit = new GuiLabel();
                                unit.Anchor = AnchorStyles.Left;
                                _ValuesContainer.Controls.Add(unit, 2, i);
                            }
                        }
                        finally
                        {
                            _ValuesContainer.ResumeLayout();
                        }
                    }

					// When nothing differs, cell contents are left untouched, so repeated
					// refreshes with identical values cause no repaint of the rows.
					if (diffFound)
					{
						// Update all rows
						for (int i = 0; i < rows; i++)
						{
							GuiChartSourceValue value = newValuesList[i];
							// Column 0 is the marker, which takes only the colour, so an empty
							// string is passed as its text.
							UpdateValue(string.Empty, value.Color, 0, i);
							UpdateValue(value.Value, value.Color, 1, i);
							UpdateValue(value.Unit, value.Color, 2, i);
						}
					}
				}
			}
			#endregion

			#region - Private methods -
			/// <summary>
			/// Updates one cell by its control type: a label gets the text, a value box gets the
			/// text and a new width, and any other control is treated as the marker and gets the
			/// colour.
			/// </summary>
			private void UpdateValue(string value, Color color, int column, int row)
			{
				Control control = _ValuesContainer.GetControlFromPosition(column, row);
				GuiLabel label = control as GuiLabel;
				if (label != null)
				{
					label.Text = value;
				}
				else
				{
					GuiTextBox tb = control as GuiTextBox;
					if (tb != null)
					{
						// The resize work below runs only when the text really changes.
						if (tb.Text != value)
						{
							tb.Text = value;

							// Update size logic
							Size calcSize = tb.CalcBestSize();
							// Width is the box's best-fit width plus its horizontal padding plus 8
							// for margins, but never less than ValueControlMinWidth. For example,
							// a best width of 40 with padding 4 gives 40 + 4 + 8 = 52; a best
							// width of 10 with no padding gives 18, which is raised to 30.
							int width = calcSize.Width + tb.Padding.Horizontal;
							width += (8);//Margin.Horizontal
							width = Math.Max(width, ValueControlMinWidth);
							// Setting both MinimumSize and Size keeps the box from being shrunk
							// below the text width by the auto-sized table column.
							if (tb.MinimumSize.Width != width)
							{
								tb.SuspendLayout();
								tb.MinimumSize = new Size(width, 0);
								tb.Size = new Size(width, tb.Height);
								tb.ResumeLayout();
							}
						}
					}
					else
					{
						GuiMarkerControl marker = (GuiMarkerControl)control;
						// An empty colour leaves the marker transparent rather than showing a
						// default fill.
						if (color != Color.Empty)
						{
							marker.BackColor = color;
						}
						else
						{
							marker.BackColor = System.Drawing.Color.Transparent;
						}
					}
				}
			}

			/// <summary>
			/// Vertical places the values table in cell (0,1) under the chart, anchored to the top;
			/// horizontal places it in cell (1,0) beside the chart, anchored to the left.
			/// </summary>
			private void UpdateValuesContainerPosition()
			{
				// The values table is null only while the constructor runs before
				// InitializeComponent, so the orientation can be set without failing at that
				// point.
				if (_ValuesContainer != null)
				{
					int c = (_Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical) ? 0 : 1;
					int r = (_Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical) ? 1 : 0;
					TableLayoutPanelCellPosition position = new TableLayoutPanelCellPosition(c, r);
					AnchorStyles anchor = (_Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical) ? AnchorStyles.Top : AnchorStyles.Left;

					SuspendLayout();
					this.SetCellPosition(_ValuesContainer, position);
					_ValuesContainer.Anchor = anchor;
					ResumeLayout();
				}
			}

			private void InitializeComponent()
			{
				_ValuesContainer = new GuiTableLayoutPanel();

				SuspendLayout();
				_ValuesContainer.SuspendLayout();

				// 
				// _ValuesContainer
				// 
				_ValuesContainer.Anchor = AnchorStyles.Top;
				_ValuesContainer.ColumnCount = 3;
				_ValuesContainer.RowCount = 0;
				_ValuesContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				_ValuesContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				_ValuesContainer.ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				_ValuesContainer.Name = "EddChartControl_ValuesContainer";
				// 
				// EddChartSourceValuesContainer
				// 
				ColumnCount = 2;
				RowCount = 2;
				RowStyles.Add(new RowStyle(SizeType.AutoSize));
				RowStyles.Add(new RowStyle(SizeType.AutoSize));
				ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				ColumnStyles.Add(new ColumnStyle(SizeType.AutoSize));
				this.Name = "EddChartControl";
				this.Controls.Add(_ValuesContainer, 0, 1);

				_ValuesContainer.ResumeLayout();
				this.ResumeLayout();
			}
			#endregion
		}
		#endregion

		#region - Properties and local fields -

		/// <summary>
		/// Used as the control's default size and as the plot's starting size; with AutoSize and
		/// GrowAndShrink set, the control then grows to fit whatever chart it holds.
		/// </summary>
		private readonly static System.Drawing.Size _OnePixelSize = new Size(1, 1);

		/// <summary>
		/// Upper limit on needles and value rows per gauge; a source with more values is truncated
		/// to this count and a warning is logged.
		/// </summary>
		private const int EddChartSourceValueMaxCount = 7;

		#region - Main Components -
		/// <summary>
		/// Source of ChartData and of the ChartDataChanged event; it also provides the DTM bridge
		/// used for resources, help and the plot.
		/// </summary>
		private Logic.Components.EddChartPresentationComponent _PresentationComponent;
		/// <summary>
		/// Whichever control currently shows the chart (the multi-chart container or the plot);
		/// disposing it disposes all the chart's child controls.
		/// </summary>
		private System.Windows.Forms.Control _ChartControl;
		private GuiFlowLayoutPanel _MultiChartContainer;
		private GuiLabel _MultiChartLabel;
		private GuiFlowLayoutPanel _MultiChartContent;

		/// <summary>
		/// The width and height last applied to the gauge or bar layout; comparing it with the
		/// incoming Data size decides whether the layout must be redone.
		/// </summary>
		private EddSize _EddSize;
		/// <summary>
		/// Forces the next gauge or bar render to redo the layout even when the sources and size
		/// are unchanged; it is set after every chart rebuild and cleared after a successful
		/// layout.
		/// </summary>
		private bool _EddSizeChanged;

		/// <summary>
		/// Last chart type built; starts as Empty so that the first non-empty data triggers a
		/// rebuild.
		/// </summary>
		private EddChartType _ChartType;
		private EddLegendButton _LegendButton;
		#endregion

		#region - Sources -

		#region - Gauges -
		/// <summary>
		/// Maps source name to its EddChartSourceValuesContainer holding a gauge; it is non-null
		/// only while the chart type is Gauge.
		/// </summary>
		private HybridDictionary _Gauges;
		#endregion

		#region - Bars -
		/// <summary>
		/// Maps source name to its EddChartSourceValuesContainer holding a bar chart; it is
		/// non-null only while a bar graph type is shown.
		/// </summary>
		private HybridDictionary _Bars;
		#endregion

		#region - Variable -
		private GuiPlot _Plot;

		/// <summary>
		/// Holds the Trace, Zoom Out and Help buttons drawn over the plot; it is only visible for
		/// plot chart types.
		/// </summary>
		private ButtonEdit _PlotButtons;
		#endregion
		#endregion

		private bool _IsDisposing;

		/// <summary>
		/// Refreshes the chart between data changes; it stays disabled until the first
		/// ChartDataChanged with data.
		/// </summary>
		private Timer _CycleTimer;
		#endregion

		#region - Construction and destruction -
		public EddChartControl()
		{
			_PresentationComponent = null;
			_IsDisposing = false;

			_ChartControl = null;
			_MultiChartContainer = null;
			_MultiChartLabel = null;
			_MultiChartContent = null;

			_Gauges = null;
			_Bars = null;
			_Plot = null;

			_ChartType = EddChartType.Empty;
			_EddSize = new EddSize(EddSizeType.Large, EddSizeType.Large);
			_EddSizeChanged = true;

			_CycleTimer = new Timer();
			_CycleTimer.Enabled = false;
			// Placeholder interval; it is replaced by Data.CycleTime each time chart data arrives.
			_CycleTimer.Interval = 1000; //1 second
			_CycleTimer.Tick += new EventHandler(OnCycleTimeElapsed);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				_IsDisposing = true;

				if (_CycleTimer != null)
				{
					// The timer is unhooked and cleared first, so a late Tick or data change sees
					// null and does nothing.
					_CycleTimer.Tick -= new EventHandler(OnCycleTimeElapsed);
					_CycleTimer.Dispose();
					_CycleTimer = null;
				}

				if (_LegendButton != null)
				{
					_LegendButton.LocationChanged -= new EventHandler(OnLegendButtonLocationChanged);
				}
				UnsubscribeEvents();
			}

			base.Dispose(disposing);
		}
		#endregion

		#region - Public properties -
		protected override Size DefaultSize
		{
			get
			{
				return _OnePixelSize;
			}
		}

		public IEddPresentationComponent PresentationComponent
		{
			get { return _PresentationComponent; }
			set
			{
				// Checks the precondition that the component is an EddChartPresentationComponent,
				// since the rest of the control relies on its ChartData and ChartDataChanged
				// members.
				DbC.Require(this, (value is Logic.Components.EddChartPresentationComponent), "The 'value' must be of EddChartPresentationComponent type.");

				// Detaches from the previous component before replacing it, so old data changes no
				// longer reach this control.
				UnsubscribeEvents();
				_PresentationComponent = (Logic.Components.EddChartPresentationComponent)value;
				// InitializeComponent reads the component's DtmBridge, so the field has to be
				// assigned first, and it creates the _LegendButton used on the next line.
				InitializeComponent();
				_LegendButton.InteractionManager = value.DtmBridge.DtmUserInterface;
				OnPresentationComponentChanged();
			}
		}

		private void OnPresentationComponentChanged()
		{
			if (_PresentationComponent != null)
			{
				_PresentationComponent.ChartDataChanged += new EventHandler(OnChartDataChanged);
				// Renders straight away so that data already present on the component is shown
				// without waiting for the first change event.
				OnChartDataChanged(_PresentationComponent, EventArgs.Empty);
			}
		}

		private void UnsubscribeEvents()
		{
			if (_PresentationComponent != null)
			{
				_PresentationComponent.ChartDataChanged -= new EventHandler(OnChartDataChanged);
			}
		}

		/// <summary>
		/// Current chart data, or null when no presentation component has been assigned.
		/// </summary>
		private ChartData Data
		{
			get
			{
				if (_PresentationComponent != null)
				{
					return _PresentationComponent.ChartData;
				}
				return null;
			}
		}
		#endregion

		#region - Private methods -

		#region - Chart Rendering methods -
		/// <summary>
		/// Handles new chart data in a fixed order: stop the timer, pass the data to the legend,
		/// rebuild the chart control if the type changed, render, then restart the timer. Stopping
		/// the timer first prevents a tick from rendering in the middle of a rebuild.
		/// </summary>
		private void OnChartDataChanged(object sender, EventArgs e)
		{
			if (_CycleTimer != null)
			{
				_CycleTimer.Enabled = false;
			}

			// Requires _LegendButton, which exists only after the PresentationComponent setter has
			// run.
			_LegendButton.LegendData = this.Data;

			if (this.Data != null)
			{
				this.SuspendLayout();
                try
                {
                    // The chart control is rebuilt only when the type changes; with the same type,
                    // the existing gauges, bars or plot are updated in place.
                    if (_ChartType != this.Data.ChartType)
                    {
                        _ChartType = this.Data.ChartType;

                        switch (this.Data.ChartType)
                        {
                            case EddChartType.Empty:
                                {
                                    DisposeChartControlInternal();
                                    _PlotButtons.Visible = false;
                                }
                                break;
                            case EddChartType.Gauge:
                                {
                                    DisposeChartControlInternal();
                                    this.BorderStyle = BorderStyles.Default;
                                    _PlotButtons.Visible = false;
                                    _Gauges = new HybridDictionary();
                                    CreateMultiChartContainer(FlowDirection.LeftToRight);
                                    SetChartControl(_MultiChartContainer);
                                    _EddSizeChanged = true;
                                }
                                break;
                            case EddChartType.HorizontalBarGraph:
                            case EddChartType.VerticalBarGraph:
                                {
                                    DisposeChartControlInternal();
                                    this.BorderStyle = BorderStyles.Default;
                                    _PlotButtons.Visible = false;
                                    _Bars = new HybridDictionary();
                                    // Horizontal bars are stacked top to bottom, while vertical
                                    // bars and gauges are laid out side by side from left to
                                    // right.
                                    FlowDirection flow = (this.Data.ChartType == EddChartType.HorizontalBarGraph) ? FlowDirection.TopDown : FlowDirection.LeftToRight;
                                    CreateMultiChartContainer(flow);
                                    SetChartControl(_MultiChartContainer);
                                    _EddSizeChanged = true;
                                }
                                break;
                            default:
                                {
                                    DisposeChartControlInternal();
                                    CreatePlotControl();
                                    SetChartControl(_Plot);
                                    _PlotButtons.Visible = true;
                                    // Keeps the plot buttons above the newly added plot in
                                    // z-order, so they stay clickable.
                                    _PlotButtons.BringToFront();
                                    _EddSizeChanged = true;
                                }
                                break;
                        }
                    }

                    RenderChartData();
                }
                finally
                {
                    this.ResumeLayout();
                }

				if (_CycleTimer != null)
				{
					// The WinForms timer requires an interval of at least 1, so Data.CycleTime
					// must be positive here.
					_CycleTimer.Interval = this.Data.CycleTime;
					_CycleTimer.Enabled = true;
				}
			}
		}

		/// <summary>
		/// Periodic redraw. The timer is stopped during rendering so that a slow render does not
		/// queue further ticks, and it is restarted only if disposal has not begun in the meantime.
		/// Any exception is passed to ErrorHelper.UnrecoverableError.
		/// </summary>
		private void OnCycleTimeElapsed(object sender, EventArgs e)
		{
			try
			{
				// A local copy is used because Dispose sets _CycleTimer to null.
				Timer timer = _CycleTimer;
				if ((timer != null) && !_IsDisposing)
				{
					timer.Enabled = false;

					RenderChartData();

					if (!_IsDisposing)
					{
						timer.Enabled = true;
					}
				}
			}
			catch (Exception ex)
			{
				ErrorHelper.UnrecoverableError(this, ex);
			}
		}

		/// <summary>
		/// Makes the given control the chart surface: it fills the client area, its name gets the
		/// chart name as a prefix, it is added to this control, and it becomes the legend button's
		/// parent.
		/// </summary>
		private void SetChartControl(System.Windows.Forms.Control chartControl)
		{
			_ChartControl = chartControl;
			if (chartControl != null)
			{
                SuspendLayout();
                chartControl.SuspendLayout();
				chartControl.Bounds = this.DisplayRectangle;
				// For example, a chart named Level and a plot named EddChartControl_Plot give the
				// name "[Level] EddChartControl_Plot". Data must be non-null here.
				chartControl.Name = string.Format("[{0}] {1}", this.Data.Name, chartControl.Name);
                this.Controls.Add(chartControl);
                _LegendButton.CustomParentControl = chartControl;
                chartControl.ResumeLayout();
                ResumeLayout();
            }
		}

        /// <summary>
        /// Builds a top-down panel holding the chart label above a content panel; the gauge or bar
        /// containers are later added to that content panel.
        /// </summary>
        private void CreateMultiChartContainer(FlowDirection multiChartContentFlowDirection)
        {
            _MultiChartContainer = new GuiFlowLayoutPanel();
            _MultiChartLabel = new GuiLabel();
            _MultiChartContent = new GuiFlowLayoutPanel();

            _MultiChartContainer.SuspendLayout();
            _MultiChartContent.SuspendLayout();

            // 
            // _MultiChartLabel
            //
            _MultiChartLabel.Name = this.Name + "_MultiChartLabel";
            // Positions the label relative to the legend button, so _LegendButton must already
            // exist.
            UpdateMultiChartLabel(true);

            // 
            // _MultiChartContent
            // 
            _MultiChartContent.Name = this.Name + "_MultiChartContent";
            _MultiChartContent.FlowDirection = multiChartContentFlowDirection;

            // 
            // _MultiChartContainer
            // 
            _MultiChartContainer.Name = this.Name + "_MultiChartContainer";
            _MultiChartContainer.FlowDirection = FlowDirection.TopDown;
            _MultiChartContainer.Controls.Add(_MultiChartLabel);
            _MultiChartContainer.Controls.Add(_MultiChartContent);

            _MultiChartContent.ResumeLayout();
            _MultiChartContainer.ResumeLayout();
        }

		/// <summary>
		/// Creates the plot at one pixel; RenderPlotChartData later grows it to the minimum size it
		/// computes.
		/// </summary>
		private void CreatePlotControl()
		{
            _Plot = new GuiPlot(_PresentationComponent.DtmBridge);
            _Plot.Name = this.Name + "_Plot";
            _Plot.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			_Plot.Size = _OnePixelSize;
		}

		/// <summary>
		/// Disposing the current chart control also disposes its children, including every gauge or
		/// bar container. All references are cleared so that the render methods' null checks skip
		/// the old controls, and the border is reset; the Gauge and bar cases then turn it back on.
		/// </summary>
		private void DisposeChartControlInternal()
		{
			if (_ChartControl != null)
			{
                _ChartControl.Dispose();
				_ChartControl = null;
                _MultiChartContainer = null;
                _MultiChartLabel = null;
                _MultiChartContent = null;
                _Gauges = null;
                _Bars = null;
                _Plot = null;
            }
            this.BorderStyle = BorderStyles.NoBorder;
        }

        /// <summary>
        /// Dispatches to the renderer for the current chart type; Data is expected to be non-null.
        /// Empty draws nothing, and unknown types are logged as errors.
        /// </summary>
        private void RenderChartData()
        {
            switch (this.Data.ChartType)
            {
                case EddChartType.Gauge:
                    RenderGaugeChartData();
                    break;
                case EddChartType.ScopeGraph:
                case EddChartType.StripChart:
                case EddChartType.SweepGraph:
                    RenderPlotChartData();
                    break;
                case EddChartType.HorizontalBarGraph:
                case EddChartType.VerticalBarGraph:
                    RenderBarChartData();
                    break;
                case EddChartType.Empty:
                    break;
                default:
                    Log.Error(this, string.Format("Unknown Chart type: {0}", this.Data.ChartType));
                    break;
            }
        }

        /// <summary>
        /// Refreshes one gauge per Solid source that has values. Gauges are created on first sight
        /// and then reused, using one shared colour sequence. Gauges whose source has gone are
        /// disposed, and the layout is redone only when gauges were added or removed, a rebuild
        /// forced it, or the requested size changed.
        /// </summary>
        private void RenderGaugeChartData()
        {
            if ((_Gauges != null) && (this.Data != null))
            {
                StringCollection activeSources = new StringCollection();
                ArrayList managedEddCharts = new ArrayList();
                // The palette colour is passed by reference through every GetColor call below, so
                // colours carry on from one source and value to the next within a single pass.
                Color nextPaletteColor = ClientUtils.GetNextColor(Color.Empty);

                foreach (SourceData source in this.Data.Sources)
                {
                    if (source.LineType == EddLineKind.Solid)
                    {
                        Color sourcePaletteColor = EddLegendData.GetColor(source, ref nextPaletteColor, false);
                        // A source without values gets no gauge and is not marked active, so any
                        // existing gauge for it is removed further down.
                        if (source.Values.Count > 0)
                        {
                            GuiGauge gauge;

                            EddChartSourceValuesContainer eddChartGauge = _Gauges[source.Name] as EddChartSourceValuesContainer;
                            if (eddChartGauge == null)
                            {
                                gauge = new GuiGauge();
                                gauge.BackColor = ClientUtils.CaramelBackColor;
                                gauge.CaptionFont = _MultiChartLabel.Font;
                                gauge.Name = source.Name;

                                eddChartGauge = new EddChartSourceValuesContainer();
                                eddChartGauge.SourceControl = gauge;
                                eddChartGauge.Name = source.Name;

                                _Gauges[source.Name] = eddChartGauge;
                            }
                            gauge = (GuiGauge)eddChartGauge.SourceControl;

                            string txt = source.Label;
                            // A trailing colon is dropped from the caption, so "Pressure:" becomes
                            // "Pressure".
                            if (txt.EndsWith(":"))
                            {
                                txt = txt.Substring(0, txt.Length - 1);
                            }
                            gauge.Caption = txt;
                            gauge.Help = this.Data.Help + "\r\n" + source.Help;

                            eddChartGauge.UpdateEddAxis(source);

                            // When a source has exactly one value and the axis defines no unit,
                            // the value's own unit is shown; otherwise the axis unit is used, even
                            // if it is empty.
                            if ((source.Values.Count == 1) && (string.IsNullOrEmpty(eddChartGauge.EddAxis.Unit)))
                            {
                                gauge.ValueUnit = source.Values[0].Unit;
                            }
                            else
                            {
                                gauge.ValueUnit = eddChartGauge.EddAxis.Unit;
                            }

                            gauge.MinValue = eddChartGauge.EddAxis.MinValue;
                            gauge.MaxValue = eddChartGauge.EddAxis.MaxValue;

                            int valuesCount = source.Values.Count;
                            // For example, ten values log that 3 will not be displayed, and only
                            // the first 7 become needles and rows.
                            if (source.Values.Count > EddChartSourceValueMaxCount)
                            {
                                Log.Warn(this, string.Format("A GAUGE CHART cannot display more than {0} values. The remaining {1} values won't be displayed.", EddChartSourceValueMaxCount, source.Values.Count - EddChartSourceValueMaxCount));
                                valuesCount = EddChartSourceValueMaxCount;
                            }

                            // Needles are rebuilt from scratch on every render, named by value
                            // name and index, for example "Flow_0".
                            gauge.Needles.Clear();
                            GuiChartSourceValue[] values = new GuiChartSourceValue[valuesCount];
                            for (int i = 0; i < valuesCount; i++)
                            {
                                // The i == 0 flag marks the first value of the source when
                                // choosing its colour.
                                Color colorToUse = EddLegendData.GetColor(source, sourcePaletteColor, ref nextPaletteColor, i == 0, false);
                                SourceValueData value = source.Values[i];
                                GuiGauge.GaugeNeedle needle = gauge.AddNeedle(string.Format("{0}_{1}", value.Name, i));
                                needle.Value = value.Value;
                                needle.Color = colorToUse;
                                needle.Caption = value.Label;

                                GuiChartSourceValue item = new GuiChartSourceValue(value.FormattedValue, value.Unit, colorToUse);
                                values[i] = item;
                            }
                            gauge.Redraw();

                            eddChartGauge.SetValues(values);

                            // keep track
                            activeSources.Add(source.Name);
                            managedEddCharts.Add(eddChartGauge);
                        }
                    }
                    else
                    {
                        Log.Info(this, string.Format("Gauge '{0}' chart source '{1}' of type '{2}' not supported. Data sources are supported by gauge only.", this.Data.Name, source.Name, source.LineType));
                    }
                }

                // Containers are first sorted into lists and only then changed, because _Gauges
                // cannot be modified while its values are being enumerated.
                ArrayList toAdd = new ArrayList();
                {
                    ArrayList toRemove = new ArrayList();
                    foreach (EddChartSourceValuesContainer eddGauge in _Gauges.Values)
                    {
                        if (activeSources.Contains(eddGauge.Name))
                        {
                            // Not Parent: not yet rendered
                            if (eddGauge.Parent == null)
                            {
                                toAdd.Add(eddGauge);
                            }
                        }
                        else
                        {
                            toRemove.Add(eddGauge);
                        }
                    }

                    // Update layout
                    bool differenceFound = (toAdd.Count > 0) || (toRemove.Count > 0);

                    EddSize newSize = new EddSize(this.Data.Width, this.Data.Height); //Null means Auto
                    if (differenceFound || _EddSizeChanged || (_EddSize.Equals(newSize) == false))
                    {
                        _MultiChartContent.SuspendLayout();
                        try
                        {
                            UpdateMultiChartLabel(true);

                            if (differenceFound)
                            {
                                // Remove deleted gauges
                                foreach (EddChartSourceValuesContainer eddGauge in toRemove)
                                {
                                    // Container names equal their dictionary keys, so removing by
                                    // name drops the right entry.
                                    _Gauges.Remove(eddGauge.Name);
                                    eddGauge.Dispose();
                                }

                                if (toAdd.Count > 0)
                                {
                                    // Add new gauges
                                    foreach (EddChartSourceValuesContainer eccc in toAdd)
                                    {
                                        _MultiChartContent.Controls.Add(eccc);
                                    }

                                    // put the added gauges to the front
                                    foreach (EddChartSourceValuesContainer eccc in managedEddCharts)
                                    {
                                        eccc.SendToBack();
                                    }
                                }
                            }

                            // With no gauges left, the stored size is not updated, so the next
                            // render with gauges redoes the layout.
                            if (_Gauges.Count > 0)
                            {
                                _EddSize = newSize;
                                _EddSizeChanged = false;

                                // Update layout
                                foreach (EddChartSourceValuesContainer eccc in _Gauges.Values)
                                {
                                    GuiGauge gauge = (GuiGauge)eccc.SourceControl;

                                    // Get available size
                                    Size useSize = newSize.ToSize();
                                    Size minimumSize = gauge.GetMinSize();
                                    Size unionSize = LayoutUtils.UnionSizes(minimumSize, useSize);

                                    eccc.MinimumSize = unionSize; //bigger of container and control because container could have a legend
                                    eccc.Size = unionSize; //bigger of container and control because container could have a legend

                                    // Get best size
                                    Size size = gauge.GetBestSize(unionSize);
                                    Size newGaugeSize = new Size(unionSize.Width, size.Height);
                                    gauge.MinimumSize = newGaugeSize;
                                    gauge.Size = newGaugeSize;
                                }
                            }
                        }
                        finally
                        {
                            _MultiChartContent.ResumeLayout();
                        }
                    }
                    else
                    {
                        // Even without a layout change, the label text can change between renders.
                        UpdateMultiChartLabel(true);
                    }
                }
            }
        }

        /// <summary>
        /// Works like the gauge renderer, but with one bar chart per Solid source that has values.
        /// Each bar chart renders its own source and continues the shared palette colour, and
        /// sizing follows the bar direction.
        /// </summary>
        private void RenderBarChartData()
        {
            if ((_Bars != null) && (this.Data != null))
            {
                bool vertical = (this.Data.ChartType == EddChartType.VerticalBarGraph);
                GuiBarChartVariable.GuiBarChartOrientation orientation = vertical ? GuiBarChartVariable.GuiBarChartOrientation.Vertical : GuiBarChartVariable.GuiBarChartOrientation.Horizontal;

                StringCollection activeSources = new StringCollection();
                ArrayList managedEddCharts = new ArrayList();
                Color nextPaletteColor = ClientUtils.GetNextColor(Color.Empty);

                foreach (SourceData source in this.Data.Sources)
                {
                    if (source.LineType == EddLineKind.Solid)
                    {
                        if (source.Values.Count > 0)
                        {
                            // The key is just the source name, formatted as a string.
                            string uniqueSourceName = string.Format("{0}", source.Name);
                            EddChartSourceValuesContainer eddChartBar = _Bars[uniqueSourceName] as EddChartSourceValuesContainer;
                            if (eddChartBar == null)
                            {
                                GuiBarChart bars = new GuiBarChart();
                                bars.Name = uniqueSourceName;

                                eddChartBar = new EddChartSourceValuesContainer();
                                eddChartBar.SourceControl = bars;
                                // The bar chart keeps a back reference to its container, the
                                // object that carries the marker, value and unit rows.
                                bars.SourceContainer = eddChartBar;
                                eddChartBar.Name = uniqueSourceName;

                                _Bars[uniqueSourceName] = eddChartBar;
                            }
                            // The container and the bar chart both get the orientation, because
                            // the container places its values table from it.
                            eddChartBar.Orientation = orientation;

                            GuiBarChart eddBar = (GuiBarChart)eddChartBar.SourceControl;
                            eddBar.Orientation = orientation;
                            eddBar.EddHeight = this.Data.Height;
                            eddBar.EddWidth = this.Data.Width;
                            // Uses this control's background colour so the bar chart's edges blend
                            // in.
                            eddBar.BackColor = this.BackColor; //prevent border anomalies
                            eddBar.Source = source;
                            eddBar.Help = this.Data.Help;

                            // keep track
                            activeSources.Add(uniqueSourceName);
                            managedEddCharts.Add(eddChartBar);

                            // Render this source
                            eddBar.RenderBarChartData(ref nextPaletteColor);
                        }
                    }
                    else
                    {
                        Log.Info(this, string.Format("Bar '{0}' chart source '{1}' of type '{2}' not supported. Data sources are supported by gauge only.", this.Data.Name, source.Name, source.LineType));
                    }
                }

                ArrayList toAdd = new ArrayList();
                {
                    ArrayList toRemove = new ArrayList();
                    foreach (EddChartSourceValuesContainer eddBar in _Bars.Values)
                    {
                        if (activeSources.Contains(eddBar.Name))
                        {
                            // Not Parent: not yet rendered
                            if (eddBar.Parent == null)
                            {
                                toAdd.Add(eddBar);
                            }
                        }
                        else
                        {
                            toRemove.Add(eddBar);
                        }
                    }

                    // Update layout
                    bool differenceFound = (toAdd.Count > 0) || (toRemove.Count > 0);

                    EddSize newSize = new EddSize(this.Data.Width, this.Data.Height); //Null means Auto
                    if (differenceFound || _EddSizeChanged || (_EddSize.Equals(newSize) == false))
                    {
                        _MultiChartContent.SuspendLayout();
                        try
                        {
                            UpdateMultiChartLabel(true);

                            if (differenceFound)
                            {
                                // Remove deleted gauges
                                foreach (EddChartSourceValuesContainer eddBar in toRemove)
                                {
                                    _Bars.Remove(eddBar.Name);
                                    eddBar.Dispose();
                                }

                                if (toAdd.Count > 0)
                                {
                                    // Add new gauges
                                    foreach (EddChartSourceValuesContainer eccc in toAdd)
                                    {
                                        _MultiChartContent.Controls.Add(eccc);
                                    }

                                    // put the added gauges to the fron
                                    foreach (EddChartSourceValuesContainer eccc in managedEddCharts)
                                    {
                                        eccc.SendToBack();
                                    }
                                }
                            }

                            if (_Bars.Count > 0)
                            {
                                _EddSize = newSize;
                                _EddSizeChanged = false;

                                // Update layout
                                foreach (EddChartSourceValuesContainer eccc in _Bars.Values)
                                {
                                    GuiBarChart bar = (GuiBarChart)eccc.SourceControl;

                                    // Get available size
                                    Size useSize = newSize.ToSize();
                                    Size minimumSize = bar.GetMinSize();
                                    // The length axis follows the requested size and the other
                                    // axis is forced to 1 before combining with the minimum size,
                                    // so that dimension comes from the chart's own minimum. For
                                    // example, a vertical bar with a requested height of 200 uses
                                    // (1, 200).
                                    if (vertical)
                                    {
                                        useSize = new Size(1, useSize.Height);
                                    }
                                    else
                                    {
                                        useSize = new Size(useSize.Width, 1);
                                    }
                                    Size unionSize = LayoutUtils.UnionSizes(minimumSize, useSize);

                                    bar.MinimumSize = unionSize;
                                    bar.Size = unionSize;
                                }
                            }
                        }
                        finally
                        {
                            _MultiChartContent.ResumeLayout();
                        }
                    }
                    else
                    {
                        UpdateMultiChartLabel(true);
                    }
                }
            }
        }

        /// <summary>
        /// Updates the single plot from every source that has values. Solid lines become channels,
        /// and min/max lines become limit lines on the source's Y axis. Channels, limits and axes
        /// not referenced in this pass are then removed, and the plot is resized to fit its
        /// buttons, the legend and the requested size.
        /// </summary>
        private void RenderPlotChartData()
        {
            if ((_Plot != null) && (this.Data != null))
            {
                switch (this.Data.ChartType)
                {
                    case EddChartType.ScopeGraph: _Plot.DrawType = GuiPlotDrawType.Scope; break;
                    case EddChartType.StripChart: _Plot.DrawType = GuiPlotDrawType.Strip; break;
                    case EddChartType.SweepGraph: _Plot.DrawType = GuiPlotDrawType.Sweep; break;
                    default: break;
                }

                _Plot.XAxis.UseStartTime = true;
                // The X axis takes both the cycle time and the chart's length from Data.
                _Plot.XAxis.Update(this.Data.CycleTime, this.Data.Length);
                _Plot.Label = this.Data.Label;

                // Only the first AddChannelValue call in a pass receives true; every later call
                // receives false.
                bool addValue = true;

                StringCollection activeChannels = new StringCollection();
                StringCollection activeYAxes = new StringCollection();
                // The X axis name is listed as active, so the pruning call treats it as known.
                activeYAxes.Add(_Plot.XAxis.Name);

                Color nextPaletteColor = ClientUtils.GetNextColor(Color.Empty);

                foreach (SourceData source in this.Data.Sources)
                {
                    if (source.Values.Count > 0)
                    {
                        Color sourcePaletteColor = EddLegendData.GetColor(source, ref nextPaletteColor, true);

                        // YAxis
                        bool inferYAxisUnit = false;

                        // Sources that produce the same axis name share one Y axis; an existing
                        // axis is updated from each such source rather than recreated.
                        string axisName = EddYAxis.GetName(source);
                        EddPlotYAxis eddPlotAxis = _Plot.YAxes[axisName] as EddPlotYAxis;
                        if (eddPlotAxis == null)
                        {
                            eddPlotAxis = new EddPlotYAxis(source);
                            _Plot.YAxes.Add(eddPlotAxis);
                        }
                        else
                        {
                            eddPlotAxis.EddAxis.Update(source);
                        }
                        activeYAxes.Add(eddPlotAxis.Name);

                        // An axis without a unit takes the first non-empty unit found among this
                        // source's solid-line values.
                        inferYAxisUnit = string.IsNullOrEmpty(eddPlotAxis.EddAxis.Unit);
                        GuiMarkerStyle markerStyle = GuiMarkerControl.DefaultStyle;
                        bool multipleLines = source.Values.Count > 1;
                        bool transparent = source.LineType == EddLineKind.SolidThick50Percent;

                        for (int i = 0; i < source.Values.Count; i++)
                        {
                            SourceValueData value = source.Values[i];

                            // Channel
                            string channelName = string.Format("{0}_{1}_{2}", source.Name, value.Name, i);
                            activeChannels.Add(channelName);

                            Color colorToUse = EddLegendData.GetColor(source, sourcePaletteColor, ref nextPaletteColor, i == 0, true);

                            switch (source.LineType)
                            {
                                case EddLineKind.Solid:
                                case EddLineKind.SolidThick50Percent:
                                    {
                                        Iocomp.Classes.PlotChannelBase channel = _Plot.Channels[channelName];
                                        if (channel == null)
                                        {
                                            channel = _Plot.CreateChannel(channelName);
                                        }
                                        channel.TitleText = source.Label;
                                        _Plot.SetChannelColor(channel, colorToUse);
                                        _Plot.SetChannelLineStyle(channel, source.DataLineIndex);
                                        _Plot.SetChannelEmphasis(channel, source.Emphasis);
                                        _Plot.SetChannelTransparent(channel, transparent);
                                        _Plot.SetChannelYAxis(channel, eddPlotAxis);
                                        // Sources with several lines show markers, and the marker
                                        // style advances per line so each line can be told apart;
                                        // a single line shows markers only when it is the 50
                                        // percent transparent kind.
                                        _Plot.SetChannelMarkers(channel, multipleLines ? true : transparent, markerStyle);
                                        if (multipleLines)
                                        {
                                            markerStyle = GuiMarkerControl.GetNextStyle(markerStyle);
                                        }
                                        _Plot.AddChannelValue(channel, value.Value, addValue);
                                        addValue = false;

                                        if (inferYAxisUnit)
                                        {
                                            if (!string.IsNullOrEmpty(value.Unit))
                                            {
                                                eddPlotAxis.EddAxis.Unit = value.Unit;
                                                inferYAxisUnit = false;
                                            }
                                        }
                                    }
                                    break;
                                // Every min/max line kind, horizontal and vertical alike, is
                                // passed to SetLimitLineHorizontal, together with the channel name
                                // and the axis name.
                                case EddLineKind.HorizontalMin:
                                case EddLineKind.HorizontalMax:
                                case EddLineKind.VerticalMin:
                                case EddLineKind.VerticalMax:
                                    {
                                        _Plot.SetLimitLineHorizontal(channelName, eddPlotAxis.Name, value.Value, colorToUse, source.Emphasis);
                                    }
                                    break;
                                default:
                                    Log.Error(this, string.Format("The '{0}' chart '{1}' source '{2}' type is unknown.", this.Data.Name, source.Name, source.LineType));
                                    break;
                            }
                        }
                    }
                }

                // Remove Unused objects
                _Plot.RemoveUnknownChannelsLimitsAxes(activeChannels, activeYAxes);
                _Plot.EnsureOneYAxisPresent();

                // Make sure the plot is big enough to render the buttons
                Size userMinSize = new Size(_PlotButtons.Width + _LegendButton.Width, Math.Max((_PlotButtons.Top + _PlotButtons.Height), _LegendButton.Height));
                Size minSize = _Plot.GetMinSize(userMinSize);
                EddSize forceEddSize = new EddSize(this.Data.Width, this.Data.Height);
                minSize = LayoutUtils.UnionSizes(minSize, forceEddSize.ToSize());

                // The plot is only resized when the computed minimum changes, which avoids a
                // layout pass on every timer tick.
                if (_Plot.MinimumSize != minSize)
                {
                    _Plot.SuspendLayout();
                    _Plot.MinimumSize = minSize;
                    _Plot.Size = minSize;
                    _Plot.ResumeLayout();
                }
            }
        }

        private void OnPlotButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Each button's Tag holds its GuiPlotButtonKind, assigned in InitializeComponent; any
            // other tag is ignored.
            if ((_Plot != null) && (e.Button.Tag is GuiPlotButtonKind))
            {
                switch ((GuiPlotButtonKind)e.Button.Tag)
                {
                    case GuiPlotButtonKind.Trace:
                        _Plot.ToolBarAdapter.DoButtonClickTrackingResumeAll();
                        break;
                    case GuiPlotButtonKind.ZoomOut:
                        _Plot.ToolBarAdapter.DoButtonClickZoomOut();
                        break;
                    case GuiPlotButtonKind.Help:
                        if (_PresentationComponent != null)
                        {
                            IDtmBridge dtmBridge = _PresentationComponent.DtmBridge;
                            // Help is only requested while the bridge exists and has not been
                            // disposed.
                            if ((dtmBridge != null) && !dtmBridge.IsDisposed)
                            {
                                IDtmShowHelpCommand command = dtmBridge.DtmCommandFactory.CreateDtmShowHelpCommand(HelpOrigin.Information, string.Empty);
                                command.Execute();
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds the legend button and the hidden plot button strip, taking tooltips from the
        /// bridge's resources and images from this type's resources. It needs
        /// _PresentationComponent to be set, and it runs on every assignment of that property.
        /// </summary>
        private void InitializeComponent()
        {
            IDtmBridge resources = _PresentationComponent.DtmBridge;
            _LegendButton = new EddLegendButton(resources);

            System.Resources.ResourceManager rm = new System.Resources.ResourceManager(typeof(EddChartControl));

            _PlotButtons = new ButtonEdit();
            this.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(_PlotButtons.Properties)).BeginInit();
            // 
            // _PlotButtons
            //
            _PlotButtons.Location = new System.Drawing.Point(8, 8);
            _PlotButtons.Name = "EddChartControl_PlotButtons";
            _PlotButtons.Visible = false;
            _PlotButtons.ToolTipController = new GuiToolTipController();

            string traceButtonToolTip = resources.ResourceManager.GetString(GuiResources.DtmPlotToolbarItems.ContinueAndTraceText);
            string zoomOutButtonToolTip = resources.ResourceManager.GetString(GuiResources.DtmPlotToolbarItems.ZoomOutText);
            string helpButtonToolTip = resources.ResourceManager.GetString(GuiResources.DtmPlotToolbarItems.HelpText);

            // 
            // _PlotButtons.Properties
            //
            _PlotButtons.Properties.Appearance.BackColor = Color.Transparent;
            _PlotButtons.Properties.Appearance.Options.UseBackColor = true;
            _PlotButtons.Properties.BorderStyle = BorderStyles.NoBorder;
            _PlotButtons.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, HorzAlignment.Center, ((System.Drawing.Image)(rm.GetObject("resource"))), new DevExpress.Utils.KeyShortcut(Keys.None), traceButtonToolTip, GuiPlotButtonKind.Trace),
                                                                           new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, HorzAlignment.Center, ((System.Drawing.Image)(rm.GetObject("resource1"))), new DevExpress.Utils.KeyShortcut(Keys.None), zoomOutButtonToolTip, GuiPlotButtonKind.ZoomOut),
                                                                           new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, HorzAlignment.Center, ((System.Drawing.Image)(rm.GetObject("resource2"))), new DevExpress.Utils.KeyShortcut(Keys.None), helpButtonToolTip, GuiPlotButtonKind.Help)});
            _PlotButtons.Properties.TextEditStyle = TextEditStyles.HideTextEditor;

            _PlotButtons.Size = new System.Drawing.Size(56, 18);

            _PlotButtons.ButtonClick += new ButtonPressedEventHandler(OnPlotButtonClick);

            ((System.ComponentModel.ISupportInitialize)(_PlotButtons.Properties)).EndInit();

            // 
            // _LegendButton
            //
            _LegendButton.LocationChanged += new EventHandler(OnLegendButtonLocationChanged);

            // 
            // EddChartControl
            // 
            this.Name = "EddChartControl";
            this.Controls.Add(_LegendButton);
            this.Controls.Add(_PlotButtons);
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowAndShrink;

            this.ResumeLayout();
        }

        /// <summary>
        /// When the legend button moves, only the label's position is recomputed; its text is left
        /// as it is.
        /// </summary>
        private void OnLegendButtonLocationChanged(object sender, EventArgs e)
        {
            UpdateMultiChartLabel(false);
        }

        /// <summary>
        /// Optionally copies the trimmed Data.Label into the chart label, then moves the label
        /// below the legend button when the two would overlap. A null or empty label keeps the
        /// previous text.
        /// </summary>
        private void UpdateMultiChartLabel(bool updateLabelText)
        {
            if (_MultiChartLabel != null)
            {
                if (updateLabelText && (this.Data != null))
                {
                    string text = this.Data.Label;
                    if (!String.IsNullOrEmpty(text))
                    {
                        text = text.Trim();
                        if (_MultiChartLabel.Text != text)
                        {
                            _MultiChartLabel.Text = text;
                        }
                    }
                }

                // model related position
                int newLocationTop = 0;
                // The label is treated as overlapping when its right edge plus 5 pixels reaches
                // the legend's left edge. For example, a label at left 0 and width 120 reaches
                // 125; against a legend at left 110, top 0 and height 20, the top margin becomes 0
                // + 20 + 2 = 22. Otherwise the margin is reset to 0.
                if ((_MultiChartLabel.Left + _MultiChartLabel.Width + 5) >= _LegendButton.Left)
                {
                    newLocationTop = _LegendButton.Top + _LegendButton.Height + 2;
                }
                // The margin is reassigned only when it differs, so an unchanged position does not
                // set off another layout.
                if (_MultiChartLabel.Margin.Top != newLocationTop)
                {
                    Padding margin = _MultiChartLabel.Margin;
                    margin.Top = newLocationTop;
                    _MultiChartLabel.Margin = margin;
                }
            }
        }
        #endregion
        #endregion
	}
	#endregion
}
