/*
 * Mirrors an EDD graph entity and its waveform and axis members into a GraphData model, which a
 * graph control renders, and raises GraphDataChanged whenever that model changes.
 * InitializeComponent creates the control and the model, subscribes to the entity's events and
 * runs each handler once, so the model starts in sync. Each waveform or axis member is kept in
 * _Members and paired with its data object in _MemberToDataRelations, and member event handlers
 * update that paired object. Label and size changes wait for OnPerformLayout through pending
 * flags, while cycle time, member and axis changes notify at once. UpdateGraphAxes recomputes
 * which axes are referenced and drops stale ones.
 */
using System;
using System.Collections;
using System.Collections.Specialized;

using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Presentation;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.Components
{
	public class EddGraphPresentationComponent : EddEntityPresentationComponentBase, IEddGraphPresentationComponent
	{
		#region Public Constructors


		/// <summary>
		/// Only resets fields. The control and GraphData are created later in InitializeComponent,
		/// so Graph and GraphData are null until then. _ElementVisible starts true, so the first
		/// layout changes Graph.Visible only when the style reports the item hidden.
		/// </summary>
		public EddGraphPresentationComponent( EddManagedGraphItem managedItem )
			: base( managedItem )
		{
			_Graph = null;
			_GraphData = null;
			_Members = new EddEntityList();
			_MemberToDataRelations = new HybridDictionary();

			_ElementVisible = true;
			_DataPropertiesUpdatePending = false;
			_SizeUpdatePending = false;
		}


		#endregion  // Public Constructors


		#region Dispose pattern


		/// <summary>
		/// Clears this component's own subscribers first, so nothing is notified during teardown.
		/// Each member's handlers are detached before it is disposed, so those handlers cannot run
		/// against collections that are being cleared.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				SizeChanged = null;
				GraphDataChanged = null;

				UnsubscribeEntityEvents();

				foreach( IEddEntity entity in _Members )
				{
					EddWaveForm waveform = entity as EddWaveForm;
					if( waveform != null )
					{
						UnsubscribeWaveFormEvents( waveform );
						( ( EddWaveForm )entity ).Dispose();
					}
					else
					{
						EddAxis axis = entity as EddAxis;
						if( axis != null )
						{
							UnsubscribeAxisEvents( axis );
							( ( EddAxis )entity ).Dispose();
						}
					}
				}

				// Cleared only after the loop, because a collection being enumerated by foreach
				// cannot be modified.
				_Members.Clear();
				_MemberToDataRelations.Clear();

				// Remove and dispose all visual elements
				if( _Graph != null )
				{
					_Graph.Dispose();
					_Graph = null;
				}
			}

			base.Dispose( disposing );
		}


		/// <summary>
		/// Holds the element name that CreateGraphControl turns into the control's qualified name.
		/// </summary>
		private struct PresentationElementName
		{
			public static readonly string Graph = "Graph";
		}

		#endregion  // Dispose pattern


		#region Initialization


		/// <summary>
		/// Order matters here. The control and _GraphData must exist before the handlers run,
		/// because most handlers do nothing while they are null and OnGraphEntityMembersChanged
		/// uses _GraphData.WaveForms directly. The four direct calls replay the entity's current
		/// state: enabled state, X axis, label/size/cycle time, and then the waveform members.
		/// </summary>
		protected override void InitializeComponent()
		{
			_Graph = CreateGraphControl();

			_Graph.PresentationComponent = this;
			_GraphData = new GraphData( Entity.EntityName );

			Entity.CycleTimeChanged += OnGraphEntityPropertyChanged;
			Entity.HelpChanged += OnGraphEntityPropertyChanged;
			Entity.LabelChanged += OnGraphEntityPropertyChanged;
			Entity.SizeChanged += OnGraphEntityPropertyChanged;
			Entity.AxisRefChanged += OnGraphEntityAxisRefChanged;
			Entity.MembersChanged += OnGraphEntityMembersChanged;

			Entity.StateMachine.ParallelStatesChanged += OnGraphEntityStateMachineParallelStatesChanged;

			OnGraphEntityStateMachineParallelStatesChanged( Entity, EventArgs.Empty );
			OnGraphEntityAxisRefChanged( Entity, EventArgs.Empty );
			OnGraphEntityPropertyChanged( Entity, EventArgs.Empty );
			OnGraphEntityMembersChanged( Entity, EventArgs.Empty );
		}


		/// <summary>
		/// Entity is read through ManagedItemInternal, so both must be present before there is
		/// anything to detach.
		/// </summary>
		private void UnsubscribeEntityEvents()
		{
			if( ( ManagedItemInternal != null ) && ( Entity != null ) )
			{
				Entity.CycleTimeChanged -= OnGraphEntityPropertyChanged;
				Entity.HelpChanged -= OnGraphEntityPropertyChanged;
				Entity.LabelChanged -= OnGraphEntityPropertyChanged;
				Entity.SizeChanged -= OnGraphEntityPropertyChanged;
				Entity.AxisRefChanged -= OnGraphEntityAxisRefChanged;
				Entity.MembersChanged -= OnGraphEntityMembersChanged;

				Entity.StateMachine.ParallelStatesChanged -= OnGraphEntityStateMachineParallelStatesChanged;
			}
		}


		#endregion  // Initialization


		#region Layout


		/// <summary>
		/// Applies deferred work. A pending data update copies label, help, size and cycle time in
		/// one batch and notifies with doLayoutImmediately true. A pending size update raises
		/// SizeChanged. Visibility is pushed to the control only when the style value differs from
		/// the value in _ElementVisible.
		/// </summary>
		protected override void OnPerformLayout()
		{
			if( ( _GraphData != null ) && _DataPropertiesUpdatePending )
			{
				_DataPropertiesUpdatePending = false;
				_GraphData.Label = Entity.Label;
				_GraphData.Help = Entity.Help;
				_GraphData.Width = Entity.Size.Width;
				_GraphData.Height = Entity.Size.Height;
				_GraphData.CycleTime = Entity.CycleTime;

				OnGraphDataChanged( false, true );
			}

			if( _SizeUpdatePending )
			{
				_SizeUpdatePending = false;
				// The delegate is copied to a local, so an unsubscribe between the null check and
				// the call cannot leave a null reference.
				EventHandler Invoker = SizeChanged;
				if( Invoker != null )
				{
					Invoker( this, EventArgs.Empty );
				}
			}

			if( Graph != null )
			{
				bool currentVisibleState = ManagedItemInternal.GetStyleHelper().ItemVisible;

				if( _ElementVisible != currentVisibleState )
				{
					_ElementVisible = currentVisibleState;

					Graph.Visible = currentVisibleState;
				}
			}
		}

		#endregion  // Layout


		#region ZenbeFen.GenericUI.Presentation.Components.IEddGraphPresentationComponent


		public IEddGraphControl Graph
		{
			get { return( _Graph ); }
		}


		#endregion  // ZenbeFen.GenericUI.Presentation.Components.IEddGraphPresentationComponent


		#region ZenbeFen.GenericUI.Presentation.Components.IEddSizablePresentationComponent


		/// <summary>
		/// Returns a new EddSize on each call, built from the entity's current size. It falls back
		/// to EddSize.Default when there is no managed item or entity.
		/// </summary>
		public IEddSize Size
		{
			get
			{
				IEddSize retval;
				if( ( ManagedItemInternal != null ) && ( Entity != null ) )
				{
					retval = new ZenbeFen.GenericUI.Data.EddDataTypes.EddSize(
						Entity.Size.Width, Entity.Size.Height );
				}
				else
				{
					retval = ZenbeFen.GenericUI.Data.EddDataTypes.EddSize.Default;
				}
				return( retval );
			}
		}

		public event EventHandler SizeChanged;

		#endregion  // ZenbeFen.GenericUI.Presentation.Components.IEddSizablePresentationComponent


		#region ZenbeFen.GenericUI.Presentation.Components.IEddGraphPresentationComponent


		public GraphData GraphData
		{
			get { return( _GraphData ); }
		}

		public event EventHandler GraphDataChanged;

		#endregion  // ZenbeFen.GenericUI.Presentation.Components.IEddGraphPresentationComponent


		protected EddGraph Entity
		{
			get { return( ManagedItemInternal.Entity ); }
		}


		protected EddManagedGraphItem ManagedItemInternal
		{
			// The cast throws if the base ManagedItem is not an EddManagedGraphItem. Entity
			// depends on this cast.
			get { return( ( EddManagedGraphItem )ManagedItem ); }
		}


		/// <summary>
		/// The contract requires DtmBridge to be set, so this can run only after the bridge is
		/// available. Subclasses may override it to supply another control.
		/// </summary>
		protected virtual IEddGraphControl CreateGraphControl()
		{
			DbC.RequireMemberNotNull( this, DtmBridge );

			IEddGraphControl graph = DtmBridge.GuiControlFactory.CreateEddGraphControl();
            graph.Name = this.GetPresentationElementQualifiedName( PresentationElementName.Graph );
			return( graph );
		}


		/// <summary>
		/// Enabled is applied immediately. Visibility is not set here: when the style value differs
		/// from _ElementVisible, a layout is requested so that OnPerformLayout applies it.
		/// </summary>
		protected virtual void OnGraphEntityStateMachineParallelStatesChanged( object sender, EventArgs e )
		{
			if( Graph != null )
			{
				Graph.Enabled = Entity.StateMachine.ParallelStates.Enabled;

				bool visible = ManagedItemInternal.GetStyleHelper().ItemVisible;
				if( _ElementVisible != visible )
				{
					RequestLayoutUpdate();
				}
			}
		}


		/// <summary>
		/// Help is copied at once without notifying. A label or size difference marks the data as
		/// pending and requests a layout; a size difference also sets _SizeUpdatePending. A cycle
		/// time difference is applied at once as a cycle-time-only change. For example, if only the
		/// cycle time goes from 100 to 200, CycleTime becomes 200, the event fires with (true,
		/// false), and no layout is requested. Label and size are compared against _GraphData,
		/// which is updated only at layout time.
		/// </summary>
		private void OnGraphEntityPropertyChanged( object sender, EventArgs e )
		{
			if( _GraphData != null )
			{
				bool doDataPropertiesUpdate = false;

				_GraphData.Help = Entity.Help;

				if( _GraphData.Label != Entity.Label )
				{
					doDataPropertiesUpdate = true;
				}

				if( _GraphData.Width != Entity.Size.Width )
				{
					_SizeUpdatePending = true;
					doDataPropertiesUpdate = true;
				}

				if( _GraphData.Height != Entity.Size.Height )
				{
					_SizeUpdatePending = true;
					doDataPropertiesUpdate = true;
				}

				if( _GraphData.CycleTime != Entity.CycleTime )
				{
					_GraphData.CycleTime = Entity.CycleTime;
					OnGraphDataChanged( true, false );
				}

				if( doDataPropertiesUpdate )
				{
					_DataPropertiesUpdatePending = true;
					this.RequestLayoutUpdate();
				}
			}
		}
		/// <summary>
		/// Raises a general change, with both flags false.
		/// </summary>
		private void OnGraphDataChanged()
		{
			OnGraphDataChanged( false, false );
		}

		/// <summary>
		/// The arguments are typed as EventArgs, so a subscriber must cast to
		/// GraphDataChangedEventArgs to read the flags.
		/// </summary>
		private void OnGraphDataChanged( bool updateCycleTimeOnly, bool doLayoutImmediately )
		{
			EventHandler Invoker = GraphDataChanged;
			if( Invoker != null )
			{
				EventArgs args = new GraphDataChangedEventArgs( updateCycleTimeOnly, doLayoutImmediately );
				Invoker( this, args );
			}
		}


		private void OnGraphEntityAxisRefChanged( object sender, EventArgs e )
		{
			EddGraph entity = Entity;
			if( ( entity != null ) && ( _GraphData != null ) )
			{
				if( Entity.AxisRef != null )
				{
					// Looks up the axis by its reference. A miss means no axis has been created
					// yet for this reference.
					EddAxis entityAxis = _Members[ entity.AxisRef ] as EddAxis;
					if( entityAxis != null )
					{
						AxisData axisData = null;
						// An invalid axis contributes no data, so XAxis becomes null until the
						// axis turns valid.
						if( entityAxis.Validity )
						{
							axisData = ( AxisData )_MemberToDataRelations[ entityAxis ];
						}

						if( _GraphData.XAxis != axisData )
						{
							_GraphData.XAxis = axisData;
							UpdateGraphAxes();
							OnGraphDataChanged();
						}
					}
					else
					{
						// The new axis has the graph as its parent, which is how
						// OnAxisEntityValidityChanged routes back to this method. XAxis is set
						// before the subscription. SubscribeAxisEvents then re-enters this method
						// through the validity handler, and because the axis is now in _Members,
						// it clears XAxis if the axis is invalid. That replay also raises the
						// change notification. Subscribing before Initialize means any change
						// events raised by Initialize reach the handlers.
						entityAxis = new EddAxis( entity.AxisRef, Entity );
						AxisData axisData = new AxisData( entityAxis.EntityName );

						_Members.Add( entityAxis );
						_MemberToDataRelations.Add( entityAxis, axisData );

						_GraphData.XAxis = axisData;
						UpdateGraphAxes();

						SubscribeAxisEvents( entityAxis );

						entityAxis.Initialize( DtmBridge );
					}
				}
				else if( _GraphData.XAxis != null )
				{
					_GraphData.XAxis = null;
					UpdateGraphAxes();
					OnGraphDataChanged();
				}
			}
		}


		/// <summary>
		/// Synchronises waveform members with Entity.Members in two passes. First, removals: for
		/// example, if Members holds {A, B} and _Members holds waveforms A and C, then C is removed
		/// and B is added. Non-waveform members are logged and ignored each time this handler runs.
		/// </summary>
		private void OnGraphEntityMembersChanged( object sender, EventArgs e )
		{
			IEddMember[] members = Entity.Members;

			// Check WaveForms for removed members first.
			ArrayList deletedWaveForms = new ArrayList();
			foreach( IEddEntity entity in _Members )
			{
				EddWaveForm waveform = entity as EddWaveForm;
				if( waveform != null )
				{
					bool isDeleted = true;
					foreach( IEddEntityRef memberEntityRef in members )
					{
						if( waveform.EntityRef.Equals( memberEntityRef ) )
						{
							isDeleted = false;
							break;
						}
					}

					if( isDeleted )
					{
						deletedWaveForms.Add( waveform );
					}
				}
			}

			if( deletedWaveForms.Count > 0 )
			{
				foreach( EddWaveForm waveform in deletedWaveForms )
				{
					UnsubscribeWaveFormEvents( waveform );

					WaveFormData waveformData = ( WaveFormData )_MemberToDataRelations[ waveform ];
					_MemberToDataRelations.Remove( waveform );

					_GraphData.WaveForms.Remove( waveformData );

					_Members.Remove( waveform );
					waveform.Dispose();
				}

				// The axes are recomputed and listeners are notified once for the whole batch, not
				// once per removed waveform.
				UpdateGraphAxes();
				OnGraphDataChanged();
			}

			// Is there any new WaveForm to add to the container?
			foreach( IEddMember member in members )
			{
				if( member.EntityType == EddEntityType.WaveForm )
				{
					if( !( _Members.Contains( member ) ) )
					{
						EddWaveForm waveform = new EddWaveForm( member, Entity );
						WaveFormData waveformData = new WaveFormData( waveform.EntityName );

						_Members.Add( waveform );
						_MemberToDataRelations.Add( waveform, waveformData );

						// The data is listed before the subscription. The validity replay in
						// SubscribeWaveFormEvents removes it again if the waveform is invalid.
						_GraphData.WaveForms.Add( waveformData );

						SubscribeWaveFormEvents( waveform );
						waveform.Initialize( DtmBridge );
					}
				}
				else
				{
					Log.Error( this, String.Format(
						"EddGraph Member of unsupported type is received: {0}. WaveForm type is only supported.", ( member.EntityType ) ) );
				}
			}
		}


		#region EddWaveForm property event handling


		/// <summary>
		/// After attaching the handlers, runs them in a fixed order: properties, then axis, then
		/// validity. The data object is filled and given its Y axis before validity decides whether
		/// it stays in GraphData.WaveForms.
		/// </summary>
		private void SubscribeWaveFormEvents( EddWaveForm waveform )
		{
			waveform.AxisRefChanged += OnWaveFormEntityAxisRefChanged;
			waveform.DataChanged += OnWaveFormEntityPropertyChanged;
			waveform.EmphasisChanged += OnWaveFormEntityPropertyChanged;
			waveform.HandlingChanged += OnWaveFormEntityPropertyChanged;
			waveform.HelpChanged += OnWaveFormEntityPropertyChanged;
			waveform.KeyPointsChanged += OnWaveFormEntityPropertyChanged;
			waveform.LabelChanged += OnWaveFormEntityPropertyChanged;
			waveform.LineColorChanged += OnWaveFormEntityPropertyChanged;
			waveform.LineTypeChanged += OnWaveFormEntityPropertyChanged;
			waveform.WaveFormTypeChanged += OnWaveFormEntityPropertyChanged;
			waveform.ValidityChanged += OnWaveFormEntityValidityChanged;

			OnWaveFormEntityPropertyChanged( waveform, EventArgs.Empty );
			OnWaveFormEntityAxisRefChanged( waveform, EventArgs.Empty );
			OnWaveFormEntityValidityChanged( waveform, EventArgs.Empty );
		}


		/// <summary>
		/// Must detach exactly the handlers attached in SubscribeWaveFormEvents, or the waveform
		/// keeps this component reachable.
		/// </summary>
		private void UnsubscribeWaveFormEvents( EddWaveForm waveform )
		{
			waveform.AxisRefChanged -= OnWaveFormEntityAxisRefChanged;
			waveform.DataChanged -= OnWaveFormEntityPropertyChanged;
			waveform.EmphasisChanged -= OnWaveFormEntityPropertyChanged;
			waveform.HandlingChanged -= OnWaveFormEntityPropertyChanged;
			waveform.HelpChanged -= OnWaveFormEntityPropertyChanged;
			waveform.KeyPointsChanged -= OnWaveFormEntityPropertyChanged;
			waveform.LabelChanged -= OnWaveFormEntityPropertyChanged;
			waveform.LineColorChanged -= OnWaveFormEntityPropertyChanged;
			waveform.LineTypeChanged -= OnWaveFormEntityPropertyChanged;
			waveform.WaveFormTypeChanged -= OnWaveFormEntityPropertyChanged;
			waveform.ValidityChanged -= OnWaveFormEntityValidityChanged;
		}


		/// <summary>
		/// The data object stays in _MemberToDataRelations while invalid, so it can be listed again
		/// later. The axes are recomputed because UpdateGraphAxes counts only the Y axes of listed
		/// waveforms, so hiding a waveform can drop its axis.
		/// </summary>
		private void OnWaveFormEntityValidityChanged( object sender, EventArgs e )
		{
			EddWaveForm waveform = sender as EddWaveForm;
			if( waveform != null )
			{
				WaveFormData waveformData = _MemberToDataRelations[ waveform ] as WaveFormData;
				if( waveformData != null )
				{
					if( waveform.Validity )
					{
						if( !( _GraphData.WaveForms.Contains( waveformData ) ) )
						{
							_GraphData.WaveForms.Add( waveformData );
						}
					}
					else
					{
						if( _GraphData.WaveForms.Contains( waveformData ) )
						{
							_GraphData.WaveForms.Remove( waveformData );
						}
					}

					UpdateGraphAxes();
					OnGraphDataChanged();
				}
			}
		}


		/// <summary>
		/// Copies every property whichever event fired. Line type is split into a kind and a data
		/// index.
		/// </summary>
		private void OnWaveFormEntityPropertyChanged( object sender, EventArgs e )
		{
			EddWaveForm waveform = sender as EddWaveForm;
			if( waveform != null )
			{
				WaveFormData waveformData = _MemberToDataRelations[ waveform ] as WaveFormData;
				if( waveformData != null )
				{
					waveformData.Label = waveform.Label;
					waveformData.Help = waveform.Help;
					waveformData.Emphasis = waveform.Emphasis;
					waveformData.LineColor = waveform.LineColor;
					waveformData.LineType = waveform.LineType.Kind;
					waveformData.DataLineIndex = waveform.LineType.DataIndex;
					// True only when Handling equals the ReadOnly value exactly; a combination
					// that includes other flags gives false.
					waveformData.ReadOnly = ( waveform.Handling == EddHandlingFlags.ReadOnly );
					waveformData.KeyPoints = waveform.KeyPoints;
					waveformData.Points = waveform.Data;
					waveformData.WaveFormType = waveform.WaveFormType;

					OnGraphDataChanged();
				}
			}
		}


		/// <summary>
		/// Works like the graph's X-axis handler but for this waveform's Y axis, with the waveform
		/// as the new axis's parent. Without a paired data object, it still recomputes the axes and
		/// notifies.
		/// </summary>
		private void OnWaveFormEntityAxisRefChanged( object sender, EventArgs e )
		{
			EddWaveForm waveform = sender as EddWaveForm;
			if( waveform != null )
			{
				WaveFormData waveformData = _MemberToDataRelations[ waveform ] as WaveFormData;
				if( waveformData != null )
				{
					if( waveform.AxisRef != null )
					{
						EddAxis axis = _Members[ waveform.AxisRef ] as EddAxis;
						if( axis != null )
						{
							AxisData axisData = null;
							if( axis.Validity )
							{
								axisData = ( AxisData )_MemberToDataRelations[ axis ];
							}

							if( waveformData.YAxis != axisData )
							{
								waveformData.YAxis = axisData;
								UpdateGraphAxes();
								OnGraphDataChanged();
							}
						}
						else
						{
							axis = new EddAxis( waveform.AxisRef, waveform );
							AxisData axisData = new AxisData( axis.EntityName );

							_Members.Add( axis );
							_MemberToDataRelations.Add( axis, axisData );

							waveformData.YAxis = axisData;
							UpdateGraphAxes();

							SubscribeAxisEvents( axis );

							axis.Initialize( DtmBridge );
						}
					}
					else if( waveformData.YAxis != null )
					{
						waveformData.YAxis = null;
						UpdateGraphAxes();
						OnGraphDataChanged();
					}
				}
				else
				{
					UpdateGraphAxes();
					OnGraphDataChanged();
				}
			}
		}


		#endregion  // EddWaveForm property event handling


		#region EddAxis property event handling


		/// <summary>
		/// Builds the set of axes in use now: the graph's X axis plus the Y axes of listed
		/// waveforms, adding any that are missing from _GraphData.Axes. Since every referenced axis
		/// was just added, equal counts mean nothing is stale. For example, an X axis plus two
		/// waveforms sharing Y1 gives {X, Y1}; if Axes held {X, Y1, Y2}, then 3 ≠ 2 and Y2 is
		/// pruned.
		/// </summary>
		private void UpdateGraphAxes()
		{
			AxisDataCollection newGraphAxes = new AxisDataCollection();

			if( _GraphData.XAxis != null )
			{
				if( !( newGraphAxes.Contains( _GraphData.XAxis ) ) )
				{
					newGraphAxes.Add( _GraphData.XAxis );
				}
				if( !( _GraphData.Axes.Contains( _GraphData.XAxis ) ) )
				{
					_GraphData.Axes.Add( _GraphData.XAxis );
				}
			}

			foreach( WaveFormData waveform in _GraphData.WaveForms )
			{
				if( waveform.YAxis != null )
				{
					if( !( newGraphAxes.Contains( waveform.YAxis ) ) )
					{
						newGraphAxes.Add( waveform.YAxis );
					}
					if( !( _GraphData.Axes.Contains( waveform.YAxis ) ) )
					{
						_GraphData.Axes.Add( waveform.YAxis );
					}
				}
			}

			if( _GraphData.Axes.Count != newGraphAxes.Count )
			{
				ArrayList deletedAxes = new ArrayList();
				foreach( IEddEntity entity in _Members )
				{
					EddAxis axis = entity as EddAxis;
					if( axis != null )
					{
						// Every axis in _Members is registered in _MemberToDataRelations at the
						// same time, so this lookup finds its data.
						AxisData axisData = ( AxisData )_MemberToDataRelations[ axis ];

						if( !( newGraphAxes.Contains( axisData ) ) )
						{
							deletedAxes.Add( axis );
						}
					}
				}

				foreach( EddAxis axis in deletedAxes )
				{
					AxisData axisData = ( AxisData )_MemberToDataRelations[ axis ];

					// Component is not valid, remove it from the graph data, but keep it in the member list.
					// The axis' ValidityChanged handler will update the graph data when
					// the axis becomes valid again.
					if( !( axis.Validity ) )
					{
						// An invalid axis keeps its subscriptions, so its validity handler can
						// reattach it later.
						_GraphData.Axes.Remove( axisData );
						continue;
					}

					// A valid but unreferenced axis is fully released: detached, unmapped,
					// unlisted and disposed.
					UnsubscribeAxisEvents( axis );

					_MemberToDataRelations.Remove( axis );

					_GraphData.Axes.Remove( axisData );

					_Members.Remove( axis );
					axis.Dispose();
				}
			}
		}


		/// <summary>
		/// After attaching the handlers, fills the data object, then runs the validity handler.
		/// That handler routes through the parent's axis-reference handler to attach or detach the
		/// data.
		/// </summary>
		private void SubscribeAxisEvents( EddAxis axis )
		{
			axis.HelpChanged += OnAxisEntityPropertyChanged;
			axis.LabelChanged += OnAxisEntityPropertyChanged;
			axis.RangeChanged += OnAxisEntityPropertyChanged;
			axis.ScalingChanged += OnAxisEntityPropertyChanged;
			axis.UnitChanged += OnAxisEntityPropertyChanged;
			axis.ViewRangeChanged += OnAxisEntityPropertyChanged;
			axis.ValidityChanged += OnAxisEntityValidityChanged;

			OnAxisEntityPropertyChanged( axis, EventArgs.Empty );
			OnAxisEntityValidityChanged( axis, EventArgs.Empty );
		}


		private void UnsubscribeAxisEvents( EddAxis axis )
		{
			axis.HelpChanged -= OnAxisEntityPropertyChanged;
			axis.LabelChanged -= OnAxisEntityPropertyChanged;
			axis.RangeChanged -= OnAxisEntityPropertyChanged;
			axis.ScalingChanged -= OnAxisEntityPropertyChanged;
			axis.UnitChanged -= OnAxisEntityPropertyChanged;
			axis.ViewRangeChanged -= OnAxisEntityPropertyChanged;
			axis.ValidityChanged -= OnAxisEntityValidityChanged;
		}


		/// <summary>
		/// Routes by the parent the axis was constructed with: a waveform parent goes to the Y-axis
		/// path and a graph parent goes to the X-axis path. Any other parent is ignored.
		/// </summary>
		private void OnAxisEntityValidityChanged( object sender, EventArgs e )
		{
			EddAxis axis = sender as EddAxis;
			if( axis != null )
			{
				EddWaveForm waveform = axis.ParentEntity as EddWaveForm;
				if( waveform != null )
				{
					OnWaveFormEntityAxisRefChanged( waveform, EventArgs.Empty );
				}
				else if( axis.ParentEntity as EddGraph != null )
				{
					OnGraphEntityAxisRefChanged( axis.ParentEntity as EddGraph, EventArgs.Empty );
				}
			}
		}


		/// <summary>
		/// A range or view-range bound is converted to double only when it is non-null. A null
		/// bound leaves the previously copied value in place.
		/// </summary>
		private void OnAxisEntityPropertyChanged( object sender, EventArgs e )
		{
			EddAxis axis = sender as EddAxis;
			if( axis != null )
			{
				AxisData axisData = _MemberToDataRelations[ axis ] as AxisData;
				if( axisData != null )
				{
					axisData.Label = axis.Label;
					axisData.Help = axis.Help;

					if( axis.Range.Max != null )
					{
						axisData.Max = Convert.ToDouble( axis.Range.Max );
					}
					if( axis.Range.Min != null )
					{
						axisData.Min = Convert.ToDouble( axis.Range.Min );
					}
					if( axis.ViewRange.Max != null )
					{
						axisData.ViewMax = Convert.ToDouble( axis.ViewRange.Max );
					}
					if( axis.ViewRange.Min != null )
					{
						axisData.ViewMin = Convert.ToDouble( axis.ViewRange.Min );
					}
					axisData.Scaling = axis.Scaling;
					axisData.Unit = axis.Unit;

					OnGraphDataChanged();
				}
			}
		}


		#endregion  // EddAxis property event handling


		/// <summary>
		/// UpdateCycleTimeOnly is true only from the cycle-time path of
		/// OnGraphEntityPropertyChanged. DoLayoutImmediately is true only from the batched update
		/// in OnPerformLayout.
		/// </summary>
		public class GraphDataChangedEventArgs : EventArgs
		{
			private readonly bool _UpdateCycleTimeOnly;
			private readonly bool _DoLayoutImmediately;

			public GraphDataChangedEventArgs( bool updateCycleTimeOnly, bool doLayoutImmediately )
			{
				_UpdateCycleTimeOnly = updateCycleTimeOnly;
				_DoLayoutImmediately = doLayoutImmediately;
			}

			public bool UpdateCycleTimeOnly
			{
				get { return ( _UpdateCycleTimeOnly ); }
			}
			public bool DoLayoutImmediately
			{
				get { return ( _DoLayoutImmediately ); }
			}
 		}


		#region Private Fields


		/// <summary>
		/// Owned by this component and disposed in Dispose.
		/// </summary>
		private IEddGraphControl _Graph;
		private GraphData _GraphData;

		/// <summary>
		/// List of member entities managed by the presentation component.
		/// </summary>
		private EddEntityList _Members;

		/// <summary>
		/// Hash table of member entities and corresponding data objects.
		/// </summary>
		private HybridDictionary _MemberToDataRelations;

		/// <summary>
		/// The visibility last applied to the control, compared against the style value to avoid
		/// redundant updates.
		/// </summary>
		private bool _ElementVisible;
		/// <summary>
		/// Set by OnGraphEntityPropertyChanged and cleared by OnPerformLayout once the batch has
		/// been applied.
		/// </summary>
		private bool _DataPropertiesUpdatePending;
		/// <summary>
		/// Set when the width or height differs from GraphData, and cleared when SizeChanged is
		/// raised during layout.
		/// </summary>
		private bool _SizeUpdatePending;


		#endregion  // Private Fields
	}
}
