/*
 * Keeps a chart control and its ChartData model in step with an EddChart entity and with the
 * source, axis and variable entities built from the chart's members. Chart-level changes are
 * batched: handlers set pending flags and request a layout, and OnPerformLayout then copies label,
 * help, size, type and X-axis values into ChartData and raises ChartDataChanged and SizeChanged.
 * Member changes update ChartData at once, without raising ChartDataChanged. Each source, axis or
 * variable gets a new entity wrapper, stored in _Members and paired with its data object in
 * _MemberToDataRelations, and is subscribed before it is initialized. Validity decides whether a
 * data object is shown, and UpdateChartAxes and UpdateChartVariables dispose valid entities that
 * no shown source references any more.
 */
#region Using directives

using System;
using System.Collections;
using System.Collections.Specialized;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

#endregion
namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// The EddChart presentation component creates an EddChartControl UI element
    /// and updates its state according to the coupled EddChart entity and the style selected for that entity.
    /// </summary>
	public class EddChartPresentationComponent 
		: EddEntityPresentationComponentBase, IEddChartPresentationComponent
	{
        #region Class members

        /// <summary>
        /// Holds the short element name that CreateChartControl passes to
        /// GetPresentationElementQualifiedName to name the chart control.
        /// </summary>
        private struct PresentationElementName
        {
            /// <summary>
            /// Static readonly, so every component instance shares this one string.
            /// </summary>
            public static readonly string Chart = "Chart";
        }

        #endregion

        #region Instance variables

        /// <summary>
        /// The element which represents the EddChart's appearance.
        /// </summary>
        private IEddChartControl _Chart;
        /// <summary>
        /// Created in InitializeComponent from the entity name and null before then, so the
        /// handlers that touch it either check for null or run only after initialization.
        /// </summary>
        private ChartData _ChartData;
        /// <summary>
        /// Flat list of every source, axis and variable entity this component created; the
        /// component owns them and disposes each one when it is pruned or when the component is
        /// disposed.
        /// </summary>
        private EddEntityList _Members;
        /// <summary>
        /// Maps each owned entity object to its presentation data: SourceData for sources, AxisData
        /// for axes and SourceValueData for variables; lookups with a missing key yield null.
        /// </summary>
        private HybridDictionary _MemberToDataRelations;
        /// <summary>
        /// Last visibility written to the chart control, used so Chart.Visible is assigned only
        /// when the style's result actually changes.
        /// </summary>
        private bool _ElementVisible;
        /// <summary>
        /// Set when label, size or chart type differ from ChartData; consumed and cleared by the
        /// next OnPerformLayout.
        /// </summary>
        private bool _DataPropertiesUpdatePending;
        /// <summary>
        /// Set when the entity width or height differs from ChartData, so the next layout raises
        /// SizeChanged once.
        /// </summary>
        private bool _SizeUpdatePending;

        #endregion

        #region Events

        /// <summary>
        /// Occurs when the size of the underlying presentation element changes.
        /// </summary>
        public event EventHandler SizeChanged;

        /// <summary>
        /// Occurs when the chart presentation data changes.
        /// </summary>
        public event EventHandler ChartDataChanged;

        #endregion

        #region Constructor and destructor

        /// <summary>
        /// Initializes a new instance of the EddChartPresentationComponent class.
        /// </summary>
        /// <param name="managedItem">Managed entity item associated with the underlying EddChart entity.</param>
        public EddChartPresentationComponent(EddManagedChartItem managedItem)
            : base(managedItem)
        {
            // The control and ChartData stay null until InitializeComponent runs.
            _Chart = null;
            _ChartData = null;
            _Members = new EddEntityList();
            _MemberToDataRelations = new HybridDictionary();
            // Starts as true, so a chart whose style is visible from the start never has
            // Chart.Visible assigned by OnPerformLayout.
            _ElementVisible = true;
            _DataPropertiesUpdatePending = false;
            _SizeUpdatePending = false;
        }

        /// <summary>
        /// Releases the resources used by the EddChartPresentationComponent.
        /// </summary>
        /// <param name="disposing">
        /// Indicates whether managed resources are to be released.
        /// If <b>false</b>, implementations should release unmanaged
        /// resources that are held by the instance only.
        /// </param>
        protected override void Dispose(bool disposing)
        {
            // All managed cleanup happens only on the disposing path; the base class is called in
            // both cases.
            if (disposing)
            {
                // Dropping the event delegates releases references to subscribers before the owned
                // objects are torn down.
                ChartDataChanged = null;
                SizeChanged = null;

                // Detaches this component's handlers from the chart entity, which the component
                // does not own or dispose.
                UnsubscribeEntityEvents();

                // Each owned entity is unsubscribed before it is disposed, so no handler here runs
                // against a disposed entity.
                foreach (IEddEntity entity in _Members)
                {
                    if ((entity is EddSource))
                    {
                        UnsubscribeSourceEvents((EddSource)entity);
                        ((EddSource)entity).Dispose();
                    }
                    else if ((entity is EddAxis))
                    {
                        UnsubscribeAxisEvents((EddAxis)entity);
                        ((EddAxis)entity).Dispose();
                    }
                    else if ((entity is EddVariable))
                    {
                        UnsubscribeVariableEvents((EddVariable)entity);
                        ((EddVariable)entity).Dispose();
                    }
                }
                // Both collections are cleared after the loop because modifying _Members while
                // enumerating it would break the foreach.
                _Members.Clear();
                _MemberToDataRelations.Clear();

                // Dispose the chart control element and release the reference to it
                if (_Chart != null)
                {
                    // The control is disposed here and the reference cleared, so the Chart
                    // property returns null afterwards.
                    _Chart.Dispose();
                    _Chart = null;
                }
            }

            // Runs last so that the managed item, and through it Entity, is still reachable during
            // the unsubscription above.
            base.Dispose(disposing);
        }

        #endregion

        #region Public methods and properties

        /// <summary>
        /// Gets the element which represents the chart's Presentation layer.
        /// </summary>
        public IEddChartControl Chart
        {
            // Null until InitializeComponent and again after disposal.
            get { return _Chart; }
        }

        /// <summary>
        /// Gets the size of the underlying presentation element.
        /// </summary>
        public IEddSize Size
        {
            get
            {
                // Guards against a missing managed item or entity, because reading Entity would
                // dereference ManagedItemInternal; returns a new EddSize so callers do not get the
                // entity's own size object.
                if (ManagedItemInternal != null
                    && (Entity != null))
                    return new EddSize(Entity.Size.Width,
                        Entity.Size.Height);
                else
                    return EddSize.Default;
            }
        }

        /// <summary>
        /// Gets the chart presentation data object representing the chart contents.
        /// </summary>
        public ChartData ChartData
        {
            // Null before InitializeComponent; it is the same object that is mutated in place and
            // announced through ChartDataChanged.
            get { return _ChartData; }
        }
        #endregion

        #region Non-public methods

        /// <summary>
        /// Gets the entity associated with this presentation component.
        /// </summary>
        protected EddChart Entity
        {
            // Assumes a managed item is present; callers that may run without one check
            // ManagedItemInternal first.
            get { return ManagedItemInternal.Entity; }
        }

        /// <summary>
        /// Gets the Managed UI item that the chart represents in the UI.
        /// </summary>
        protected EddManagedChartItem ManagedItemInternal
        {
            // Direct cast, so a managed item of another type throws InvalidCastException, while a
            // null managed item yields null.
            get { return (EddManagedChartItem)ManagedItem; }
        }

        /// <summary>
        /// Creates an EddChart control.
        /// Called after the entity initialization.
        /// </summary>
        protected override void InitializeComponent()
        {
            _Chart = CreateChartControl();
            _Chart.PresentationComponent = this;
            _ChartData = new ChartData(Entity.EntityName);

            Entity.ChartTypeChanged += new EventHandler(OnChartEntityPropertyChanged);
            Entity.HelpChanged += new EventHandler(OnChartEntityPropertyChanged);
            Entity.LabelChanged += new EventHandler(OnChartEntityPropertyChanged);
            Entity.SizeChanged += new EventHandler(OnChartEntityPropertyChanged);
            Entity.CycleTimeChanged += new EventHandler(OnChartEntityXAxisChanged);
            Entity.LengthChanged += new EventHandler(OnChartEntityXAxisChanged);
            Entity.MembersChanged += new EventHandler(OnChartEntityMembersChanged);
            Entity.StateMachine.ParallelStatesChanged += new EventHandler(OnChartEntityStateMachineParallelStatesChanged);

            OnChartEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
            OnChartEntityMembersChanged(Entity, EventArgs.Empty);

            _DataPropertiesUpdatePending = true;
            this.RequestLayoutUpdate();
        }

        /// <summary>
        /// When the managed item has been associated with the component,
        /// remove observers and references to the associated entities' observers and rerences.
        /// </summary>
        private void UnsubscribeEntityEvents()
        {
            // Without a managed item or entity there is nothing to detach, so disposal can proceed
            // without throwing here.
            if(ManagedItemInternal != null
                && ManagedItemInternal.Entity != null)
            {
                // Removing a freshly created delegate works because delegate equality compares the
                // target instance and the method, so it matches the one added in
                // InitializeComponent.
                Entity.ChartTypeChanged -= new EventHandler(OnChartEntityPropertyChanged);
                Entity.HelpChanged -= new EventHandler(OnChartEntityPropertyChanged);
                Entity.LabelChanged -= new EventHandler(OnChartEntityPropertyChanged);
                Entity.SizeChanged -= new EventHandler(OnChartEntityPropertyChanged);
                Entity.CycleTimeChanged -= new EventHandler(OnChartEntityXAxisChanged);
                Entity.LengthChanged -= new EventHandler(OnChartEntityXAxisChanged);
                Entity.MembersChanged -= new EventHandler(OnChartEntityMembersChanged);
                Entity.StateMachine.ParallelStatesChanged -= new EventHandler(OnChartEntityStateMachineParallelStatesChanged);
            }
        }

        /// <summary>
        /// Performs the pending layout updates.
        /// </summary>
        protected override void OnPerformLayout()
        { 
            // Does nothing for data before InitializeComponent has created ChartData, even if the
            // flag is already set.
            if (_ChartData != null 
                && _DataPropertiesUpdatePending)
            {
                // Cleared before the copy so a change request raised while the copy runs schedules
                // a fresh pass instead of being lost.
                _DataPropertiesUpdatePending = false;

                // Copies all batched chart-level values at once; OnChartEntityPropertyChanged only
                // compares them, so until this runs ChartData still holds the old label, size and
                // type.
                _ChartData.Label = Entity.Label;
                _ChartData.Help = Entity.Help;
                _ChartData.Width = Entity.Size.Width;
                _ChartData.Height = Entity.Size.Height;
                _ChartData.ChartType =  Entity.ChartType;

                // Its return value is ignored because ChartDataChanged is raised below in any
                // case.
                UpdateChartXAxis();

                // A single notification covers every property copied in this pass.
                OnChartDataChanged();
            }

            // Raised after ChartData holds the new width and height, so SizeChanged subscribers
            // reading Size or ChartData see consistent values.
            if (_SizeUpdatePending)
            {
                _SizeUpdatePending = false;
                if (SizeChanged != null)
                {
                    SizeChanged(this, EventArgs.Empty);
                }
            }

            // Visibility is evaluated on each layout pass, independent of the two pending flags.
            if (Chart != null)
            {
                // Visibility comes from the managed item's style, not from the entity itself.
                bool visible = ManagedItemInternal.GetStyleHelper().ItemVisible;
                // Writes Chart.Visible only on a real change, using the cached value as the
                // reference.
                if (_ElementVisible != visible)
                {
                    _ElementVisible = visible;
                    Chart.Visible = visible;
                }
            }
        }

        /// <summary>
        /// Overridable factory for the chart control; InitializeComponent calls it once before it
        /// sets up any event handling.
        /// </summary>
        protected virtual IEddChartControl CreateChartControl()
        {
            // Contract check: a DtmBridge must be present, because its GUI control factory creates
            // the control.
            DbC.RequireMemberNotNull(this, this.DtmBridge);
            IEddChartControl chartControl = this.DtmBridge.GuiControlFactory.CreateEddChartControl();
            // The control name is derived from the short element name through the base class
            // qualification.
            chartControl.Name = GetPresentationElementQualifiedName(
                EddChartPresentationComponent.PresentationElementName.Chart);
            return chartControl;
        } 

		/// <summary>
		/// Also called once directly from InitializeComponent to seed the enabled state; does
		/// nothing while no control exists.
		/// </summary>
		protected virtual void OnChartEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
		{
			// Indicates wether controls owned by this page are enabled or disabled.
			if (Chart != null)
			{
				// Enablement follows the entity state machine's parallel states.
				Chart.Enabled = Entity.StateMachine.ParallelStates.Enabled;

				// A visibility change is not applied here; requesting a layout lets
				// OnPerformLayout apply it and update the cache.
				if (_ElementVisible != ManagedItemInternal.GetStyleHelper().ItemVisible)
				{
					RequestLayoutUpdate();
				}
			}
		}
		#endregion

        /// <summary>
        /// X-axis changes bypass the layout batching: ChartData is updated at once and
        /// ChartDataChanged is raised only if a value really changed.
        /// </summary>
        private void OnChartEntityXAxisChanged(object sender, EventArgs e)
        {
            if (UpdateChartXAxis())
            {
                OnChartDataChanged();
            }
        }

        /// <summary>
        /// Copies cycle time and length into ChartData and reports whether either changed; does
        /// nothing and returns false while ChartData is null.
        /// </summary>
        private bool UpdateChartXAxis()
        {
            bool retVal = false;

            if(_ChartData != null)
            { 
                // Only positive values are taken: if Entity.CycleTime is 0 while ChartData holds
                // 5, ChartData keeps 5 and this branch does not count as a change.
                if (_ChartData.CycleTime != Entity.CycleTime
                    && Entity.CycleTime > 0)
                {
                    _ChartData.CycleTime = Entity.CycleTime;
                    retVal = true;
                }
                // Length follows the same positive-only rule, and either change alone makes the
                // method return true.
                if(_ChartData.Length != Entity.Length
                    && Entity.Length > 0)
                {
                    _ChartData.Length = Entity.Length;
                    retVal = true;
                }
            }
            return retVal;
        }

        /// <summary>
        /// Shared handler for chart type, help, label and size changes on the chart entity; it only
        /// decides whether a layout pass is needed.
        /// </summary>
        private void OnChartEntityPropertyChanged(object sender, EventArgs e)
        {
            if (_ChartData != null)
            {
                bool requestUpdate = false;

                // Help is written straight into ChartData and never triggers an update or
                // notification on its own; it is announced with the next ChartDataChanged.
                _ChartData.Help = Entity.Help;
                
                // A label difference only flags an update; the new label is copied in
                // OnPerformLayout.
                if (_ChartData.Label != Entity.Label)
                {
                    requestUpdate = true;                
                }

                // Width and height are compared with ChartData values that are refreshed only
                // during layout, so a difference stays visible until that pass runs.
                if(_ChartData.Width != Entity.Size.Width)
                {
                    _SizeUpdatePending = true;
                    requestUpdate = true;
                }
                if(_ChartData.Height != Entity.Size.Height)
                {
                    _SizeUpdatePending = true;
                    requestUpdate = true;
                }
                if(_ChartData.ChartType != Entity.ChartType)
                {
                    requestUpdate = true;
                }

                // Several property events before one layout pass lead to a single copy and a
                // single ChartDataChanged.
                if (requestUpdate)
                {
                    _DataPropertiesUpdatePending = true;
                    RequestLayoutUpdate();
                }
            }
        }
        /// <summary>
        /// Raises ChartDataChanged only when there are subscribers, using the current ChartData as
        /// this component's state.
        /// </summary>
        private void OnChartDataChanged()
        {
            if (ChartDataChanged != null)
            {
                ChartDataChanged(this, EventArgs.Empty);
            }
        }
        /// <summary>
        /// Reconciles owned sources with Entity.Members: first removes sources that are no longer
        /// members, then adds a wrapper for each new source member; it relies on ChartData already
        /// existing.
        /// </summary>
        private void OnChartEntityMembersChanged(object sender, EventArgs e)
        {
            IEddMember[] members = Entity.Members;

            // Finds items to remove from the UI element
            ArrayList itemsToRemove = new ArrayList();
            // Removals are collected first, because removing from _Members inside this foreach
            // would break the enumeration.
            foreach (IEddEntity entity in _Members)
            {
                EddSource source = entity as EddSource;
                if (source != null)
                {
                    bool removeFromUI = true;
                    foreach (IEddMember member in members)
                    {
                        // A source is matched to a member through its EntityRef, so a source whose
                        // reference equals no current member is dropped.
                        if ((source.EntityRef).Equals(member))
                        {
                            removeFromUI = false;
                            break;
                        }
                    }
                    if(removeFromUI)
                    {
                        itemsToRemove.Add(source);
                    }
                }
            }

            // Axes and variables are pruned only when at least one source went away.
            if (itemsToRemove.Count > 0)
            {
                foreach (EddSource entity in itemsToRemove)
                {
                    UnsubscribeSourceEvents(entity);
                    // The source's data is looked up before its mapping is removed, so it can
                    // still be taken out of ChartData.Sources.
                    SourceData sourceData = _MemberToDataRelations[entity] as SourceData;
                    _MemberToDataRelations.Remove(entity);
                    // An invalid source's data may already be out of ChartData.Sources, so the
                    // Contains check avoids removing something that is not there.
                    if(_ChartData.Sources.Contains(sourceData))
                    {
                        _ChartData.Sources.Remove(sourceData);
                    }
                    _Members.Remove(entity);
                    entity.Dispose();
                }
                // Axes referenced only by the removed sources, and variables only in their value
                // lists, are now unreferenced and get pruned.
                UpdateChartAxes();
                UpdateChartVariables();
            }

            // Runs over the member array read at the start, so re-entrant updates during
            // subscription do not change this loop.
            foreach (IEddMember member in members)
            {
                if(member.EntityType == EddEntityType.Source)
                {
                    // A member already wrapped in _Members is skipped, so repeated MembersChanged
                    // events do not create duplicate sources.
                    if(!_Members.Contains(member))
                    {
                        // The chart entity is passed as the owner of the new source wrapper.
                        EddSource source = new EddSource(member, Entity);
                        SourceData sourceData = new SourceData(source.EntityName);
                        _Members.Add(source);
                        _MemberToDataRelations.Add(source, sourceData);
                        // The data is shown at first; SubscribeSourceEvents then runs the validity
                        // handler, which removes it again if the source is invalid.
                        if(!_ChartData.Sources.Contains(sourceData))
                        {
                            _ChartData.Sources.Add(sourceData);
                        }
                        
                        // Subscribing seeds the label, axis, values and validity of the new data
                        // through the handlers before initialization starts.
                        SubscribeSourceEvents(source);
                        // Initialized only after subscription, so any change events raised while
                        // it initializes reach the handlers above.
                        source.Initialize(DtmBridge);
                    }
                }
                else
                {
                    // Members of any other type are logged and ignored; only sources are shown on
                    // a chart.
                    Log.Error(this, string.Format("EddChart Member of unsupported type is received: {0}. Source type is only supported.", member.EntityType));                    
                }
            }
        }
        /// <summary>
        /// Attaches the source handlers and then calls each once to bring the new SourceData in
        /// line with the source's current state.
        /// </summary>
        private void SubscribeSourceEvents(EddSource source)
        {
            source.AxisRefChanged += new EventHandler(OnSourceEntityAxisRefChanged);
            source.EmphasisChanged += new EventHandler(OnSourceEntityPropertyChanged);
            source.HelpChanged += new EventHandler(OnSourceEntityPropertyChanged);
            source.LabelChanged += new EventHandler(OnSourceEntityPropertyChanged);
            source.LineColorChanged += new EventHandler(OnSourceEntityPropertyChanged);
            source.LineTypeChanged += new EventHandler(OnSourceEntityPropertyChanged);
            source.MembersChanged += new EventHandler(OnSourceEntityMembersChanged);
            source.ValidityChanged += new EventHandler(OnSourceEntityValidityChanged);

            // The property handler runs first, so the label and line style are set before validity
            // decides whether the data is shown.
            OnSourceEntityPropertyChanged(source, EventArgs.Empty);
            OnSourceEntityAxisRefChanged(source, EventArgs.Empty);
            OnSourceEntityMembersChanged(source, EventArgs.Empty);
            OnSourceEntityValidityChanged(source, EventArgs.Empty);
        }

        /// <summary>
        /// Mirrors SubscribeSourceEvents handler by handler; each one added there must be removed
        /// here, or a disposed source could still call into this component.
        /// </summary>
        private void UnsubscribeSourceEvents(EddSource source)
        {
            source.AxisRefChanged -= new EventHandler(OnSourceEntityAxisRefChanged);
            source.EmphasisChanged -= new EventHandler(OnSourceEntityPropertyChanged);
            source.HelpChanged -= new EventHandler(OnSourceEntityPropertyChanged);
            source.LabelChanged -= new EventHandler(OnSourceEntityPropertyChanged);
            source.LineColorChanged -= new EventHandler(OnSourceEntityPropertyChanged);
            source.LineTypeChanged -= new EventHandler(OnSourceEntityPropertyChanged);
            source.MembersChanged -= new EventHandler(OnSourceEntityMembersChanged);
            source.ValidityChanged -= new EventHandler(OnSourceEntityValidityChanged);
        }

        /// <summary>
        /// Shows or hides a source's data by its validity, then prunes axes and variables to match.
        /// </summary>
        private void OnSourceEntityValidityChanged(object sender, EventArgs e)
        {
            EddSource source = sender as EddSource;

            if(source != null)
            {
                SourceData sourceData = _MemberToDataRelations[source] as SourceData;
                if(sourceData != null)
                {
                    // A source that becomes valid again has its data added back, and its axis link
                    // is re-evaluated because the axis may have changed while it was hidden.
                    if(source.Validity)
                    {
                        if(!_ChartData.Sources.Contains(sourceData))
                        {
                            _ChartData.Sources.Add(sourceData);
                            // Re-runs the axis lookup only when the data was actually re-added,
                            // not on every valid notification.
                            OnSourceEntityAxisRefChanged(source, e);
                        }
                    }
                    else
                    {
                        // Hiding an invalid source leaves its entity and mapping in place, so a
                        // later validity change can show it again.
                        if(_ChartData.Sources.Contains(sourceData))
                        {
                            _ChartData.Sources.Remove(sourceData);
                        }
                    }
                    // Called in both branches: hidden sources leave axes and variables
                    // unreferenced, and shown ones bring references back.
                    UpdateChartAxes();
                    UpdateChartVariables();
                }
            }
        }

        /// <summary>
        /// Copies the source's display properties into its SourceData; ignores senders that have no
        /// mapped data.
        /// </summary>
        private void OnSourceEntityPropertyChanged(object sender, EventArgs e)
        {
            EddSource source = sender as EddSource;

            if(source != null)
            {
                SourceData sourceData = _MemberToDataRelations[source] as SourceData;
                if(sourceData != null)
                {
                    sourceData.Label = source.Label;
                    sourceData.Help = source.Help;
                    sourceData.Emphasis = source.Emphasis;
                    sourceData.LineColor = source.LineColor;
                    // The line type is split into its kind and its data index, which SourceData
                    // stores as separate fields.
                    sourceData.LineType = source.LineType.Kind;
                    sourceData.DataLineIndex = source.LineType.DataIndex;
                }
            }
        }

        /// <summary>
        /// Resolves a source's AxisRef to an AxisData: it reuses an existing axis entity, creates
        /// one on first reference, or clears the Y axis when no reference exists.
        /// </summary>
        private void OnSourceEntityAxisRefChanged(object sender, EventArgs e)
        {
            EddSource source = sender as EddSource;

            if(source != null)
            {
                SourceData sourceData = _MemberToDataRelations[source] as SourceData;
                if(sourceData != null)
                {
                    if(source.AxisRef != null)
                    {
                        // Axis entities are looked up in _Members by the source's AxisRef.
                        EddAxis sourceAxis = _Members[source.AxisRef] as EddAxis;
                        if(sourceAxis != null)
                        {
                            AxisData axisData = null;
                            // An invalid axis maps to a null Y axis, so the source is drawn
                            // without it but the axis entity is kept.
                            if(sourceAxis.Validity)
                            {
                                axisData = (AxisData)_MemberToDataRelations[sourceAxis];
                            }
                            // UpdateChartAxes runs only when the Y axis really changes, so
                            // repeated notifications do not re-scan the axes.
                            if(!Object.ReferenceEquals(sourceData.YAxis, axisData))
                            {
                                sourceData.YAxis = axisData;
                                UpdateChartAxes();
                            }
                        }
                        else
                        {
                            // The source is passed as the parent, which
                            // OnAxisEntityValidityChanged later uses to find the source to
                            // refresh.
                            sourceAxis = new EddAxis(source.AxisRef, source);
                            AxisData axisData = new AxisData(sourceAxis.EntityName);
                            _Members.Add(sourceAxis);
                            _MemberToDataRelations.Add(sourceAxis, axisData);
                            // The axis is linked and published before its events are wired;
                            // SubscribeAxisEvents then re-checks validity and unlinks it again if
                            // the axis is invalid.
                            sourceData.YAxis = axisData;
                            // Adds the new AxisData to ChartData.Axes, because this source is
                            // already shown and now references it.
                            UpdateChartAxes();
                            // Trace for an invalid new axis: the validity handler calls back into
                            // this method, finds the axis in _Members, sets YAxis to null, and
                            // UpdateChartAxes then removes its data while keeping the entity.
                            SubscribeAxisEvents(sourceAxis);
                            sourceAxis.Initialize(DtmBridge);
                        }
                    }
                    else
                    {
                        // A source that loses its axis reference is unlinked only if it had one,
                        // again avoiding needless axis updates.
                        if (sourceData.YAxis != null)
                        {
                            sourceData.YAxis = null;
                            UpdateChartAxes();
                        }
                    }
                }
                else
                {
                    // A source without mapped data cannot be linked, but the axes are still
                    // recomputed.
                    UpdateChartAxes();
                }
            }
        }
        /// <summary>
        /// Makes ChartData.Axes match the Y axes referenced by shown sources: it adds missing ones,
        /// and when the counts differ it drops unreferenced ones.
        /// </summary>
        private void UpdateChartAxes()
        {
            // Temporary set of distinct axes referenced by sources that are currently shown.
            AxisDataCollection axes = new AxisDataCollection();
            foreach (SourceData source in _ChartData.Sources)
            {
                if(source.YAxis != null)
                {
                    if(!axes.Contains(source.YAxis))
                    {
                        axes.Add(source.YAxis);
                    }

                    // Every referenced axis is added to ChartData.Axes, so after this loop
                    // ChartData.Axes holds at least the referenced set.
                    if(!_ChartData.Axes.Contains(source.YAxis))
                    {
                        _ChartData.Axes.Add(source.YAxis);
                    }
                }
            }
            // Example: shown sources reference A1, A1 and A2, giving two axes, while
            // ChartData.Axes holds A1, A2 and A3, giving three; the counts differ, so the removal
            // pass runs. Equal counts skip the pass.
            if(_ChartData.Axes.Count != axes.Count)
            {
                // Axes should also be removed when a source becomes invalid.
                // However, any axis with source still referencing the axis should remain valid entities (they should become default sources). 
                ArrayList axesToRemove = new ArrayList();
                // Scans every owned axis entity, not only those in ChartData.Axes, to find the
                // ones no shown source references.
                foreach (IEddEntity entity in _Members)
                {
                    EddAxis axis = entity as EddAxis;
                    if(axis != null)
                    {
                        AxisData axisData = (AxisData)_MemberToDataRelations[axis];
                        if(!axes.Contains(axisData))
                        {
                            axesToRemove.Add(axis);
                        }
                    }
                }
                foreach (EddAxis axisEntity in axesToRemove)
                {
                    AxisData axisData = (AxisData)_MemberToDataRelations[axisEntity];
                    // An invalid axis only loses its data from the chart; the entity stays
                    // subscribed, so its validity change can link it to its source again.
                    if(!axisEntity.Validity)
                    {
                        _ChartData.Axes.Remove(axisData);
                    }
                    else
                    {
                        // A valid axis that nothing references is fully released: unsubscribed,
                        // unmapped, removed from the chart and from _Members, then disposed.
                        UnsubscribeAxisEvents(axisEntity);
                        _MemberToDataRelations.Remove(axisEntity);
                        _ChartData.Axes.Remove(axisData);
                        _Members.Remove(axisEntity);
                        axisEntity.Dispose();
                    }
                }
            }
        }
        /// <summary>
        /// Attaches the axis handlers and then runs them once to seed the AxisData and settle the
        /// parent source's link.
        /// </summary>
        private void SubscribeAxisEvents(EddAxis axis)
        {
            axis.HelpChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.LabelChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.RangeChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.ScalingChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.UnitChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.ViewRangeChanged += new EventHandler(OnAxisEntityPropertyChanged);
            axis.ValidityChanged += new EventHandler(OnAxisEntityValidityChanged);
            
            // Values are copied first, so the data is complete before the validity handler may
            // publish or unlink it.
            OnAxisEntityPropertyChanged(axis, EventArgs.Empty);
            // Through the parent source this may null the source's Y axis and remove the new
            // AxisData again.
            OnAxisEntityValidityChanged(axis, EventArgs.Empty);
        }

        /// <summary>
        /// Mirrors SubscribeAxisEvents; every handler added there is removed here before the axis
        /// is disposed.
        /// </summary>
        private void UnsubscribeAxisEvents(EddAxis axis)
        {
            axis.HelpChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.LabelChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.RangeChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.ScalingChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.UnitChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.ViewRangeChanged -= new EventHandler(OnAxisEntityPropertyChanged);
            axis.ValidityChanged -= new EventHandler(OnAxisEntityValidityChanged);
        }
        /// <summary>
        /// An axis validity change is handled from the source's side, by re-resolving the parent
        /// source's axis reference.
        /// </summary>
        private void OnAxisEntityValidityChanged(object sender, EventArgs e)
        {
            EddAxis axis = sender as EddAxis;
            
            if (axis != null)
            {
                // Only axes created with a source as parent are handled; for any other parent this
                // does nothing.
                EddSource source = axis.ParentEntity as EddSource;
                if (source != null)
                {
                    OnSourceEntityAxisRefChanged(source, EventArgs.Empty);
                }
            }
        }
        /// <summary>
        /// Copies the axis display values into its AxisData; ignores senders that have no mapped
        /// data.
        /// </summary>
        private void OnAxisEntityPropertyChanged(object sender, EventArgs e)
        {
            EddAxis axis = sender as EddAxis;

            if(axis != null)
            { 
                AxisData axisData = _MemberToDataRelations[axis] as AxisData;
                if(axisData != null)
                {
                    axisData.Label = axis.Label;
                    axisData.Help = axis.Help;
                    // Each range bound is copied only when set; a null bound keeps the previous
                    // value in AxisData instead of resetting it.
                    if (axis.Range.Max != null)
                    {
                        axisData.Max = Convert.ToDouble(axis.Range.Max);
                    }
                    if (axis.Range.Min != null)
                    {
                        axisData.Min = Convert.ToDouble(axis.Range.Min);
                    }
                    if (axis.ViewRange.Max != null)
                    {
                        axisData.ViewMax = Convert.ToDouble(axis.ViewRange.Max);
                    }
                    if (axis.ViewRange.Min != null)
                    {
                        axisData.ViewMin = Convert.ToDouble(axis.ViewRange.Min);
                    }
                    axisData.Scaling = axis.Scaling;
                    axisData.Unit = axis.Unit;
                }
            }
        }

        /// <summary>
        /// Reconciles a source's value list with its members: drops values whose name matches no
        /// member, shows or hides existing variables by validity, and wraps new variable members.
        /// </summary>
        private void OnSourceEntityMembersChanged(object sender, EventArgs e)
        {
            EddSource source = sender as EddSource;

            if(source != null)
            {
                SourceData sourceData = _MemberToDataRelations[source] as SourceData;
                if(sourceData != null)
                {
                    IEddMember[] members = source.Members;

                    // Finds items to remove from the UI element
                    ArrayList itemsToRemove = new ArrayList();
                    // Removals are collected first so that sourceData.Values is not changed while
                    // it is being enumerated.
                    foreach (SourceValueData item in sourceData.Values)
                    {
                        bool removeFromUI = true;
                        foreach (IEddMember member in members)
                        {
                            // Values are matched to members by name here, whereas the loop below
                            // finds variables by looking the member up in _Members.
                            if (item.Name == member.EntityName)
                            {
                                removeFromUI = false;
                                break;
                            }
                        }
                        if(removeFromUI)
                        {
                            itemsToRemove.Add(item);
                        }
                    }

                    if (itemsToRemove.Count > 0)
                    {
                        foreach (SourceValueData variableData in itemsToRemove)
                        {
                            sourceData.Values.Remove(variableData);
                        }
                        UpdateChartVariables();
                    }

                    // Each variable member is handled every time, so one call both adds new
                    // variables and refreshes the visibility of known ones.
                    foreach (IEddMember member in members)
                    {
                        if(member.EntityType == EddEntityType.Variable)
                        {
                            // A non-null result means the variable was wrapped earlier, so its
                            // existing data object is reused.
                            EddVariable variable = 
                                _Members[member] as EddVariable;
                            if ((variable != null))
                            {
                                SourceValueData variableData =
                                    _MemberToDataRelations[variable] as SourceValueData;
                                // Valid variables are shown once and invalid ones hidden, while
                                // both keep their entity and mapping.
                                if (variable.Validity)
                                {
                                    if (!sourceData.Values.Contains(variableData))
                                    {
                                        sourceData.Values.Add(variableData);
                                    }
                                }
                                else
                                {
                                    if (sourceData.Values.Contains(variableData))
                                    {
                                        sourceData.Values.Remove(variableData);
                                    }
                                }
                            }
                            else
                            {
                                // The source is passed as the parent, which
                                // OnVariableEntityValidityChanged uses to call this method again
                                // for the same source.
                                variable = new EddVariable(member, source);
                                SourceValueData variableData = new SourceValueData(variable.EntityName);
                                _Members.Add(variable);
                                _MemberToDataRelations.Add(variable, variableData);
                                // Added before subscription; the seeding validity call re-enters
                                // this method, finds the variable in _Members and hides the data
                                // again if it is invalid.
                                sourceData.Values.Add(variableData);
                                // Subscribing seeds label, unit and value, and initializing
                                // afterwards lets its change events reach the handlers.
                                SubscribeVariableEvents(variable);
                                variable.Initialize(DtmBridge);
                            }
                        }
                        else
                        {
                            // Members of any other type are logged and ignored; a source's values
                            // come only from variables.
                            Log.Error(this, string.Format("EddSource Member of unsupported type is received: {0}. Variable type is only supported.", member.EntityType));                    
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Disposes valid variables whose data appears in no shown source's value list.
        /// </summary>
        private void UpdateChartVariables()
        {
            ArrayList itemsToRemove = new ArrayList();
            foreach (IEddEntity entity in _Members)
            {
                EddVariable variable = entity as EddVariable;
                // Invalid variables are skipped, so they stay owned and subscribed and can come
                // back when they become valid.
                if(variable != null && variable.Validity)
                {
                    SourceValueData variableData = (SourceValueData)_MemberToDataRelations[variable];
                    bool remove = true;
                    // A variable stays as long as at least one shown source lists its data.
                    foreach (SourceData source in _ChartData.Sources)
                    {
                        if(source.Values.Contains(variableData))
                        {
                            remove = false;
                            break;
                        }
                    }
                    if(remove)
                    {
                        itemsToRemove.Add(variable);
                    }
                }
            }
            // Removal happens after the scan, because changing _Members during the foreach above
            // would break it.
            foreach (EddVariable variableToRemove in itemsToRemove)
            {
                UnsubscribeVariableEvents(variableToRemove);
                _MemberToDataRelations.Remove(variableToRemove);
                _Members.Remove(variableToRemove);
                variableToRemove.Dispose();
            }
        }

        /// <summary>
        /// Attaches the variable handlers and then runs them once to fill the SourceValueData and
        /// set its visibility.
        /// </summary>
        private void SubscribeVariableEvents(EddVariable variable)
        {
            variable.LabelChanged += new EventHandler(OnVariableEntityPropertyChanged);
            variable.UnitChanged += new EventHandler(OnVariableEntityPropertyChanged);
            variable.VariableValueChanged += new EventHandler(OnVariableEntityPropertyChanged);
            variable.DisplayFormatChanged += new EventHandler(OnVariableEntityPropertyChanged);
            variable.ValidityChanged += new EventHandler(OnVariableEntityValidityChanged);
            
            // The value is formatted before validity is applied, so the data is complete when it
            // is shown.
            OnVariableEntityPropertyChanged(variable, EventArgs.Empty);
            OnVariableEntityValidityChanged(variable, EventArgs.Empty);
        }

        /// <summary>
        /// Mirrors SubscribeVariableEvents; each handler added there must be removed here before
        /// the variable is disposed.
        /// </summary>
        private void UnsubscribeVariableEvents(EddVariable variable)
        {
            variable.LabelChanged -= new EventHandler(OnVariableEntityPropertyChanged);
            variable.UnitChanged -= new EventHandler(OnVariableEntityPropertyChanged);
            variable.VariableValueChanged -= new EventHandler(OnVariableEntityPropertyChanged);
            variable.DisplayFormatChanged -= new EventHandler(OnVariableEntityPropertyChanged);
            variable.ValidityChanged -= new EventHandler(OnVariableEntityValidityChanged);
        }
        /// <summary>
        /// A variable validity change is handled by reconciling its parent source's whole value
        /// list.
        /// </summary>
        private void OnVariableEntityValidityChanged(object sender, EventArgs e)
        {
            EddVariable variable = sender as EddVariable;

            if (variable != null)
            {
                EddSource source = variable.ParentEntity as EddSource;
                if (source != null)
                {
                    // This may also drop other values whose names no longer match, not just the
                    // value of this variable.
                    OnSourceEntityMembersChanged(source, EventArgs.Empty);
                }
            }
        }

        /// <summary>
        /// Copies label, unit and help, and for numeric types also the formatted and numeric value,
        /// into the variable's SourceValueData.
        /// </summary>
        private void OnVariableEntityPropertyChanged(object sender, EventArgs e)
        {
            EddVariable variable = sender as EddVariable;
            if (variable != null)
            {
                SourceValueData variableData = _MemberToDataRelations[variable] as SourceValueData;

                if (variableData != null)
                {
                    variableData.Label = variable.Label;
                    variableData.Unit = variable.Unit;
                    variableData.Help = variable.Help;

                    // A null native value leaves the previous value and formatted text in place.
                    if (variable.VariableValue.NativeValue != null)
                    {
                        switch (variable.VariableValue.VariableTypeCode)
                        {
                            // Unassigned variables keep whatever value they had before.
                            case EddVariableTypeCode.None:
                                // Skip unassigned variables.
                                break;
                            case EddVariableTypeCode.UChar:
                            case EddVariableTypeCode.Char:
                            case EddVariableTypeCode.UShort:
                            case EddVariableTypeCode.Short:
                            case EddVariableTypeCode.UInt32:
                            case EddVariableTypeCode.Int32:
                            case EddVariableTypeCode.Single:
                            case EddVariableTypeCode.Index:
                                try
                                {
                                    // The display format is chosen for this variable and used both
                                    // for the text and the numeric conversion.
                                    string format = EddVariableFormat.Select(variable);

                                    string str;
                                    // Returns the numeric value and fills the formatted text
                                    // through the out parameter in a single call.
                                    object retVal = variable.VariableValue.Convert.ToFormattedNumeric(format, out str);
                                    if (retVal != null)
                                    {
                                        variableData.FormattedValue = str;
                                        variableData.Value = Convert.ToDouble(retVal);
                                    }
                                    else
                                    {
                                        // A conversion that yields no value is shown as
                                        // not-a-number, both as text and as a Double.
                                        variableData.FormattedValue = EddVariableValueConverter.NaNSymbol;
                                        variableData.Value = System.Double.NaN;
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // A failed conversion is logged and the previous value and
                                    // text are kept, so one bad value does not stop the other
                                    // updates.
                                    Log.Error(this, string.Format(
                                        "Failed to convert EddSource Member value to Double: {0} ({1}).",
                                        variable.VariableValue.NativeValue,
                                        variable.VariableValue.VariableTypeCode), ex);
                                }
                                break;
                            default:
                                // Non-numeric value types are logged and leave the previous value
                                // untouched.
                                Log.Error(this, string.Format("EddSource Member value of unsupported type is received: {0}. Numeric types are only supported.", variable.VariableValue.VariableTypeCode));
                                break;
                        }
                    }
                }
            }
        }
    }
}
