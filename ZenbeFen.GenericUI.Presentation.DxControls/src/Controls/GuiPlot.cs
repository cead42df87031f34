using System;
using System.Security.Permissions;
using System.Collections;
using System.Collections.Specialized;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Iocomp.Classes;
using Iocomp.Instrumentation.Plotting;
using Iocomp.Interfaces;
using Iocomp.Licensing;
using Iocomp.Types;
using ZenbeFen.GenericUI.DtmBridge;
using CoDIA.Infrastructure.DesignByContract;

namespace ZenbeFen.GenericUI.Presentation.DxControls.Controls
{
    /// <summary>
    /// Defines a GUI plot, which is an enhancement of the <see cref="Plot"/> class
    /// designed for use in the Engineering Design and Developement regime.
    /// </summary>
    /// <remarks>
    /// This plot implements three major enhancements to the basic <see cref="Plot"/>
    /// class, which are as follows.
    /// <list type="bullet">
    /// <item>
    /// Simplified X and Y axes -- It introduces a <see cref="EddXAxis"/> and a
    /// <see cref="EddYAxis"/>, must more in line with our specific requirements.
    /// </item>
    /// <item>
    /// Automatic inference of the X and Y axes -- the
    /// <see cref="UpdateXAxisByTrackingData"/> and
    /// <see cref="EnsureOneYAxisPresent"/> method analyzes the data displayed via
    /// the plot, and automatically sets its min and max values. This is in contrast to the
    /// underlying <see cref="Plot"/> class, which assumes its client will explicitly
    /// provide this range information.
    /// </item>
    /// <item>
    /// Easy access to the underlying GUI Properties controlled by this plot
    /// -- These properties control the MaxY and MinY, as well as TStart and TInterval
    /// </item>
    /// </list>
    /// </remarks>
    /// <seealso cref="Plot"/>
    public class GuiPlot : Plot
    {
        #region Private Data

        private static readonly Size PlotAreaMinSize = new Size(100, 80);
        private static readonly Size DefaultCaptionMinSize = new Size(130, 30);

        internal static readonly string DataViewElementName = "GuiPlotDataView";

        private static readonly Color _RetraceLineColor = Color.FromArgb(128, 170, 70, 10);
        private const int MaxDataPointCount = 86500;

        private GuiPlotDrawType _DrawType = GuiPlotDrawType.Unknown;

        #endregion //Private Fields

        /// <summary>
        /// Static constructor for GuiPlot class
        /// registers the license key of the plot component
        /// </summary>
        static GuiPlot()
        {
            IocompLicenseProvider.AddLicenseKey( typeof( Plot ), "{IOCOMP-LICENSE-KEY}" );
        }

        public GuiPlot( IDtmBridge dtmBridge ) : base()
        {
            // Setup runs between LoadingBegin and LoadingEnd, so all these changes are applied as
            // one batch.
            LoadingBegin();
            BackColor                   = Color.White;
            ForeColor                   = Color.Black;

            Border.Color                = Color.Tan;
            Border.Margin               = 2;
            Border.Style                = BorderStyleControl.Rounded;

            ContextMenusEnabled         = false;
            PrintAdapter.ShowPrintDialog= false;

            DefaultGridLineColor        = Color.LightGray;

            var dataView = new PlotDataView();
            dataView.CanFocus           = false;
            dataView.UserCanEdit        = false;
            dataView.ContextMenuEnabled = false;
            dataView.Name               = DataViewElementName;
            dataView.TitleText          = DataViewElementName;
            this.DataViews.Add( dataView );

            var label                   = new PlotLabelBasic();
            label.Name                  = "GuiPlotLabel";
            label.CanFocus              = false;
            label.UserCanEdit           = false;
            label.ContextMenuEnabled    = false;
            label.DockOrder             = 0;
            // The label docks by name, so it must match the Name given to the data view above.
            label.DockDataViewName      = GuiPlot.DataViewElementName;
            label.Text                  = String.Empty;
            label.Visible               = false;
            this.Labels.Add( label );

            this._XAxis                   = new EddPlotXAxis( "GuiPlotXAxisInternal", dtmBridge );
            this.XAxes.Add( this._XAxis );

            LoadingEnd();
        }

