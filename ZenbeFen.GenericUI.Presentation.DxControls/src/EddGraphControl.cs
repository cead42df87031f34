/*
 * Displays the graph data of a presentation component in a plot control, with a legend button and
 * a row of toolbar buttons. Assigning PresentationComponent disposes the old child controls and
 * builds new ones for the new component. It then subscribes to GraphDataChanged and processes the
 * current data at once. Each data change either renders immediately or asks the LayoutController
 * for a deferred layout, whose PerformLayout event calls RenderGraphData. A positive CycleTime
 * starts a WinForms timer whose ticks request further layouts.
 */
namespace ZenbeFen.GenericUI.Presentation.DxControls {
	using System;
	using System.Collections.Specialized;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using ZenbeFen.GenericUI.Configuration;
	using ZenbeFen.GenericUI.Commands;
	using ZenbeFen.GenericUI.Core;
	using ZenbeFen.GenericUI.Data;
	using ZenbeFen.GenericUI.Data.EddDataTypes;
	using ZenbeFen.GenericUI.Data.Presentation;
	using ZenbeFen.GenericUI.DtmBridge;
	using ZenbeFen.GenericUI.EddDataTypes;
	using ZenbeFen.GenericUI.Logic.Components;
	using ZenbeFen.GenericUI.Presentation.Components;
	using ZenbeFen.GenericUI.Presentation.Controls;
	using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
	using CoDIA.Infrastructure.DesignByContract;
	using DevExpress.XtraEditors;
	using DevExpress.XtraEditors.Controls;
	using DevExpress.Utils;
	using Iocomp.Classes;
    using ResourceManager = System.Resources.ResourceManager;



	/// <summary>
	///The EDD Graph GUI shall allow the user to visually show the variable information inside a graphbox for easier data analysis.
	///$Traceability $Req FF-1052
	/// </summary>
	public class EddGraphControl : GuiUserControl, IEddGraphControl {



		#region " Members "
		// -- no fancy region tags - we design for generated fraework code maitenance!

		private static readonly Size _OnePixelSize = new Size(1, 1);

		/// <summary>
		/// Null until PresentationComponent is assigned. InitializeComponent reads its DtmBridge,
		/// so the plot, legend and buttons only exist after that assignment.
		/// </summary>
		private EddGraphPresentationComponent _PresentationComponent;
		private GuiPlot _Plot;
		private ButtonEdit _PlotButtons;
		private EddLegendButton _LegendButton;
		/// <summary>
		/// Stopped on every data change and restarted for a positive cycle time. It is set to null
		/// in Dispose, which is why each handler checks it for null.
		/// </summary>
		private Timer _CycleTimer;
		/// <summary>
		/// Set before the timer is torn down, so a tick that is already queued does not re-enable
		/// it.
		/// </summary>
		private bool _IsDisposing;
		/// <summary>
		/// Created once in the constructor. Its PerformLayout event is the deferred path into
		/// RenderGraphData.
		/// </summary>
		private readonly LayoutController _LayoutController;

		/// <summary>
		/// Creates a new <see cref="EddGraphControl"/>
		/// </summary>
		public EddGraphControl() {
			_PresentationComponent = null;
			_IsDisposing = false;

			_CycleTimer = new Timer();
			_CycleTimer.Enabled = false;
			_CycleTimer.Tick += new EventHandler(OnCycleTimeElapsed);

			_LayoutController = new LayoutController(this);
			_LayoutController.IsEmbedded = false;
			_LayoutController.IsContainer = false;
			_LayoutController.UseConsumerSynchronizingObject = false;
			_LayoutController.PerformLayout += new EventHandler(OnPerformLayout);
		}

		/// <summary>
		/// Responsible for cleaning up resources used by the object.
		/// </summary>
		protected override void Dispose(bool disposing) {
			// Managed cleanup runs only when disposing is true. The flag is raised first so the
			// tick handler sees it.
			if (disposing) {
				_IsDisposing = true;
				if (_CycleTimer != null) {
					_CycleTimer.Tick -= new EventHandler(OnCycleTimeElapsed);
					_CycleTimer.Dispose();
					_CycleTimer = null;
				}
				_LayoutController.PerformLayout -= new EventHandler(OnPerformLayout);
				UnsubscribeEvents();
			}

			base.Dispose(disposing);
		}


