/*
 * Bar chart panel with a label row showing the source's label and a flow-panel row holding one bar
 * control per value of a SourceData. Callers set Source, then call RenderBarChartData, which
 * updates the Y axis and creates or reuses bars keyed by source name, index and value name. It
 * also assigns colors through the caller's nextColor, pushes formatted values to SourceContainer,
 * and adds or disposes bars so the panel matches the current values. Bar sizes are recomputed only
 * when bars were added, removed or changed, or when EddHeight or EddWidth changed. Orientation
 * decides the flow direction and which dimension GetMinSize and the sizing loop sum.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Drawing;
using System.Windows.Forms;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using DevExpress.XtraEditors;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    public partial class GuiBarChart : GuiTableLayoutPanel
    {
        #region Private members

        // list will not need to grow much.
        private ListDictionary _Bars;
        /// <summary>
        /// Data being charted; RenderBarChartData does nothing while it is null.
        /// </summary>
        private SourceData _Source;
        /// <summary>
        /// Created by UpdateEddAxis on the first render that has values; supplies min, max and unit
        /// to every bar.
        /// </summary>
        private EddYAxis _EddAxis;
        private GuiBarChartVariable.GuiBarChartOrientation _Orientation;
        private EddSizeType _EddHeight;
        private EddSizeType _EddWidth;
        /// <summary>
        /// Starts true so the first render that has bars sizes them; cleared only after sizing
        /// bars, so a size set while the chart is empty waits until bars appear.
        /// </summary>
        private bool _EddSizeChanged;
        private GuiLabel _SourceLabel;
        private string _Help;
        private GuiFlowLayoutPanel _ChartLayoutPanel;
        /// <summary>
        /// Pixel gap added per bar along the stacking direction and around the label in size sums.
        /// </summary>
        private readonly int _BarChartMargin;
        /// <summary>
        /// Optional receiver of each render's formatted values, units and colors.
        /// </summary>
        private IGuiChartSourceValuesContainer _SourceContainer;

        #endregion


        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public GuiBarChart()
        {
            // list will not need to grow much.
            _Bars = new ListDictionary();
            _Source = null;
            _EddAxis = null;
            _SourceContainer = null;
            _Orientation = GuiBarChartVariable.GuiBarChartOrientation.Horizontal;
            _EddHeight = EddSizeType.Medium;
            _EddWidth = EddSizeType.Medium;
            _EddSizeChanged = true;
            _BarChartMargin = 6;
            InitializeComponent();
        }

        #endregion

        #region IGuiContainer

        /// <summary>
        /// With AutoSize, the size comes from the bars and label via GetMinSize plus padding,
        /// combined with MinimumSize, instead of from the table layout.
        /// </summary>
        public override Size GetPreferredSize(Size proposedSize)
        {
            if (AutoSize)
                return LayoutUtils.UnionSizes(GetMinSize() + Padding.Size, MinimumSize);
            else
                return base.GetPreferredSize(proposedSize);
        }
        #endregion
        #region Public Properties

        /// <summary>
        /// Holds a string describing the data behind the GuiBarChart.
        /// The Name of the source must be present and non-empty. The Name and label have to be unique
        /// in the application scope.
        /// </summary>
        public SourceData Source
        {
            get { return _Source; }
            set
            {
                // Null is rejected; a first assignment passes the change check on its first
                // clause, so _Source.Label is not read while _Source is still null.
                DbC.RequireParameterNotNull(this, value);

                // Don't want to trigger when the value hasn't changed
                if (_Source != value || _SourceLabel.Text != _Source.Label)
                {
                    _Source = value;
                    _SourceLabel.Text = _Source.Label;

                    // An empty label hides the label control, so only the bars show.
                    if (_Source.Label == string.Empty)
                    {
                        _SourceLabel.Visible = false;
                    }
                    else
                    {
                        _SourceLabel.Visible = true;
                    }
                }
            }
        }

        public string Help
        {
            get { return _Help; }
            set
            {
                // Null is stored as an empty string, so the getter returns null only before the
                // first set.
                if (value == null)
                    value = String.Empty;
                if (_Help != value)
                    _Help = value;
            }
        }


        public GuiBarChartVariable.GuiBarChartOrientation Orientation
        {
            get
            {
                return _Orientation;
            }
            set
            {
                if (_Orientation != value)
                {
                    _Orientation = value;
                    // Horizontal bars stack top to bottom; vertical bars sit side by side.
                    if (value == GuiBarChartVariable.GuiBarChartOrientation.Horizontal)
                        _ChartLayoutPanel.FlowDirection = FlowDirection.TopDown;
                    else
                        _ChartLayoutPanel.FlowDirection = FlowDirection.LeftToRight;
                }
            }
        }

        /// <summary>
        /// Gets or sets the size (Esthetic) of the graph
        /// </summary>
        public EddSizeType EddHeight
        {
            get { return _EddHeight; }
            set
            {
                if (_EddHeight != value)
                {
                    _EddHeight = value;
                    // Only marks the change; bars are resized on the next RenderBarChartData.
                    _EddSizeChanged = true;
                }
            }
        }

        /// <summary>
        /// Gets or sets the size (Esthetic) of the graph
        /// </summary>
        public EddSizeType EddWidth
        {
            get { return _EddWidth; }
            set
            {
                if (_EddWidth != value)
                {
                    _EddWidth = value;
                    _EddSizeChanged = true;
                }
            }
        }

        public IGuiChartSourceValuesContainer SourceContainer
        {
            get { return _SourceContainer; }
            set { _SourceContainer = value; }
        }
       
        #endregion Public Properties
        
        #region Internal and Private methods

        /// <summary>
        /// Sums bar sizes along the stacking direction with a margin after each bar, takes the
        /// largest across it, then adds the label. Example: vertical bars 40x100 and 50x120 under
        /// an 80x20 label give width max(40+6+50+6, 80)+6 = 108 and height 120+20+12 = 152. With no
        /// bars the result is the label plus margins.
        /// </summary>
        public Size GetMinSize()
        {
            Size size = new Size(0, 0);

            foreach (GuiBarChartVariable bar in _Bars.Values)
            {
                if (Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical)
                {
                    size.Height = Math.Max(size.Height, bar.Height);
                    size.Width += bar.Width + _BarChartMargin;
                }
                else
                {
                    size.Width = Math.Max(size.Width, bar.Width);
                    size.Height += bar.Height + _BarChartMargin;
                }

            }

            size.Width = Math.Max(size.Width, _SourceLabel.Width);
            size.Width += _BarChartMargin;
            size.Height += _SourceLabel.Height + 2 * _BarChartMargin;

            return size;
        }

        
        

        /// <summary>
        /// Builds the axis from Source on first use, replaces an inferred axis once Source supplies
        /// an explicit YAxis, and in every case then updates it from Source.
        /// </summary>
        private void UpdateEddAxis()
        {
            if (_EddAxis == null)
            {
                _EddAxis = new EddYAxis(Source);
            }
            else if (_EddAxis.IsInferred && Source.YAxis != null)
            {
                // The current axis is inferred and we have a new one: use it.
                _EddAxis = new EddYAxis(Source);
            }

            _EddAxis.Update(Source);
        }

        /// <summary>
        /// nextColor is passed by reference so colors taken here advance the caller's color
        /// sequence. If Source has no values, no bar is marked present and every existing bar is
        /// removed and disposed.
        /// </summary>
        public void RenderBarChartData(ref Color nextColor)
        {
            
            if (_Bars != null && Source != null)
            {
                StringCollection valuesPresentInSource = new StringCollection();
                bool barsWereChanged = false;
                
                if (Source.Values.Count > 0)
                {
                    // Taken once per render and passed to GetColor below, which receives j == 0
                    // for the first value.
                    Color firstColor = EddLegendData.GetColor(Source, ref nextColor, false);
                    GuiChartSourceValue[] sourceValues = new GuiChartSourceValue[Source.Values.Count];

                    // this function checks for differencies in the axis from the incoming source
                    UpdateEddAxis();

                    for (int j = 0; j < Source.Values.Count; j++)
                    {
                        sourceValues[j] = new GuiChartSourceValue();
                        SourceValueData valueData = Source.Values[j];
                        
                        // Key example: source Pump, index 1, value Flow gives Pump_1_Flow; the
                        // index keeps values with equal names apart.
                        string barName = String.Format("{0}_{1}_{2}", Source.Name, j, valueData.Name);

                        GuiBarChartVariable bar = _Bars[barName] as GuiBarChartVariable;
                        // New bars are only registered here; they join the flow panel in the pass
                        // below because they have no parent yet.
                        if (bar == null)
                        {
                            bar = new GuiBarChartVariable();
                            bar.Name = barName;
                            bar.Orientation = Orientation;
                            bar.BackColor = BackColor;
                            bar.Anchor = AnchorStyles.None;
                            _Bars.Add(barName, bar);
                        }

                        // The axis unit wins when set; otherwise each value keeps its own unit.
                        String unit = String.IsNullOrEmpty(_EddAxis.Unit) == true ? valueData.Unit : _EddAxis.Unit;

                        // It possible to call this function with Min and Max defined
                        if (bar.MinValue != _EddAxis.MinValue || bar.MaxValue != _EddAxis.MaxValue || bar.ValueUnit != unit || bar.Caption != valueData.Label)
                        {
                            // Checked before the assignments below overwrite the old values; it
                            // forces the resize pass and is passed to each bar's GetMinSize.
                            barsWereChanged = true;
                        }

                        bar.Caption = valueData.Label;
                        bar.MinValue = _EddAxis.MinValue;
                        bar.MaxValue = _EddAxis.MaxValue;
                        bar.ValueUnit = unit;

                        Color valueColor = EddLegendData.GetColor(Source, firstColor, ref nextColor, (j == 0), false);
                        bar.Value = valueData.Value;
                        // Only the last bar shows the scale.
                        bar.ShowScale = (j == Source.Values.Count - 1);
                        bar.ForeColor = valueColor;
                        
                        sourceValues[j] = new GuiChartSourceValue(valueData.FormattedValue, valueData.Unit, valueColor);
                        // Marks the bar as present for the add/remove pass below.
                        valuesPresentInSource.Add(barName);
                    }

                    if (_SourceContainer != null)
                    {
                        _SourceContainer.SetValues(sourceValues);
                    }
                }

                ArrayList barsToAdd = new ArrayList();
                ArrayList barsToRemove = new ArrayList();

                foreach (GuiBarChartVariable bar in _Bars.Values)
                {
                    // Present bars are added only if not yet in a panel; every bar not in the
                    // current values is removed.
                    if (valuesPresentInSource.Contains(bar.Name))
                    {
                        if (bar.Parent == null)
                        {
                            barsToAdd.Add(bar);
                        }
                    }
                    else
                    {
                        barsToRemove.Add(bar);
                    }
                }

                bool someChange = (barsToAdd.Count > 0 || barsToRemove.Count > 0);

                // Skips all layout work when nothing changed since the last render.
                if (someChange || _EddSizeChanged || barsWereChanged)
                {
                    // This will prevent the chart from shinking horizontal when one of the bars are removed
                    _ChartLayoutPanel.SuspendLayout();
                    
                    if (someChange)
                    {
                        foreach (GuiBarChartVariable bar in barsToRemove)
                        {
                            _Bars.Remove(bar.Name); // If its removed from controls, it wont be disposed.
                            bar.Dispose();
                        }

                        foreach (GuiBarChartVariable bar in barsToAdd)
                        {
                            _ChartLayoutPanel.Controls.Add(bar);
                        }
                    }


                    // Each bar's minimum size is combined with the prescribed EddSize; the panel
                    // size sums bar sizes plus margin along the stacking direction and takes the
                    // largest across it.
                    if (_Bars.Count > 0)
                    {
                        _EddSizeChanged = false;
                        Size size = new Size(0, 0);
                        foreach (GuiBarChartVariable bar in _Bars.Values)
                        {
                            Size precribedBarSize = new EddSize(_EddWidth, _EddHeight).ToSize();
                            Size minBarSize = bar.GetMinSize(barsWereChanged);
                            if (_Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical)
                            {
                                // Only the prescribed height applies to vertical bars and only the
                                // width to horizontal ones; the other dimension is given as 1.
                                precribedBarSize = new Size(1, precribedBarSize.Height);
                            }
                            else
                            {
                                precribedBarSize = new Size(precribedBarSize.Width, 1);
                            }
                            Size unite = LayoutUtils.UnionSizes(minBarSize, precribedBarSize);

                            // MinimumSize is set as well as Size so the flow layout cannot shrink
                            // the bar below it.
                            bar.MinimumSize = unite;
                            bar.Size = unite;

                            if (_Orientation == GuiBarChartVariable.GuiBarChartOrientation.Vertical)
                            {
                                size.Width += unite.Width + _BarChartMargin;
                                size.Height = Math.Max(unite.Height, size.Height);
                            }
                            else
                            {
                                size.Height += unite.Height + _BarChartMargin;
                                size.Width = Math.Max(unite.Width, size.Width);
                            }
                        }

                        // Both are set so the panel takes exactly the summed size, shrinking too
                        // after bars are removed.
                        _ChartLayoutPanel.MinimumSize = size;
                        _ChartLayoutPanel.Size = size;
                    }

                    _ChartLayoutPanel.ResumeLayout();
                }
            }
        }
        #endregion Interna and Private methods 
    }
}