        public override Size GetPreferredSize( Size proposedSize )
        {
            if( this.AutoSize )
            {
                // With AutoSize on, the preferred size is the computed minimum plus padding, but
                // never less than MinimumSize in either dimension.
                return LayoutUtils.UnionSizes( this.GetMinSize() + this.Padding.Size, this.MinimumSize );
            }
            else
            {
                return base.GetPreferredSize( proposedSize );
            }
        }

        public string Label
        {
            get { return this.Labels[ 0 ].Text; }
            set
            {
                this.Labels[ 0 ].Text = value;
                // A null or empty text hides the label. The caption height and width then drop out
                // of GetMinSize.
                this.Labels[ 0 ].Visible = !String.IsNullOrEmpty( value );
            }
        }

        public GuiPlotDrawType DrawType
        {
            get { return this._DrawType; }
            set
            {
                if( this._DrawType != value )
                {
                    this._DrawType = value;
                    // Clear current channels and limits as they are now invalid
                    this.Channels.Clear();
                    this.Limits.Clear();
                }
            }
        }

        public EddXAxis XAxis
        {
            get
            {
                return this._XAxis.EddAxis;
            }
        }

        private EddPlotXAxis _XAxis;

        #region GUi-Specific API

        /// <summary>
        /// Extract the XRange of the currently displayed data from tracking, then update
        /// the X axis By calling <code>UpdateXAxis()</code>.
        /// </summary>
        /// <seealso cref="UpdateXAxis(double, double)"/>
        public void UpdateXAxisByTrackingData()
        {
            double tMin;
            double tMax;
            EddPlotAxisHelper.InferRangeFromChannels( this._XAxis, out tMin, out tMax );
            this._XAxis.EddAxis.UpdateRangesByValue( tMin, tMax );
        }

        public void ChangeXAxis( EddPlotXAxis axis )
        {
            DbC.RequireParameterNotNull( this, axis );

            this.XAxes.Clear();
            this._XAxis = axis;
            this.XAxes.Add( axis );
            foreach( PlotChannelBase channel in this.Channels )
            {
                // The axis is replaced, so every channel and limit is pointed at the new axis
                // name. Otherwise they would still refer to the axis that was removed.
                channel.XAxisName = this.XAxis.Name;
            }
            foreach( PlotLimitLineBase limit in this.Limits )
            {
                limit.XAxisName = this.XAxis.Name;
            }
        }

        public void UpdateChannelsByXAxis()
        {
            foreach( PlotChannelBase channel in this.Channels )
            {
                UpdateChannelByXAxis( channel );
            }
        }

        public void UpdateChannelByXAxis( PlotChannelBase channel )
        {
            if( channel is PlotChannelSweepInterval )
            {
                UpdateChannelByXAxis( (PlotChannelSweepInterval)channel );
            }
            else if( channel is PlotChannelTrace )
            {
                UpdateChannelByXAxis( (PlotChannelTrace)channel );
            }
        }

        public void UpdateChannelByXAxis( PlotChannelSweepInterval channel )
        {
            // Clearing first means the new sweep geometry is never mixed with old points.
            channel.Clear();
            // One sweep spans IntervalCount points spaced by Interval, starting at X = 0.
            channel.SweepCount = this.XAxis.TimeScale.IntervalCount;
            channel.SweepXStart = 0.0;
            channel.SweepXInterval = this.XAxis.TimeScale.Interval;
            // We set the default to 0, then default to null for time points that aren't filled in with data
            // (e.g. if you always have null at times in the past, then they would draw 0.) This arrangement
            // works for strip charts too.
            channel.SweepYDefaultNull = true;
            channel.SweepYDefaultValue = 0.0;
        }

        public void UpdateChannelByXAxis( PlotChannelTrace channel )
        {
            channel.Clear();
        }

        #endregion

        #region API to support ExportDescriptor