		/// <summary>
		/// Returns the default size of the control.
		/// </summary>
		protected override Size DefaultSize {
			get { return _OnePixelSize; } //KISS: No default size required!
		}
		#endregion


		#region " IGuiPresentation "

		/// <summary>
		/// Returns the PresentationComponent that is associated with this GUI.
		/// </summary>
		public IEddPresentationComponent PresentationComponent {
			get { return _PresentationComponent; }
			set {
        // Null also fails this check, because the is test is false for null.
        DbC.Require(this, value is EddGraphPresentationComponent,
          "The 'value' must be of EddGraphPresentationComponent type.");
			  // The old handler must be removed while _PresentationComponent still holds the old
			  // component. The old children are disposed before InitializeComponent creates
			  // replacements from the new component's DtmBridge.
			  UnsubscribeEvents();
				ReleaseChildControls();

				_PresentationComponent = (EddGraphPresentationComponent) value;
				InitializeComponent();

				// Must follow InitializeComponent, because _Plot and _LegendButton are created
				// there.
				_LegendButton.CustomParentControl = _Plot;
				_LegendButton.InteractionManager = value.DtmBridge.DtmUserInterface;

				OnPresentationComponentChanged();
			}
		}

		private void OnPresentationComponentChanged() {
			if (_PresentationComponent != null) {
				_PresentationComponent.GraphDataChanged += new EventHandler(OnGraphDataChanged);
				// The direct call renders data that already existed before the subscription.
				OnGraphDataChanged(_PresentationComponent, EventArgs.Empty);
			}
		}

		private void ReleaseChildControls() {
			if (_PlotButtons != null) {
				_PlotButtons.ButtonClick -= new ButtonPressedEventHandler(OnPlotButtonClick);
			}
			// The array lets null entries be skipped. Each child is removed from Controls before
			// it is disposed.
			foreach (Control child in new Control[] { _LegendButton, _PlotButtons, _Plot }) {
				if (child != null) {
					Controls.Remove(child);
					child.Dispose();
				}
			}
		}

		private void UnsubscribeEvents() {
			if (_PresentationComponent != null) {
				_PresentationComponent.GraphDataChanged -= new EventHandler(OnGraphDataChanged);
			}
		}

		#endregion IGuiPresentation


		#region " Link to data "

		private GraphData Data {
			get {
				if (_PresentationComponent != null) {
					return _PresentationComponent.GraphData;
				}
				return null;
			}
		}

		/// <summary>
		/// The timer is stopped first so that no tick fires during the change. The legend receives
		/// Data even when it is null.
		/// </summary>
		private void OnGraphDataChanged(object sender, EventArgs e) {
			if (_CycleTimer != null) {
				_CycleTimer.Enabled = false;
			}

			_LegendButton.LegendData = Data;

			if (Data != null) {
				bool isToRender = true;
				bool doLayoutImmediately = false;

				// Plain EventArgs means a deferred render. UpdateCycleTimeOnly skips rendering but
				// still re-arms the timer, and DoLayoutImmediately renders synchronously.
				var args = e as EddGraphPresentationComponent.GraphDataChangedEventArgs;
				if (args != null) {
					isToRender = !args.UpdateCycleTimeOnly;
					doLayoutImmediately = args.DoLayoutImmediately;
				}

				if (doLayoutImmediately) {
					OnPerformLayout(_LayoutController, EventArgs.Empty);
				} else if (isToRender && _LayoutController != null) {
					_LayoutController.RequestLayoutUpdate();
				}

				// Interval is in milliseconds, so a CycleTime of 500 gives a tick every 500 ms.
				// Zero or a negative value leaves the timer off.
				if (_CycleTimer != null && Data.CycleTime > 0) {
					_CycleTimer.Interval = Data.CycleTime;
					_CycleTimer.Enabled = true;
				}
			}
		}

		/// <summary>
		/// The field is copied to a local because Dispose may set it to null. The timer is off
		/// while the layout is requested and is re-armed only for a nonzero CycleTime. Any
		/// exception goes to ErrorHelper instead of propagating out of the tick.
		/// </summary>
		private void OnCycleTimeElapsed(object sender, EventArgs e) {
		  try {
        var timer = _CycleTimer;
        if (timer != null && !_IsDisposing) {
          timer.Enabled = false;
          if (_LayoutController != null) {
            _LayoutController.RequestLayoutUpdate();
          }
          if (!_IsDisposing && (Data != null) && (Data.CycleTime != 0)) {
            timer.Enabled = true;
          }
        }
      } catch (Exception exc) {
		    ErrorHelper.UnrecoverableError(this, exc);
		  }
		}