        public PlotChannelBase CreateChannel( string name )
        {
            PlotChannelBase channel = null;
            switch( this._DrawType )
            {
                case GuiPlotDrawType.Graph:
                    channel = new GuiPlotChannelTraceXY();
                    break;

                case GuiPlotDrawType.Scope:
                    channel = new PlotChannelSweepInterval();
                    ((PlotChannelSweepInterval) channel).ClearOnRetrace = true;
                    ((PlotChannelSweepInterval) channel).RetraceLine.Color = _RetraceLineColor;
                    ((PlotChannelSweepInterval) channel).RetraceLine.Thickness = 2.0;
                    break;

                case GuiPlotDrawType.Sweep:
                    channel = new PlotChannelSweepInterval();
                    ((PlotChannelSweepInterval) channel).ClearOnRetrace = false;
                    ((PlotChannelSweepInterval) channel).RetraceLine.Color = _RetraceLineColor;
                    ((PlotChannelSweepInterval) channel).RetraceLine.Thickness = 2.0;
                    break;

                case GuiPlotDrawType.Strip:
                    channel = new PlotChannelTrace();
                    break;

                default:
                    Debug.Assert( false, "XyDataPlot.CreateNewChannel GraphType.Unknown is invalid." );
                    break;
            }
            channel.Name = name;
            channel.TitleText = name;
            channel.CanFocus = false;
            channel.UserCanEdit = false;
            channel.ContextMenuEnabled = false;
            channel.XAxisName = this.XAxis.Name;
            // Y tracking is turned off so the plot itself infers the Y axes, not the channel.
            channel.SendYAxisTrackingData = false; // we want the plot to handle auto inference of axes
            this.Channels.Add( channel );
            // The channel is already added, so sweep channels get their count and interval from
            // the current X axis right away.
            UpdateChannelByXAxis( channel );
            return channel;
        }

        public void AddChannelValue( PlotChannelBase channel, double value, bool firstChannel )
        {
            if( channel is PlotChannelSweepInterval )
            {
                var channelSweep = (PlotChannelSweepInterval)channel;
                // if we are the first value to rebuild from empty, we start by1)
                // setting the first point, and then 2) padding the channel with
                // enough dummy values to force it to the length/phase of its
                // siblings.
                // Then, as a last step, we ALWAYS add our new value.
                if( channelSweep.SweepIndex == 0 )
                {
                    // atomic (unbroken) action: 
                    // (a) setting the first point
                    channelSweep.SetY( 0, value );
                    // Point 0 is marked as real data so that it is drawn and not treated as the
                    // null default.
                    channelSweep[0].Null = false;
                    channelSweep[0].Empty = false;
                    // A channel that restarts from an empty sweep is padded up to the furthest
                    // sweep index of all channels, so that every sweep channel stays at the same
                    // phase. For example, if a sibling is at SweepIndex 5 and this is not the
                    // first channel, 4 copies of the value follow point 0 and then the value
                    // itself is added, which brings this channel to index 5 as well.
                    int max = this.GetMaxIndexFromAllSweepChannels();

                    if( max > 0 )
                    {
                        if( !firstChannel )
                        {
                            // Channels other than the first are padded one point fewer. The first
                            // channel adds its own new point ahead of the others in the same
                            // round, so its siblings are one index behind it.
                            max--;
                        }
                        // (b) padding with enough dummy values to force it to 
                        // the length/phase of its siblings.
                        for( int i = 0; i < max; i++ )
                        {
                            channelSweep.Add( value );
                        }
                    }
                    else
                    {
                        // No channel holds sweep data yet, so this value starts a new sweep and
                        // the X axis start time is reset from it.
                        XAxis.UpdateStartTime();
                    }
                }
                // if we are the second-to-last point, we need add a dummy data point
                // for time marching to work correctly. We do this by 
                // duplicating the most recently added point.
                // Note that SweepCount equals 1 plus the highest legal index, which
                // is why we use that instead of SweepIndex.
                else if( channelSweep.SweepIndex == channelSweep.SweepCount - 1 )
                {
                    // ie: "Add again"
                    channelSweep.Add( channel.GetY( channelSweep.SweepIndex ) );
                    // Only the first channel moves the start time forward at the end of a sweep,
                    // so the reset happens once per wrap and not once for each channel.
                    if( firstChannel )
                    {
                        XAxis.UpdateStartTime();
                    }
                }
                // Normal case: any other point is just "added", without
                // any state machinery or "real" intelligence.
                channelSweep.Add( value );
            }
            else if( channel is PlotChannelTrace )
            {
                var channelTrace = (PlotChannelTrace)channel;
                double tPrev = 0;
                // if we are the first value to rebuild from empty, we start by
                // padding the channel with enough dummy values to force it to
                // the length/phase of its siblings.
                //then, as a last step, we add our new value.
                if( channelTrace.IndexLast >= 0 )
                {
                    // The next X value is one time-scale interval after the last stored point.
                    // Trace points are spaced in X by the interval, not by the time of arrival.
                    tPrev = channelTrace.GetX( channelTrace.IndexLast ) + this.XAxis.TimeScale.Interval;
                }
                else
                {
                    // -1 means no trace channel holds any point. Zero or more is the IndexLast of
                    // the longest sibling.
                    int max = GetMaxIndexFromAllTraceChannels();
                    if( max >= 0 )
                    {
                        if( !firstChannel )
                        {
                            max--;
                        }
                        // The loop runs from 0 to max inclusive, which gives max+1 padding points.
                        // For example, with sibling IndexLast 4 and firstChannel true, points are
                        // added at X = 0, 1, 2, 3 and 4 intervals, and the new value lands at 5
                        // intervals, one ahead of the siblings as the first channel should be.
                        for( int i = 0; i <= max; i++ )
                        {
                            channelTrace.AddXY( tPrev, value );
                            tPrev += this.XAxis.TimeScale.Interval;
                        }
                    }
                    else
                    {
                        // This is the first trace point of any channel, so the X axis start time
                        // is reset here, just as it is for sweep channels.
                        XAxis.UpdateStartTime();
                    }
                }
                channel.AddXY( tPrev, value );
                // limit the data collection to MaxDataPointCount
                if( channelTrace.DataCollection.Count > GuiPlot.MaxDataPointCount )
                {
                    // Each call drops only the single oldest point. This keeps a steadily fed
                    // trace at MaxDataPointCount points, so the oldest data scrolls off.
                    channelTrace.DataCollection.RemoveAt( 0 );
                }
            }
        }

        private int GetMaxIndexFromAllSweepChannels()
        {
            int max = 0;
            foreach( PlotChannelSweepInterval channel in this.Channels )
            {
                max = Math.Max( max, channel.SweepIndex );
            }
            return max;
        }

        private int GetMaxIndexFromAllTraceChannels()
        {
            int max = -1;
            foreach( PlotChannelTrace channel in this.Channels )
            {
                max = Math.Max( max, channel.IndexLast );
            }
            return max;
        }


        public void AddChannelValues( PlotChannelBase channel, Double[] xvalues, Double[] yvalues )
        {
            if( channel is PlotChannelTraceXY )
            {
                ((PlotChannelTraceXY)channel).AddDataArray( xvalues, yvalues );
            }
        }


        public void SetChannelYAxis( PlotChannelBase channel, PlotYAxis axis )
        {
            channel.YAxisName = axis.Name;
        }

        public void SetChannelColor( PlotChannelBase channel, Color color )
        {
            // Color.Empty means keep the current color. Nothing is changed.
            if( color != Color.Empty )
            {
                channel.Color = color;
                if( channel is PlotChannelTrace )
                {
                    ((PlotChannelTrace) channel).Trace.Color = color;
                }
                else if( channel is PlotChannelSweepInterval )
                {
                    ((PlotChannelSweepInterval) channel).Trace.Color = color;
                }
                else if( channel is PlotChannelTraceXY)
                {
                    ((PlotChannelTraceXY)channel).Trace.Color = color;
                }
            }
        }

        public void SetChannelEmphasis( PlotChannelBase channel, bool emphasis )
        {
            if( channel is PlotChannelTrace )
            {
                ((PlotChannelTrace) channel).Trace.Thickness = (emphasis ? 4 : 2);
                ((PlotChannelTrace) channel).Markers.Size = (emphasis ? 8 : 4);
            }
            else if( channel is PlotChannelSweepInterval )
            {
                ((PlotChannelSweepInterval) channel).Trace.Thickness = (emphasis ? 4 : 2);
                ((PlotChannelSweepInterval) channel).Markers.Size = (emphasis ? 8 : 4);
            }
            else if( channel is PlotChannelTraceXY )
            {
                ((PlotChannelTraceXY) channel).Trace.Thickness = (emphasis ? 4 : 2);
                ((PlotChannelTraceXY) channel).Markers.Size = (emphasis ? 8 : 4);
            }
        }