		#endregion Link to data


		#region " Visualize in graph "

		private void OnPerformLayout(object sender, EventArgs e) {
			RenderGraphData();
		}

		/// <summary>
		/// Does nothing until both the plot and the data exist. Limits and channels are cleared and
		/// rebuilt on every pass, while y axes are kept and updated in place.
		/// </summary>
		private void RenderGraphData() {
			if ((_Plot != null) && (Data != null)) {
				_Plot.Label = Data.Label;
				_Plot.Limits.Clear();
				_Plot.Channels.Clear();

				// The x axis is replaced only when its name differs. Update reports whether the
				// axis tracks data, and that flag is then passed to each channel and to the final
				// tracking update.
				if (_Plot.XAxis.Name != EddXAxis.GetName(Data.XAxis)) {
					_Plot.ChangeXAxis(new EddPlotXAxis(Data.XAxis, _PresentationComponent.DtmBridge));
				}
				bool isXAxisTrackingData;
                _Plot.XAxis.Update(Data.XAxis, out isXAxisTrackingData);

                //the plot control interface (not the standard @plot api) requires unique object names

                var knownObjects = new StringCollection();
                // Collects the names of the axes to keep, starting with the x axis.
                var knownAxes = new StringCollection();
                knownAxes.Add(_Plot.XAxis.Name);

                // Passed by ref to GetColor, so the color sequence can advance from one waveform
                // to the next.
                var colorLegend = ClientUtils.GetNextColor(Color.Empty);
				foreach (WaveFormData waveForm in Data.WaveForms) {
					var yAxisName = EddYAxis.GetName(waveForm);
				    // Axes are matched by name, so waveforms that yield the same name share one y
				    // axis.
				    var yAxis = _Plot.YAxes[yAxisName] as EddPlotYAxis;
				    if (yAxis == null) {
					    yAxis = new EddPlotYAxis(waveForm);
				        _Plot.YAxes.Add(yAxis);
				    } else {
				        yAxis.EddAxis.Update(waveForm);
				    }

				    knownAxes.Add(yAxis.Name);
				    var color = EddLegendData.GetColor(waveForm, ref colorLegend);
					var len = waveForm.Points.Length;

					bool isComplete = true;
					switch (waveForm.WaveFormType) {
						case EddWaveFormType.Line:
						case EddWaveFormType.Argument:
							knownObjects.Add(waveForm.Name);

							// A NaN in X or Y stops the copy, and no channel is created. For
							// points (0,1),(1,NaN), the loop stops at the second point.
							var valuesX = new double[len];
							var valuesY = new double[len];
							for (int index = 0; index < len; index++) {
								var pointNew = waveForm.Points[index];
								var x = pointNew.X;
								var y = pointNew.Y;
								if (double.IsNaN(x) || double.IsNaN(y)) {
									isComplete = false;
									break;
								}

								valuesX[index] = x;
								valuesY[index] = y;
							}

							if (isComplete) {
								PlotChannelBase channel = _Plot.CreateChannel(waveForm.Name);
								channel.TitleText = waveForm.Label;
								_Plot.SetChannelColor(channel, color);
								_Plot.SetChannelLineStyle(channel, waveForm.DataLineIndex);
								_Plot.SetChannelEmphasis(channel, waveForm.Emphasis);
								_Plot.SetChannelTransparent(channel, waveForm.LineType == EddLineKind.Transparent);
								_Plot.SetChannelYAxis(channel, yAxis);
								channel.SendXAxisTrackingData = isXAxisTrackingData;
								_Plot.AddChannelValues(channel, valuesX, valuesY);

                                if (waveForm.KeyPoints.Length > 0) {
						            var marker = _Plot.GetKeyPointMarker(channel);
                                    // consumer does not care about the exact SDD (sender domain) point order, it is up to us to detect if a KeyPoint lies within our data!
						            foreach (var keyPoint in waveForm.KeyPoints) {
						                var x = keyPoint.X;
						                var y = keyPoint.Y;
						                if (double.IsNaN(x) || double.IsNaN(y)) {continue;}

						                for (var index = 0; index < len; index++) {
						                    //KISS: EPSILON comparison is probably a little overkill

						                    if (valuesX[index] == x && valuesY[index] == y) {
						                        _Plot.SetChannelKeyPoint(channel, index, marker);
                                                break;
                                            }
                                        }
					                }
					                _Plot.UIInvalidate(channel);
                                }
                            }
				        break;
                        case EddWaveFormType.Horizontal:
						    foreach (var pointNew in waveForm.Points) {
						        var y = pointNew.Y;
						        if (double.IsNaN(y)) {
						            isComplete = false;
						            break;
						        }

						        // The limit name joins the waveform name with the value, so "L"
						        // and 5 become "L5". Each limit line therefore keeps a unique
						        // object name.
						        var limitName = waveForm.Name + y;
						        knownObjects.Add(limitName);
						        _Plot.SetLimitLineHorizontal(limitName, yAxis.Name, y, color, waveForm.Emphasis);
						    }
						    break;
                        case EddWaveFormType.Vertical:
						    foreach (var pointNew in waveForm.Points) {
						        var x = pointNew.X;
						        if (double.IsNaN(x)) {
						            isComplete = false;
						            break;
						        }

						        var limitName = waveForm.Name + x;
						        knownObjects.Add(limitName);
						        _Plot.SetLimitLineVertical(limitName, yAxis.Name, x, color, waveForm.Emphasis);
						    }
						    break;
					}

					// With CycleTime 0, the timer is started anyway so that a tick requests
					// another render. The break skips the remaining waveforms for this pass.
					if (!isComplete) {
						if (Data.CycleTime == 0) {
							_CycleTimer.Enabled = true;
						}
						//Protocol: This entire data set could not be rendered! Not enough infomation.
						break;
					}
				}

				// remove all unknown objects
				_Plot.RemoveUnknownChannelsLimitsAxes(knownObjects, knownAxes);

				// update tracking
				if (isXAxisTrackingData) {
					_Plot.UpdateXAxisByTrackingData();
				}

                _Plot.EnsureOneYAxisPresent();

				// Reserves room for the buttons. For example, buttons 56 wide at top 8 and 18
				// high, with a 20 by 20 legend, give 76 by 26.
				var miniButton = new Size(_PlotButtons.Width + _LegendButton.Width, Math.Max(_PlotButtons.Top + _PlotButtons.Height, _LegendButton.Height));
				var size = _Plot.GetMinSize(miniButton);

				var toBeSize = new EddSize(Data.Width, Data.Height);
				// The plot size combines its computed minimum with the width and height requested
				// by Data.
				var max = LayoutUtils.UnionSizes(size, toBeSize.ToSize());

				_Plot.Size = max;
			}
		}