        public void SetChannelLineStyle( PlotChannelBase channel, Int32 dataLineIndex )
        {
            PlotPenStyle style;
            switch( ClientUtils.ConvertDataLineIndexToStyle( dataLineIndex ) )
            {
                case DashStyle.Solid:
                    style = PlotPenStyle.Solid;
                    break;

                case DashStyle.Dash:
                    style = PlotPenStyle.Dash;
                    break;

                case DashStyle.Dot:
                    style = PlotPenStyle.Dot;
                    break;

                case DashStyle.DashDot:
                    style = PlotPenStyle.DashDot;
                    break;

                case DashStyle.DashDotDot:
                    style = PlotPenStyle.DashDotDot;
                    break;

                default:
                    // Any index that does not map to one of these five dash styles is rejected.
                    throw new ArgumentOutOfRangeException( "dataLineIndex" );
            }
            SetChannelLineStyle( channel, style );
        }

        public void SetChannelLineStyle( PlotChannelBase channel, PlotPenStyle style )
        {
            if( channel is PlotChannelTrace )
            {
                ((PlotChannelTrace) channel).Trace.Style = style;
            }
            else if( channel is PlotChannelSweepInterval )
            {
                ((PlotChannelSweepInterval) channel).Trace.Style = style;
            }
            else if( channel is PlotChannelTraceXY )
            {
                ((PlotChannelTraceXY) channel).Trace.Style = style;
            }
        }

        //used for checkpoints/markers
        public void SetChannelTransparent( PlotChannelBase channel, bool transparent )
        {
            if( channel is PlotChannelTrace )
            {
                ((PlotChannelTrace) channel).Trace.Visible   = !transparent;
                ((PlotChannelTrace) channel).Markers.Visible =  transparent;
            }
            else if( channel is PlotChannelSweepInterval )
            {
                ((PlotChannelSweepInterval) channel).Trace.Visible   = !transparent;
                ((PlotChannelSweepInterval) channel).Markers.Visible =  transparent;
            }
            else if( channel is PlotChannelTraceXY )
            {
                ((PlotChannelTraceXY) channel).Trace.Visible   = !transparent;
                ((PlotChannelTraceXY) channel).Markers.Visible =  transparent;
            }
        }

        public void SetChannelMarkers( PlotChannelBase channel, bool useMarkers, GuiMarkerStyle markerStyle )
        {
            PlotMarker  markers = null;
            if( channel is PlotChannelTrace )
            {
                // Only trace channels get a marker style from markerStyle. Sweep and XY channels
                // just have their markers shown or hidden.
                markers = ((PlotChannelTrace) channel).Markers;
            }
            else if( channel is PlotChannelSweepInterval )
            {
                ((PlotChannelSweepInterval) channel).Markers.Visible = useMarkers;
            }
            else if( channel is PlotChannelTraceXY )
            {
                ((PlotChannelTraceXY) channel).Markers.Visible = useMarkers;
            }

            if( markers != null )
            {
                markers.Visible = useMarkers;
                // The style is applied only when markers are on. A style for hidden markers is
                // ignored.
                if( useMarkers )
                {
                    switch( markerStyle )
                    {
                        case GuiMarkerStyle.Square:
                            markers.Style = PlotMarkerStyle.Square;
                            break;

                        case GuiMarkerStyle.Diamond:
                            markers.Style = PlotMarkerStyle.Diamond;
                            break;

                        case GuiMarkerStyle.Circle:
                            markers.Style = PlotMarkerStyle.Circle;
                            break;

                        case GuiMarkerStyle.TriangleUp:
                            markers.Style = PlotMarkerStyle.TriangleUp;
                            break;

                        case GuiMarkerStyle.TriangleDown:
                            markers.Style = PlotMarkerStyle.TriangleDown;
                            break;

                        case GuiMarkerStyle.TriangleLeft:
                            markers.Style = PlotMarkerStyle.TriangleLeft;
                            break;

                        case GuiMarkerStyle.TriangleRight:
                            markers.Style = PlotMarkerStyle.TriangleRight;
                            break;
                    }
                }
            }
        }


        public void SetChannelKeyPoint( PlotChannelBase channel, Int32 pointIndex, PlotMarker keyPointMarker  )
        {
            if( channel is GuiPlotChannelTraceXY )
            {
                ((GuiPlotChannelTraceXY)(channel)).HasKeyPoints = true; 
                ((GuiPlotChannelTraceXY)channel)[ pointIndex ].Marker = keyPointMarker;
              }
        }

        public PlotMarker GetKeyPointMarker( PlotChannelBase channel )
        {
            PlotMarker keyPointMarker = null;
            // Null is returned for channels that are not XY channels and for channels without
            // data.
            if( channel is PlotChannelTraceXY && channel.DataCollection.Count > 0 )
            {
                PlotMarker markers = ((PlotChannelTraceXY)channel).Markers;
                keyPointMarker = new PlotMarker();
                // The key point marker copies the channel's marker style but is one size larger,
                // so it stands out from the ordinary markers.
                keyPointMarker.Size = (markers.Size + 1);
                keyPointMarker.Style = markers.Style;
                keyPointMarker.Visible = true;
            }
            return keyPointMarker;
        }

        public void SetLimitLineHorizontal( String name, String yaxis, Double limitValue, Color color, Boolean emphasis )
        {
            // An existing Y limit line with this name is reused and only its settings are updated.
            PlotLimitLineY limit = this.Limits[ name ] as PlotLimitLineY;
            if( limit == null )
            {
                limit = new PlotLimitLineY();
                limit.CanFocus = false;
                limit.UserCanEdit = false;
                limit.ContextMenuEnabled = false;
                limit.Name = name;
                limit.TitleText = name;
                limit.XAxisName = this.XAxis.Name;
                this.Limits.Add( limit );
            }
            limit.YAxisName             = yaxis;
            limit.Line.Color            = color;
            limit.Line.Thickness        = (emphasis ? 4 : 2);
            limit.YReference            = limitValue;
            // Horizontal lines have no X position. In Graph mode a fixed X of 1.0 is fed to
            // tracking, so an inferred X axis still gets a range once a limit exists. The other
            // draw types ignore this value.
            this.SendXAxisTrackingData( 1.0 );
        }

        public void SetLimitLineVertical( String name, String yaxis, Double limitValue, Color color, Boolean emphasis )
        {
            PlotLimitLineX limit = this.Limits[ name ] as PlotLimitLineX;
            if( limit == null )
            {
                limit = new PlotLimitLineX();
                limit.CanFocus = false;
                limit.UserCanEdit = false;
                limit.ContextMenuEnabled = false;
                limit.Name = name;
                limit.TitleText = name;
                limit.XAxisName = this.XAxis.Name;
                this.Limits.Add( limit );
            }
            limit.YAxisName             = yaxis;
            limit.Line.Color            = color;
            limit.Line.Thickness        = (emphasis ? 4 : 2);
            limit.XReference            = limitValue;
            // A vertical line's position is its X value. That value is fed to X tracking, so an
            // inferred Graph X axis widens to keep the line in view.
            this.SendXAxisTrackingData( limitValue );
        }