        #endregion Visualize in graph


        #region " Handle Button Clicks "

        /// <summary>
        /// The button is identified by the GuiPlotButtonKind in its Tag, set in
        /// InitializeComponent. Trace fits only the first x and y axes. Help runs only while the
        /// bridge exists and is not disposed.
        /// </summary>
        private void OnPlotButtonClick(object sender, ButtonPressedEventArgs e) {
			if (_Plot != null) {
				var tag = e.Button.Tag;
				if (tag is GuiPlotButtonKind) {
					var button = (GuiPlotButtonKind)tag;
					switch (button) {
						case GuiPlotButtonKind.Trace:
							if (_Plot.XAxes.Count > 0) {
								_Plot.XAxes[0].Tracking.ZoomToFitAll();
							}
							if (_Plot.YAxes.Count > 0) {
								_Plot.YAxes[0].Tracking.ZoomToFitAll();
							}
							break;
						case GuiPlotButtonKind.ZoomOut:
							_Plot.ToolBarAdapter.DoButtonClickZoomOut();
							break;
						case GuiPlotButtonKind.Help:
						    if (_PresentationComponent != null) {
						        IDtmBridge bridge = _PresentationComponent.DtmBridge;
						        if (bridge != null && !bridge.IsDisposed) {
									IDtmShowHelpCommand showHelpCommand = bridge.DtmCommandFactory.CreateDtmShowHelpCommand(HelpOrigin.Logic, string.Empty);
									showHelpCommand.Execute();
								}
							}
							break;
					}
				}
			}
		}

		#endregion


		#region " Design Generated Code  (DO NOT TOUCH!!!) "