        public void RemoveUnknownChannelsLimitsAxes( StringCollection knownChannels, StringCollection knownAxes  )
        {
            // An empty known-channel list means everything goes: all channels, every Y limit line
            // and all Y axes are removed. X limit lines are kept in that case.
            if( knownChannels.Count > 0 )
            {
                // remove all unknown channels
                ArrayList channelsToRemove = new ArrayList();
                foreach( PlotChannelBase channel in this.Channels )
                {
                    if( !knownChannels.Contains( channel.Name ) )
                    {
                        channelsToRemove.Add( channel );
                    }
                }
                foreach( PlotChannelBase channel in channelsToRemove )
                {
                    this.Channels.Remove( channel );
                }

                // remove all unknown limits
                ArrayList limitsToRemove = new ArrayList();
                foreach( PlotLimitBase limit in this.Limits )
                {
                    // Limits are matched against the channel names, so a limit survives only if
                    // its name is in knownChannels.
                    if( !knownChannels.Contains( limit.Name ) )
                    {
                        limitsToRemove.Add( limit );
                    }
                }
                foreach( PlotLimitBase limit in limitsToRemove )
                {
                    this.Limits.Remove( limit );
                }

                // remove all unknown axes and their associated limits
                ArrayList axesToRemove = new ArrayList();
                foreach( PlotYAxis axis in this.YAxes )
                {
                    if( !knownAxes.Contains( axis.Name ) )
                    {
                        axesToRemove.Add( axis );
                    }
                }
                foreach( PlotYAxis axis in axesToRemove )
                {
                    RemoveYAxisAndLimits( axis );
                }
            }
            else
            {
                this.Channels.Clear();

                ArrayList limitsToRemove = new ArrayList();
                foreach( PlotLimitBase limit in this.Limits )
                {
                    PlotLimitLineY limitY = limit as PlotLimitLineY;
                    if( limitY != null )
                    {
                        limitsToRemove.Add( limitY );
                    }
                }
                foreach( PlotLimitLineY limit in limitsToRemove )
                {
                    this.Limits.Remove( limit );
                }
                this.YAxes.Clear();
            }
        }

        private void RemoveYAxisAndLimits( PlotYAxis axis )
        {
            // remove all limits on this axis first
            ArrayList limitsToRemove = new ArrayList();
            foreach( PlotLimitBase limit in this.Limits )
            {
                PlotLimitLineY limitY = limit as PlotLimitLineY;
                if( limitY != null && limitY.YAxis == axis )
                {
                    limitsToRemove.Add( limitY );
                }
            }
            foreach( PlotLimitLineY limit in limitsToRemove )
            {
                this.Limits.Remove( limit );
            }

            // now remove the axis itself
            this.YAxes.Remove( axis );
        }


        public void EnsureOneYAxisPresent()
        {
            // Guarantee at least one axis, as this seems to prevent tons of internal Plot Exceptions
            if( this.YAxes.Count == 0 )
            {
                // The axis starts with a range of 0 to 0. Its real range is expected to be
                // inferred from the data later.
                var axis = new EddPlotYAxis( "Auto_Inferred_Y_Axis", 0, 0 );
                this.YAxes.Add( axis );
            }
        }

        #endregion

        #region private data

#pragma warning disable  1591 // wants XML comments

        private void SendXAxisTrackingData( Double x )
        {
            if( this.DrawType == GuiPlotDrawType.Graph )
            {
                // Tracking only runs for Graph plots. Time-based draw types get their X range from
                // the time scale instead.
                this._XAxis.Tracking.NewData( x );
                // The range is pushed directly only when the axis infers its own range. An
                // explicitly ranged axis keeps its settings.
                if( this._XAxis.EddAxis.IsInferred )
                {
                    this._XAxis.EddAxis.SetRangeByValue( x );
                }
            }
        }


        /// <summary>
        /// Get the Control's "minimum size", plus a caption. This means its PlotArea,
        /// any YAxes and "right hand side padding", and its XAxis lower "padding".
        /// </summary>
        /// <param name="captionMinSize">The minimum size of the XyDataPlot's title label.</param>
        /// <returns></returns>
        public Size GetMinSize( Size captionMinSize )
        {
            // These are the minimum sizes we need just so the graph works
            int width   = PlotAreaMinSize.Width;
            int height  = PlotAreaMinSize.Height;

            // The widths of the Plot YAxes
            foreach( PlotYAxis axis in this.YAxes )
            {
                // Each Y axis adds its current laid-out width, so the result depends on the last
                // layout.
                width += axis.Bounds.Width;
            }

            // Also add the heights of the Plot XAxes
            if( this.XAxes.Count > 0 )
            {
                PlotXAxis axis = this.XAxes[ 0 ];
                height += axis.Bounds.Height;
            }

            // The caption, if it is shown
            int captionWidth = 0;
            if( this.Labels.Count > 0 )
            {
                PlotLabelBase label = this.Labels[ 0 ];
                if( label.Visible )
                {
                    Size textSize;
                    using( Graphics graphics = this.CreateGraphics() )
                    {
                        // The caption text is measured with the label's own font on this control's
                        // graphics.
                        textSize = graphics.MeasureString( label.Text, label.Font ).ToSize();
                    }
                    // The caption adds at least captionMinSize.Height to the height. Its width is
                    // the text width plus captionMinSize.Width, and the total width is the larger
                    // of the axis width and the caption width.
                    height += Math.Max( textSize.Height, captionMinSize.Height );
                    captionWidth = textSize.Width + captionMinSize.Width;
                }
            }
            width = Math.Max( width, captionWidth );
            return new Size( width, height );
        }