		/// <summary>
		/// Requires _PresentationComponent to be set, and runs again on every assignment. This
		/// creates fresh child controls each time.
		/// </summary>
		private void InitializeComponent() {
			IDtmBridge dtmBridge = _PresentationComponent.DtmBridge;
			_LegendButton = new EddLegendButton(dtmBridge);
            _Plot = new GuiPlot(dtmBridge);

			var resources = new ResourceManager(typeof(EddGraphControl));
			_PlotButtons = new ButtonEdit();
			SuspendLayout();
			//
			//_Plot
			//
			_Plot.Name = "EddGraphControl_Plot";
			_Plot.Anchor = (AnchorStyles.Top | AnchorStyles.Left);
			_Plot.Bounds = DisplayRectangle;
			_Plot.DrawType = GuiPlotDrawType.Graph;
			((ISupportInitialize)_PlotButtons.Properties).BeginInit();
			//
			//_PlotButtons
			//
			_PlotButtons.Location = new System.Drawing.Point(8, 8);
			_PlotButtons.Name = "EddGraphControl_PlotButtons";
            _PlotButtons.ToolTipController = new GuiToolTipController();
			_PlotButtons.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			_PlotButtons.Properties.Appearance.Options.UseBackColor = true;
			_PlotButtons.Properties.BorderStyle = BorderStyles.NoBorder;
            var vButtons = _PlotButtons.Properties.Buttons;
			var button1 = new EditorButton(ButtonPredefines.Glyph,
                "", -1, true, true, false, HorzAlignment.Center, (Image)(resources.GetObject("resource")), new KeyShortcut(Keys.None),
				"Continue Trace / Return to default settings", GuiPlotButtonKind.Trace);
			var button2 = new EditorButton(ButtonPredefines.Glyph,
                "", -1, true, true, false, HorzAlignment.Center, (Image)(resources.GetObject("resource1")), new KeyShortcut(Keys.None), 
				"Zoom Out", GuiPlotButtonKind.ZoomOut);
			var button3 = new EditorButton(ButtonPredefines.Glyph, 
                "", -1, true, true, false, 
				HorzAlignment.Center, (Image)(resources.GetObject("resource2")), new KeyShortcut(Keys.None),
                "Scroll:\nEach axis can be scrolled individually with drag & drop on the chosen axis\nor both axes combined with drag & drop on the plot view.\n\nScale:\nEach axis can be scaled individually by holding the 'ctrl' key and drag & drop on the chosen axis\nor both axes combined by holding the 'ctrl' key and drag & drop on the plot view.\n\nZoom:\nTo zoom into an area of the plot view, hold the 'alt' key and mark the area.",
				GuiPlotButtonKind.Help);
			vButtons.AddRange(new[] { button1, button2, button3 });
		    _PlotButtons.Properties.TextEditStyle = TextEditStyles.HideTextEditor;
			_PlotButtons.Size = new Size(56, 18);
			_PlotButtons.ButtonClick += new ButtonPressedEventHandler(OnPlotButtonClick);
			((ISupportInitialize)_PlotButtons.Properties).EndInit();
			//
			//EddGraphControl
			//
			Name = "EddGraphControl";
			Controls.Add(_LegendButton);
			Controls.Add(_PlotButtons);
			Controls.Add(_Plot);
			ResumeLayout();
		}

		#endregion

		/// <summary>
		/// Each explicit IGuiControl member forwards to the matching Control member.
		/// </summary>
		string IGuiControl.Name {
			get {
				return Name;
			}
			set {
				Name = value;
			}
		}

		bool IGuiControl.Enabled {
			get {
				return Enabled;
			}
			set {
				Enabled = value;
			}
		}

		bool IGuiControl.Visible {
			get {
				return Visible;
			}
			set {
				Visible = value;
			}
		}

		event EventHandler IGuiControl.Click {
			add {
				Click += value;
			}
			remove {
				Click -= value;
			}
		}

		event EventHandler IGuiControl.EnabledChanged {
			add {
				EnabledChanged += value;
			}
			remove {
				EnabledChanged -= value;
			}
		}

		event EventHandler IGuiControl.VisibleChanged {
			add {
				VisibleChanged += value;
			}
			remove {
				VisibleChanged -= value;
			}
		}

		bool IDisposedProperty.IsDisposed {
			get {
				return IsDisposed;
			}
		}
	}
}