        /// <summary>
        /// Get the plot minimum size using the default caption size
        /// </summary>
        /// <returns></returns>
        private Size GetMinSize()
        {
            return this.GetMinSize( DefaultCaptionMinSize );
        }

        #endregion

        #region Mouse Behavior Methods

        /// <summary>
        /// Internal call to OnMouseLeft, that when the Alt key is held, converts to a PAN operation.
        /// </summary>
        /// <param name="e"></param>
        protected override void InternalOnMouseLeft( MouseEventArgs e )
        {
            // Pan starts only when Alt is the only modifier held. Alt together with Ctrl or Shift
            // leaves the normal mouse behaviour.
            if( ModifierKeys == Keys.Alt )
            {
                // Swallow it and convert this into a PAN operation
                ToolBarAdapter.DataViewMouseMode = PlotDataViewMouseMode.Pan;
            }
            base.InternalOnMouseLeft( e );
        }

        /// <summary>
        /// Internal call to OnMouseUp, which resets the DataViewMouseMode to Normal (e.g. the default)
        /// </summary>
        /// <param name="e"></param>
        protected override void InternalOnMouseUp( MouseEventArgs e )
        {
            base.InternalOnMouseUp( e );
            // The mode goes back to Normal only after the base has finished the release, so a pan
            // in progress is completed first.
            ToolBarAdapter.DataViewMouseMode = PlotDataViewMouseMode.Normal;
        }
        #endregion // Mouse Behavior

    }
    /// <summary>
    /// Defines a plot channel for an X-Y plot.
    /// Extends the Iocomp provided type to support a unique marker
    /// </summary>
    /// <seealso cref="PlotChannelTraceXY"/>
    public class GuiPlotChannelTraceXY : PlotChannelTraceXY
    {
        /// <summary>
        /// This is used to indicate that there are custom markers for the channel
        /// </summary>
        public bool HasKeyPoints;

        /// <summary>
        /// Draws the data markers
        /// </summary>
        /// <param name="p">The paint arguments</param>
        /// <param name="xAxis">The x axis to be used for drawing</param>
        /// <param name="yAxis">The y axis to be used for drawing</param>
        /// <param name="markers">The markers to be drawn</param>
        protected override void DrawMarkers( PaintArgs p, PlotXAxis xAxis, PlotYAxis yAxis, PlotMarker markers )
        {
            // HasKeyPoints makes the loop run even when the channel's markers are hidden. Whether
            // a point is drawn then depends only on that point's own Marker.Visible.
            if( markers.Visible || HasKeyPoints )
            {
                for( Int32 i = this.IndexDrawStart; i <= this.IndexDrawStop; i++ )
                {
                    PlotDataPointTraceXY dp = this[ i ];
                    // Null and empty points have no valid coordinates, so no marker is drawn for
                    // them.
                    if( dp.Marker.Visible && !dp.Null && !dp.Empty )
                    {
                        int pointX = xAxis.ScaleDisplay.ValueToPixels( dp.X );
                        int pointY = yAxis.ScaleDisplay.ValueToPixels( dp.Y );
                        // When X and Y are swapped, the pixel coordinates are passed in swapped
                        // order to match the swapped axes.
                        if( this.XYSwapped )
                        {
                            ((IPlotMarker)dp.Marker).Draw( p, pointY, pointX );
                        }
                        else
                        {
                            ((IPlotMarker)dp.Marker).Draw( p, pointX, pointY );
                        }
                    }
                }
            }
        }
    }
}
