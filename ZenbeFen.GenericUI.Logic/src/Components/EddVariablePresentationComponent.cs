/*
 * Shows one EDD variable as a group of GUI controls (label, status icon, optional source icon,
 * value editor and unit) and keeps them in step with the variable entity and with what the user
 * types. Entity, DTM and editor events set bits in a single flags field of pending work.
 * UpdatePresentationRequest defers that work to a layout pass, and UpdatePresentationDirect runs
 * it at once; both lead into UpdatePresentation, which consumes the bits in a fixed order inside a
 * nesting counter. User input goes through OnEditorValueChanged, which parses and checks the
 * editor text into the entity and records the outcome as user-value bits that drive the status
 * icon and the editor hint. A one-shot timer keeps a rejected value highlighted, with editor
 * refreshes suspended, until it fires or the user edits again. InitializeComponent must run with a
 * DtmBridge before events can be handled, and Dispose detaches the handlers and releases the
 * controls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using ZenbeFen.EddCustomStyle;
using ZenbeFen.GenericUI.Commands;
using ZenbeFen.GenericUI.Configuration;
using ZenbeFen.GenericUI.Configuration.Common;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.Data;
using ZenbeFen.GenericUI.Data.EddDataTypes;
using ZenbeFen.GenericUI.Data.EddEntities;
using ZenbeFen.GenericUI.Data.Resources;
using ZenbeFen.GenericUI.DtmDataTypes;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Presentation.Components;
using CoDIA.Infrastructure.DesignByContract;
using CoDIA.Infrastructure.Localization;
using CoDIA.Infrastructure.Logging;

namespace ZenbeFen.GenericUI.Logic.Components
{
	/// <summary>
	/// <para>Manages entity presentation: label, edit control and unit</para>
	/// </summary>
    public class EddVariablePresentationComponent : EddEntityPresentationComponentBase, IEddVariablePresentationComponent
	{
		#region Definitions

        /// <summary>
        /// Flags of pending work and edit outcome, all kept in _ComponentState. Every value other
        /// than None is a separate bit, so several can be pending at once. The Entity... bits mark
        /// entity changes not yet shown. The User... bits record the state and result of the user's
        /// edit. The rest steer layout, initialization and the suspension of editor refreshes while
        /// a rejected value is highlighted.
        /// </summary>
        [Flags]
		protected enum EddVariableComponentStates
		{			
			/// <summary>
			/// None gets special handling in GetState, GetAnyState and SetState. Testing for it
			/// means "no bit set", setting it to true clears every bit, and setting it to false
			/// changes nothing.
			/// </summary>
			None = 0,
			EntityValueChanged = 1,
			EntityDisplayFormatChanged = 2,
			EntityEditFormatChanged = 4,
			EntityEnumItemsChanged = 8,
			EntityParallelStatesChanged = 16,
			EntityStatusChanged = 32,
			EntityVariableTypeCodeChanged = 64,
			/// <summary>
			/// Set on the first editor change of an edit and cleared when UserChangedEditorValue is
			/// processed. While it is set, UpdatePresentation does not overwrite the text the user
			/// is typing.
			/// </summary>
			UserChangingEditorValue = 128,
			/// <summary>
			/// Marks the end of an edit. On the next pass UpdatePresentation clears all user-value
			/// bits and recomputes the status icon from the entity.
			/// </summary>
			UserChangedEditorValue = 256,
			UserValueOutOfRange = 512,
			UserValueTooLong = 1024,
			UserValueWrong = 2048,
			/// <summary>
			/// UserValueValid is the starting result in OnEditorValueChanged. When UpdateStatusIcon
			/// sees it, it shows a plain Modified state and clears every user-value bit.
			/// </summary>
			UserValueValid = 4096,
			UserValueWriteFailed = 8192,
			EntityLabelChanged = 16384,
			EntityUnitChanged = 32768,
			EntityHelpChanged = 65536,
			EntityHelpLinkChanged = 131072,
			EntityStatusHelpChanged = 262144,
			/// <summary>
			/// Can be consumed only in a pass with layoutChangesAllowed true, which then raises the
			/// layout-changed event. It is also the trigger for pushing BrowseOnly into the editor.
			/// </summary>
			LayoutChangedEventPending = 524288,
			EditorPresentationSettingsChanged = 1048576,
			EditorCanUpdateLayout = 2097152,
			ElementVisibleChanged = 4194304,
			/// <summary>
			/// Lets the first, direct update create the editor, label and unit even though
			/// UpdatePresentationDirect passes false for layout changes. It stays set until a
			/// layout pass raises the layout-changed event.
			/// </summary>
			PresentationInitialization = 8388608,
			UserValueInvalidFormat = 16777216,
            /// <summary>
            /// Set while a rejected value is highlighted. UpdateEditorValue skips all work, and
            /// UpdateStatusIcon writes the icon only for Invalid results, so the wrong value and
            /// its marker stay visible.
            /// </summary>
            SuspendEditorUpdates = 33554432,
            /// <summary>
            /// One-shot request, handled at the start of the next UpdatePresentation by
            /// SuspendResumeEditorUpdates, which clears both suspension bits and reloads the entity
            /// from its observers.
            /// </summary>
            ResumeEditorUpdates = 67108864,
            UserValueInvalidAsciiString = 134217728, 
		}

		/// <summary>
		/// Element names passed to GetPresentationElementQualifiedName to build a unique Name for
		/// each created control.
		/// </summary>
		struct PresentationElementName
		{
            public static readonly string Label = "Label";
			public static readonly string StatusIcon = "StatusIcon";
            public static readonly string SourceIcon = "SourceIcon";
			public static readonly string Editor = "Editor";
            public static readonly string Unit = "Unit";
        }

	    /// <summary>
	    /// Value pair of a status and a description, compared by value. UpdateStatusIcon uses it to
	    /// detect when the computed status or the entity error text has changed.
	    /// </summary>
	    internal struct EddEntityStatusInfo
	    {            
            /// <summary>
            /// Insecure with a null description. It is the starting value of _EntityStatusInfo and
            /// the default in UpdateStatusIcon when no branch picks another status.
            /// </summary>
            public static readonly EddEntityStatusInfo Empty = new EddEntityStatusInfo(EddEntityStatus.Insecure, null);

            public EddEntityStatusInfo(EddEntityStatus status, string description)
            {
                _Status = status;
                _Description = description;
            }

            private readonly EddEntityStatus _Status;
	        private readonly string _Description;

	        public EddEntityStatus Status
	        {
	            get { return _Status; }
	        }

	        public string Description
	        {
	            get { return _Description; }
	        }

            public bool Equals(EddEntityStatusInfo other)
            {
                // The static String.Equals treats two null descriptions as equal, so Empty equals
                // any other Insecure instance whose description is null.
                return _Status == other._Status && String.Equals(_Description, other._Description);
            }

            public override bool Equals(object obj)
            {
                // A null reference or a value of any other type compares unequal. A boxed
                // EddEntityStatusInfo is unboxed and compared field by field.
                if (ReferenceEquals(null, obj)) return false;
                return obj is EddEntityStatusInfo && Equals((EddEntityStatusInfo)obj);
            }

            public override int GetHashCode()
            {
                // Mixes the status and the description. For a status whose integer value is 2 with
                // a null description, the hash is 2*397 = 794 XOR 0 = 794. Equal pairs always give
                // equal hashes.
                return ((int)_Status*397) ^ (_Description != null ? _Description.GetHashCode() : 0);
            }

            /// <summary>
            /// Both operators go through Equals(EddEntityStatusInfo), so == and != agree with
            /// Equals(object).
            /// </summary>
            public static bool operator ==(EddEntityStatusInfo left, EddEntityStatusInfo right)
            {
                return left.Equals(right);
            }

            public static bool operator !=(EddEntityStatusInfo left, EddEntityStatusInfo right)
            {
                return !left.Equals(right);
            }
        }

		#endregion

		#region Private Fields

	    /// <summary>
	    /// Counter value meaning "no update in progress". PresentationUpdateLocked compares
	    /// _PresentationUpdateLock against it.
	    /// </summary>
	    private readonly static int _PresentationUpdateUnlocked = 0;
        /// <summary>
        /// Interval in milliseconds for the one-shot highlight timer, converted to double for
        /// Timer.Interval in InitializeComponent.
        /// </summary>
        private readonly static int _HighlightWrongValueTimeout = 15000; // fif.

        private IGuiLabel _Label = null;
        private IGuiPictureBox _StatusIcon = null;
        private IGuiPictureBox _SourceIcon = null;
        /// <summary>
        /// Replaced as a whole by UpdateEditorControl when the type code or the style needs a
        /// different editor kind. Always detached through SafeDisposeEditorControl before it is
        /// replaced.
        /// </summary>
        private IEddVariableValueEditor _Editor = null;

        private IGuiLabel _Unit = null;
        /// <summary>
        /// Type code the current editor was chosen for. CreateEditor and UpdateEditorControl switch
        /// on it, and OnEntityValueTypeCodeChanged compares the entity's type against it to skip
        /// type changes that need no new editor.
        /// </summary>
        private EddVariableTypeCode _EditorValueType = EddVariableTypeCode.EddUnknown;

		/// <summary>
		/// Pending-work and user-result bits. Change it only through SetState, so that the special
		/// meaning of None is kept.
		/// </summary>
		private EddVariableComponentStates _ComponentState = EddVariableComponentStates.None;

        /// <summary>
        /// Set as the first step of Dispose. The update entry points, the editor handlers and
        /// CanAccessDtmBridge check it, so events that arrive while controls are torn down do
        /// nothing.
        /// </summary>
        private bool _Disposing = false;
        
        /// <summary>
        /// Nesting depth of BeginPresentationUpdate and EndPresentationUpdate. Above
        /// _PresentationUpdateUnlocked, UpdatePresentation skips its main block and
        /// OnEditorValueChanged ignores editor changes.
        /// </summary>
        private int _PresentationUpdateLock = _PresentationUpdateUnlocked;
		private IParameterPresentationSettings _Settings = null;

        /// <summary>
        /// Set only by the entity constructor. When it is null, the Entity property reads the
        /// entity from the managed item.
        /// </summary>
        private EddVariable _Entity = null;
        /// <summary>
        /// True when this component owns _Entity and must dispose it in Dispose.
        /// </summary>
        private bool _ShouldDisposeEntity = false;

        private bool _BrowseOnly = false;
        /// <summary>
        /// Copied into each editor when its events are subscribed. It also turns static hints off
        /// through CanShowStaticHint.
        /// </summary>
        private bool _AcceptValueOnLostFocus = false;
	    /// <summary>
	    /// Selects MinimumWidthOnMethodGUI instead of MinimumWidth in
	    /// ApplyPresentationSettingsToEditor.
	    /// </summary>
	    private bool _UsedByMethodGUI = false;

	    /// <summary>
	    /// Last visibility applied to all controls. The parallel-states step compares the current
	    /// visibility with it to decide whether ElementVisibleChanged is needed.
	    /// </summary>
	    private bool _ElementVisible = true;

        /// <summary>
        /// One-shot timer, created in InitializeComponent. While it runs, a rejected value stays
        /// highlighted. Null before initialization and after Dispose, which the highlight helpers
        /// and the Elapsed handler check for.
        /// </summary>
        private Timer _HighlightWrongValueTimer = null;
	    /// <summary>
	    /// Format string returned by CheckFormat on the last edit-format check. It is placed into
	    /// the invalid-format status message.
	    /// </summary>
	    private string _LastValidatedVariableValueFormat = null;

        /// <summary>
        /// Last computed status and entity error information. UpdateStatusIcon replaces it only
        /// when the new pair differs.
        /// </summary>
        private EddEntityStatusInfo _EntityStatusInfo = EddEntityStatusInfo.Empty;
		#endregion

		#region Construction

        /// <summary>
        /// Builds a component for a managed menu item. The entity comes from the managed item and
        /// is not owned, so Dispose leaves it alone. The assignments repeat the field initializers,
        /// so both constructors start from the same state.
        /// </summary>
        public EddVariablePresentationComponent(EddManagedVariableItem managedItem)
            :
            base(managedItem)
        {
            // Emptify on stage one:
            _Entity = null;
            _Label = null;
            _StatusIcon = null;
            _SourceIcon = null;
            _Editor = null;
            _Unit = null;
            _EditorValueType = EddVariableTypeCode.EddUnknown;
            _ComponentState = EddVariableComponentStates.None;
            _PresentationUpdateLock = _PresentationUpdateUnlocked;
            _Settings = null;
            _UsedByMethodGUI = false;
            _BrowseOnly = false;
            _AcceptValueOnLostFocus = false;
            _ShouldDisposeEntity = false;
            _Disposing = false;
            _ElementVisible = true;
            _LastValidatedVariableValueFormat = null;
            _HighlightWrongValueTimer = null;
            _EntityStatusInfo = EddEntityStatusInfo.Empty;
        }

        /// <summary>
        /// Builds a component for a standalone entity, which it owns and disposes by default. With
        /// no managed item, control names use this object's hash code, and visibility comes from
        /// the entity's parallel states.
        /// </summary>
        public EddVariablePresentationComponent(EddVariable entity)
        {
            DbC.RequireParameterNotNull(this, entity);
            _Entity = entity;
             // Emptify on stage one:
            _Label = null;
            _StatusIcon = null;
            _SourceIcon = null;
            _Editor = null;
            _Unit = null;
            _EditorValueType = EddVariableTypeCode.EddUnknown;
            _ComponentState = EddVariableComponentStates.None;
            _PresentationUpdateLock = _PresentationUpdateUnlocked;
            _Settings = null;
            _UsedByMethodGUI = false;
            _BrowseOnly = false;
            _AcceptValueOnLostFocus = false;
            // Ownership can still be given up before Dispose through the ShouldDisposeEntity
            // property.
            _ShouldDisposeEntity = true;
            _Disposing = false;
            _ElementVisible = true;
            _LastValidatedVariableValueFormat = null;
            _HighlightWrongValueTimer = null;
            _EntityStatusInfo = EddEntityStatusInfo.Empty;
        }

		/// <summary>
		/// Sets _Disposing first so that events raised while controls are released are ignored. The
		/// timer is stopped before anything else, so Elapsed cannot run against controls being
		/// disposed. Handlers are removed before the controls are disposed, and the base class is
		/// disposed last.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
            _Disposing = true;

			if (disposing)
			{
                if (_HighlightWrongValueTimer != null)
                {
                    _HighlightWrongValueTimer.Stop();
                    _HighlightWrongValueTimer.Dispose();
                    _HighlightWrongValueTimer = null;
                }

                // Must come before the editor is disposed, because UnsubscribeEditorEvents works
                // through the Editor property and skips an editor that is already disposed.
                UnsubscribeEntityEvents();
                UnsubscribeEditorEvents();

			    if (_Label != null)
			    {
			        // The label is the only control with a handler attached by this class, so its
			        // handler is removed before disposal.
			        _Label.LinkClicked -= OnLinkClicked;
			        _Label.Dispose();
			        _Label = null;
			    }

				if (_StatusIcon != null)
				{
					_StatusIcon.Dispose();
					_StatusIcon = null;
				}

                if (_SourceIcon != null)
                {
                    _SourceIcon.Dispose();
                    _SourceIcon = null;
                }

				if (_Editor != null)
				{
					_Editor.Dispose();
					_Editor = null;
				}

				if (_Unit != null)
				{
					_Unit.Dispose();
					_Unit = null;
				}

                // The entity is disposed only when this component owns it, which is true by
                // default for the entity constructor and false for the managed-item constructor.
                if ((_ShouldDisposeEntity) && (_Entity != null))
                {
                    _Entity.Dispose();
                    _Entity = null;
                }
			}

			base.Dispose(disposing);
		}

		#endregion

		#region Overridden Methods

		/// <summary>
		/// Builds a control name as element_type_name_id. For the Label element of an entity
		/// reference with type T and name N under item id 7, the result is Label_T_N_7. Without a
		/// managed item, the last part is this instance's hash code.
		/// </summary>
		protected override string GetPresentationElementQualifiedName(string presentationElementName)
		{
            if (ManagedItem != null)
                return String.Format("{0}_{1}_{2}_{3}",
                    presentationElementName, MenuItemInternal.EntityRef.EntityType,
                    MenuItemInternal.EntityRef.EntityName, ManagedItem.ItemID);
            
            return String.Format("{0}_{1}_{2}_{3}",
                    presentationElementName, _Entity.EntityRef.EntityType,
                    _Entity.EntityRef.EntityName, this.GetHashCode());
		}

		/// <summary>
		/// Creates the status icon, so it exists for the component's whole life, and sets up the
		/// highlight timer as one-shot. SynchronizingObject is taken from DtmUserInterface when
		/// that object implements ISynchronizeInvoke, so Elapsed is marshalled to it; otherwise
		/// Elapsed runs on a thread-pool thread. The component then subscribes to the entity, state
		/// machine and DTM events, and runs one direct update with PresentationInitialization set,
		/// so the editor, label and unit are built in the same call.
		/// </summary>
		protected override void InitializeComponent()
		{
			_StatusIcon = CreateStatusIcon();

            // Initializes Wrong value higlighting:
            _HighlightWrongValueTimer = new Timer();
	        _HighlightWrongValueTimer.SynchronizingObject = this.DtmBridge.DtmUserInterface as ISynchronizeInvoke;
            _HighlightWrongValueTimer.Elapsed += OnHighlightWrongValueTimerElapsed;
            _HighlightWrongValueTimer.AutoReset = false;
            _HighlightWrongValueTimer.Interval = (Double)_HighlightWrongValueTimeout;

            // Attach to the entity events.
			Entity.LabelChanged += this.OnEntityLabelChanged;
            Entity.HelpChanged += this.OnEntityHelpChanged;
            Entity.UnitChanged += this.OnEntityUnitChanged;
            Entity.StyleChanged += this.OnEntityStyleChanged;
            Entity.VariableValueTypeCodeChanged += this.OnEntityValueTypeCodeChanged;
			Entity.VariableValueChanged += this.OnEntityValueChanged;
			Entity.DisplayFormatChanged += this.OnEntityDisplayFormatChanged;
			Entity.EditFormatChanged += this.OnEntityEditFormatChanged;
			Entity.EnumItemsChanged += this.OnEntityEnumItemsChanged;
            Entity.EntityStatusChanged += this.OnEntityStatusChanged;
            Entity.StateMachine.ParallelStatesChanged += OnEntityStateMachineParallelStatesChanged;
            Entity.EntityStateTransitionCompleted += OnEntityStateMachineTransitionCompleted;
            Entity.StatusHelpChanged += OnEntityStatusHelpChanged;
            Entity.HelpLinkChanged += OnEntityHelpLinkChanged;
            // Attach to the Dtm events
            this.DtmBridge.DtmInfo.DataSourceChanged += OnDtmInfoDataSourceChanged;
            this.DtmBridge.DtmInfo.UserChanged += OnDtmInfoUserChanged;

            // Initial updates
            UpdatePresentationDirect(EddVariableComponentStates.EntityParallelStatesChanged
                | EddVariableComponentStates.EntityStatusChanged
                | EddVariableComponentStates.EntityVariableTypeCodeChanged
                | EddVariableComponentStates.EntityLabelChanged
                | EddVariableComponentStates.EntityUnitChanged
                | EddVariableComponentStates.PresentationInitialization);
        }

		/// <summary>
		/// The layout pass is the only caller that passes true. Work queued by
		/// UpdatePresentationRequest is processed here, and LayoutChangedEventPending can be
		/// consumed only here.
		/// </summary>
		protected override void OnPerformLayout()
		{
            UpdatePresentation(true);
		}

		#endregion

		#region Public Properties

		public IGuiLabel Label
		{
			get
			{
				return _Label;
			}
		}

		public IGuiPictureBox StatusIcon
		{
			get
			{
				return _StatusIcon;
			}
		}

        public IGuiPictureBox SourceIcon
        {
            get
            {
                return _SourceIcon;
            }
        }

		public IEddVariableValueEditor Editor
		{
			get
			{
				return _Editor;
			}
		}

		public IGuiLabel Unit
		{
			get
			{
				return _Unit;
			}
		}

		/// <summary>
		/// Assigning null is accepted but starts no update. A non-null value reapplies widths and
		/// alignment to the editor at once.
		/// </summary>
		public IParameterPresentationSettings Settings
		{
			get
			{
				return _Settings;
			}
			set
			{
				_Settings = value;

				if (_Settings != null)
				{
					UpdatePresentationDirect(EddVariableComponentStates.EditorPresentationSettingsChanged);
				}
			}
		}

		/// <summary>
		/// Only a real change is acted on. The layout bit makes the next layout-capable pass push
		/// the value into the editor. BrowseOnly also decides whether OK, Static and Dynamic states
		/// show an empty image or none.
		/// </summary>
		public bool BrowseOnly
		{
			get
			{
				return _BrowseOnly;
			}
			set
			{
				if (_BrowseOnly != value)
				{
                    _BrowseOnly = value;
                   UpdatePresentationDirect(EddVariableComponentStates.LayoutChangedEventPending);
				}
			}
		}

        /// <summary>
        /// Forwarded to the current editor at once. A later editor gets the value in
        /// SubscribeEditorEvents.
        /// </summary>
        public bool AcceptValueOnLostFocus
        {
            get
            {
                return _AcceptValueOnLostFocus;
            }
            set
            {
                _AcceptValueOnLostFocus = value;

                if (Editor != null)
                {
                    Editor.AcceptValueOnLostFocus = value;
                }
            }
        }

        /// <summary>
        /// Settings are assigned before Initialize. If the bridge is not yet accessible,
        /// UpdatePresentation returns early, but the EditorPresentationSettingsChanged bit stays
        /// set and is applied on a later pass.
        /// </summary>
        public void InitializeWithDtmBridgeFromEntity()
        {
            this.Settings = Entity.GetDtmBridge().GuiConfiguration.ParameterPresentationSettings;

            this.Initialize(Entity.GetDtmBridge());
        }

        /// <summary>
        /// Allows ownership to be switched before Dispose, which is where the flag is read.
        /// </summary>
        public bool ShouldDisposeEntity
        {
            get
            {
                return _ShouldDisposeEntity;
            }
            set
            {
                _ShouldDisposeEntity = value;
            }
        }

		/// <summary>
		/// Changes the minimum width used for the editor. The update runs only when settings exist,
		/// because ApplyPresentationSettingsToEditor reads them.
		/// </summary>
		public bool UsedByMethodGUI
		{
			get
			{
				return _UsedByMethodGUI;
			}
			set
			{
				if (_UsedByMethodGUI != value)
				{
                    _UsedByMethodGUI = value;

                    if (_Settings != null)
                    {
                        UpdatePresentationDirect(EddVariableComponentStates.EditorPresentationSettingsChanged);
                    }
				}
			}
		}

		#endregion

		#region Protected Properties And Methods

        /// <summary>
        /// Casts the base class item. A null item gives null, and an item of another type throws
        /// InvalidCastException.
        /// </summary>
        protected EddManagedVariableItem ManagedItemInternal
        {
            get
            {
                return (EddManagedVariableItem)ManagedItem;
            }
        }
 
        /// <summary>
        /// Prefers the entity passed to the constructor. Otherwise a managed item must be present,
        /// because the fallback reads its Entity.
        /// </summary>
        protected EddVariable Entity
        {
            get
            {
                if (_Entity != null)
                    return _Entity;

                return ManagedItemInternal.Entity;
            }
        }

        /// <summary>
        /// Null when there is no managed item, in which case UpdateEditorControl parses the style
        /// XML from the entity instead.
        /// </summary>
        protected EddManagedVariableItemStyleHelper StyleHelper
        {
            get
            {
                if (ManagedItemInternal != null)
                {
                    return ManagedItemInternal.StyleHelper;
                }

                return null;
            }
        }

		/// <summary>
		/// True only if every bit in state is set. With _ComponentState = EntityValueChanged (1),
		/// asking for EntityValueChanged|EntityStatusChanged (33) returns false. Asking for None
		/// returns true only when no bit is set.
		/// </summary>
		protected bool GetState(EddVariableComponentStates state)
		{
            if (state == EddVariableComponentStates.None)
            {
                return (_ComponentState == EddVariableComponentStates.None);
            }

			return ((_ComponentState & state) == state);
		}

		/// <summary>
		/// True if at least one bit of states is set. In the same example (state 1, query 33) it
		/// returns true. None again tests for an empty set.
		/// </summary>
		protected bool GetAnyState(EddVariableComponentStates states)
		{
            if (states == EddVariableComponentStates.None)
            {
                return (_ComponentState == EddVariableComponentStates.None);
            }

			return ((_ComponentState & states) != 0);
		}

		/// <summary>
		/// True ORs the bits in, and false masks them out. Clearing 1 from 33 leaves 32.
		/// SetState(None, true) clears everything, and SetState(None, false) is a no-op.
		/// </summary>
		protected void SetState(EddVariableComponentStates state, Boolean value)
		{
			if (value)
			{
                if (state == EddVariableComponentStates.None)
                {
                    _ComponentState = EddVariableComponentStates.None;
                }
                else
                {
                    _ComponentState |= state;
                }
			}
			else
			{
				if (state != EddVariableComponentStates.None)
				{
				    _ComponentState = _ComponentState & (~state);
				}
			}
		}

        /// <summary>
        /// Calls may nest. Every call must be paired with EndPresentationUpdate, which
        /// UpdatePresentation ensures with try/finally.
        /// </summary>
        protected void BeginPresentationUpdate()
        {
            _PresentationUpdateLock++;
        }

        /// <summary>
        /// When the outermost update ends and bits are still pending, a layout pass is requested,
        /// so work skipped during the update is not lost. After two Begin calls, the first End
        /// leaves the counter at 1 and requests nothing.
        /// </summary>
        protected void EndPresentationUpdate()
        {
            _PresentationUpdateLock--;

            if ((_PresentationUpdateLock == _PresentationUpdateUnlocked) && (!GetState(EddVariableComponentStates.None)))
            {
                RequestLayoutUpdate();
            }
        }

        /// <summary>
        /// True while any BeginPresentationUpdate is still open.
        /// </summary>
        protected Boolean PresentationUpdateLocked
        {
            get { return _PresentationUpdateLock > _PresentationUpdateUnlocked; }
        }

        // Internal events processing
        protected void UpdatePresentationRequest(EddVariableComponentStates state)
        {
            // Deferred path: the bit is stored and a layout pass is requested, so the work runs
            // later in OnPerformLayout with layout changes allowed. Requests with None, or made
            // during disposal, are dropped.
            if (!_Disposing && (state != EddVariableComponentStates.None))
            {
                SetState(state, true);
                RequestLayoutUpdate(); // No direct updates of GUI under Compact.NET.
            }
        }

        /// <summary>
        /// Immediate path with layoutChangesAllowed false. Only steps that need no layout run now,
        /// unless PresentationInitialization is set. Layout-bound bits stay pending until a layout
        /// pass.
        /// </summary>
        protected void UpdatePresentationDirect(EddVariableComponentStates state)
        {
            if (!_Disposing && (state != EddVariableComponentStates.None))
            {
                SetState(state, true);
                UpdatePresentation(false);
            }
        }

		/// <summary>
        /// Updates the presentation with attention to the variable component state and the <paramref name="layoutChangesAllowed"/>.
        /// </summary>
        /// <param name="layoutChangesAllowed">A flag indicating if it's allowed to change the layout.</param>
        protected virtual void UpdatePresentation(Boolean layoutChangesAllowed)
		{
            // With no usable bridge nothing is consumed. The pending bits stay set and are
            // processed on a later call.
            if (!CanAccessDtmBridge)
            {
                Log.Debug(this, "Ignore UpdatePresentation call for Variable as DtmBridge isn't accessible: " + Entity.EntityName);
                return;
            }

            // Runs first so that a pending resume reloads the entity and sets the value and status
            // bits before the rest of this pass reads them.
            SuspendResumeEditorUpdates();

			Boolean updateCanUpdateLayout = false;

			// Update all presentation elements
			if (GetState(EddVariableComponentStates.UserChangedEditorValue))
			{
			    // GetState needs both bits, so this is true only while a rejected write is being
			    // highlighted: UserValueWriteFailed and SuspendEditorUpdates are both set.
			    Boolean showingWrongValue = (GetState(EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.SuspendEditorUpdates));

                // Reset editor reported errors
                SetState(
                    EddVariableComponentStates.UserChangingEditorValue | EddVariableComponentStates.UserChangedEditorValue |
                    EddVariableComponentStates.UserValueOutOfRange | EddVariableComponentStates.UserValueTooLong |
                    EddVariableComponentStates.UserValueWrong | EddVariableComponentStates.UserValueValid |
                    EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.UserValueInvalidFormat | EddVariableComponentStates.UserValueInvalidAsciiString,
                false);

			    // Unless a resume is already requested, the write failure is restored after the
			    // reset, so the status icon keeps showing it while the highlight lasts.
			    if ((showingWrongValue) && (!GetState(EddVariableComponentStates.ResumeEditorUpdates)))
			    {
                    SetState(EddVariableComponentStates.UserValueWriteFailed, true);
			    }
                
				// Forces the status icon to be recomputed from the entity, now that the user-value
				// bits no longer take priority in UpdateStatusIcon.
				updateCanUpdateLayout = true;
				SetState(EddVariableComponentStates.EntityStatusChanged, true);
			}

			// While changing, ignore some values. Some updates may cause events callback to the GUI while the editor is used.
			Boolean updateEditorValue = true;

			// During an edit the editor's text is not overwritten, and its own layout updates are
			// switched off until the edit ends.
			if (GetState(EddVariableComponentStates.UserChangingEditorValue))
			{
                updateEditorValue = false;
				if (Editor != null)
				{
					updateCanUpdateLayout = false;

                    Editor.CanUpdateLayout = false;
				}
				
                // If Entity value translation fails or range value reached, disable synchronization.
				if (GetAnyState(EddVariableComponentStates.EntityValueChanged | EddVariableComponentStates.EntityEnumItemsChanged | EddVariableComponentStates.EntityVariableTypeCodeChanged))
				{
				    // Entity-side changes to the value, the enum items or the type still reach the
				    // editor during an edit, unless the entity is in WrongValue or WriteFailed,
				    // where the user's pending text must stay.
				    updateEditorValue = true;

                    if ((Entity.EntityState == EddEntityState.WrongValue || Entity.EntityState == EddEntityState.WriteFailed))
                    {
				        updateEditorValue = false;
                    }
				}

				// Any user-value outcome refreshes the icon at once, even when the main block
				// below is skipped.
				if (GetAnyState(
                    EddVariableComponentStates.UserValueOutOfRange | EddVariableComponentStates.UserValueTooLong |
                    EddVariableComponentStates.UserValueWrong | EddVariableComponentStates.UserValueValid |
                    EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.UserValueInvalidFormat | EddVariableComponentStates.UserValueInvalidAsciiString))
				{
					// The status icon should reflect wrong values.
                    UpdateStatusIcon();
				}
			}

            // Passing the bool sets or clears the bit, so a pass that leaves the editor frozen
            // also withdraws an earlier request to unfreeze it.
            SetState(EddVariableComponentStates.EditorCanUpdateLayout, updateCanUpdateLayout);

			// The main block runs only when the editor may be refreshed, some bit is pending and
			// no update is already in progress. A re-entrant call, for example from a control
			// event raised inside this block, falls through, and EndPresentationUpdate later
			// requests another pass for its bits.
			if ((updateEditorValue) && (!GetState(EddVariableComponentStates.None)) && (!PresentationUpdateLocked))
			{
                // Holds the lock so that editor ValueChanged events raised by writing the editor's
                // value are not taken as user input.
                BeginPresentationUpdate();

                try
                {
                    Boolean presentationInitialization = GetState(EddVariableComponentStates.PresentationInitialization);

                    // Creating, replacing or removing the editor, label and unit changes the
                    // layout, so it happens only in layout passes or during initialization.
                    if ((layoutChangesAllowed) || (presentationInitialization))
                    {
                        // Type and style changes share this bit, so a style change also re-runs
                        // editor selection.
                        if (GetState(EddVariableComponentStates.EntityVariableTypeCodeChanged))
                        {
                            SetState(EddVariableComponentStates.EntityVariableTypeCodeChanged, false);

                            // Read before UpdateEditorControl, because that method and
                            // CreateEditor choose the editor from _EditorValueType.
                            _EditorValueType = Entity.VariableValue.VariableTypeCode;

                            // True when the editor was replaced or removed, including the plugin
                            // case, where it is always true.
                            Boolean editorHasChanged = UpdateEditorControl();

                            if (editorHasChanged)
                            {
                                // Force editor state updates.
                                if (Editor != null)
                                {
                                    // A new editor starts with default state, so read-only state,
                                    // visibility, width settings and a layout event are all forced
                                    // for it.
                                    UpdateEditorReadOnlyState();

                                    Editor.Visible = GetItemVisibility();

                                    SetState(
                                        EddVariableComponentStates.LayoutChangedEventPending |
                                        EddVariableComponentStates.EditorPresentationSettingsChanged, true);
                                }
                                else
                                {
                                    SetState(EddVariableComponentStates.LayoutChangedEventPending, true);
                                }
                            }
                        }

                        // Update Editor presentation only when Editor is not null.
                        if (Editor != null)
                        {
                            // Cleared before the settings are applied, so the bit is not left set
                            // if applying them causes another update.
                            if (GetState(EddVariableComponentStates.EditorPresentationSettingsChanged))
                            {
                                SetState(EddVariableComponentStates.EditorPresentationSettingsChanged, false);

                                ApplyPresentationSettingsToEditor();
                            }

                            if (GetState(EddVariableComponentStates.LayoutChangedEventPending))
                            {
                                // Pushed whenever a layout event is pending, not only when
                                // BrowseOnly changed, so a new editor also receives the current
                                // value.
                                Editor.BrowseOnly = BrowseOnly;
                            }
                        }
                        else
                        {
                            SetState(EddVariableComponentStates.EditorPresentationSettingsChanged, false);
                        }

                        // Update Label
                        if (GetState(EddVariableComponentStates.EntityLabelChanged))
                        {
                            SetState(EddVariableComponentStates.EntityLabelChanged, false);

                            // An empty or null label removes the label control, and a non-empty
                            // one creates it on demand and sets its text.
                            string label = Entity.Label;

                            bool labelEmpty = String.IsNullOrEmpty(label);

                            if (labelEmpty)
                            {
                                if (_Label != null)
                                {
                                    _Label.LinkClicked -= OnLinkClicked;
                                    _Label.Dispose();
                                    _Label = null;
                                }
                            }
                            else
                            {
                                // A newly created label has no tooltip or link state yet, so the
                                // help and help-link bits are set and filled in later in this same
                                // pass.
                                if (_Label == null)
                                {
                                    _Label = CreateLabel();
                                    _Label.Visible = GetItemVisibility();
                                    
                                    // The link handler is attached only here and removed wherever
                                    // the label is disposed, so it is never attached twice.
                                    _Label.LinkClicked += OnLinkClicked;

                                    SetState(
                                        EddVariableComponentStates.EntityHelpChanged |
                                        EddVariableComponentStates.EntityHelpLinkChanged |
                                        EddVariableComponentStates.LayoutChangedEventPending, true);
                                }

                                _Label.Text = label;
                            }
                        }
                        
                        // Update Editor value
                        // The styling may also require Editor type changes and thereby Editor value changes.
                        UpdateEditorValue();

                        // Update status icon
                        UpdateStatusIcon();

                        // Update Unit              
                        if (GetState(EddVariableComponentStates.EntityUnitChanged))
                        {
                            // Unit text follows the same rule as the label. Empty removes the
                            // control, and text creates it if needed and raises a layout event.
                            SetState(EddVariableComponentStates.EntityUnitChanged, false);

                            string unit = Entity.Unit;

                            bool unitIsEmpty = String.IsNullOrEmpty(unit);

                            if (unitIsEmpty)
                            {
                                if (_Unit != null)
                                {
                                    _Unit.Dispose();
                                    _Unit = null;
                                }
                            }
                            else
                            {
                                if (_Unit == null)
                                {
                                    _Unit = CreateUnit();
                                    _Unit.Visible = GetItemVisibility();

                                    SetState(EddVariableComponentStates.LayoutChangedEventPending, true);
                                }

                                _Unit.Text = unit;
                            }
                        }
                    }

                    //
                    // Update elements eligible for direct updates (Graphical updates postponed).
                    if (Label != null)
                    {
                        // Tooltip and link state need no layout, so they are applied in any pass.
                        // When there is no label these bits are dropped, and a new label sets them
                        // again.
                        if (GetState(EddVariableComponentStates.EntityHelpChanged))
                        {
                            SetState(EddVariableComponentStates.EntityHelpChanged, false);

                            Label.ToolTip = Entity.Help;
                        }

                        if (GetState(EddVariableComponentStates.EntityHelpLinkChanged))
                        {
                            SetState(EddVariableComponentStates.EntityHelpLinkChanged, false);

                            // The link is enabled only when the help context mode is not None and
                            // the entity has a non-empty help link. For example, a HelpLink of "x"
                            // with mode None leaves it disabled.
                            var linkEnabled = (this.DtmBridge.GuiConfiguration.DtmHelpSettings.HelpContextMode != HelpContextMode.None) && (!String.IsNullOrEmpty(Entity.HelpLink));
                            Label.LinkEnabled = linkEnabled;
                        }
                    }
                    else
                    {
                        // Dropped rather than kept pending, because a label created later sets
                        // both bits itself.
                        SetState(EddVariableComponentStates.EntityHelpChanged | EddVariableComponentStates.EntityHelpLinkChanged, false);
                    }

                    // Parallel states (and data source or user role changes, which reuse this bit)
                    // affect read-only state, which is applied now, and visibility, which is only
                    // compared here and applied in a layout pass.
                    if (GetState(EddVariableComponentStates.EntityParallelStatesChanged))
                    {
                        SetState(EddVariableComponentStates.EntityParallelStatesChanged, false);

                        UpdateEditorReadOnlyState();

                        Boolean currentElementValue = GetItemVisibility();

                        if (_ElementVisible != currentElementValue)
                        {
                            SetState(EddVariableComponentStates.ElementVisibleChanged, true);
                        }
                    }

                    //
                    // Update elements requiring graphical updates:
                    if ((layoutChangesAllowed) || (presentationInitialization))
                    {
                        // Visibility is applied to all controls together, and only in
                        // layout-capable passes, because showing or hiding them changes the
                        // layout.
                        if (GetState(EddVariableComponentStates.ElementVisibleChanged))
                        {
                            SetState(EddVariableComponentStates.ElementVisibleChanged, false);

                            Boolean newElementVisible = GetItemVisibility();

                            _ElementVisible = newElementVisible;

                            // A fresh array is used so that controls created or removed earlier in
                            // this pass are included as they are now. Null entries are skipped.
                            foreach (IGuiControl control in new IGuiControl[] { Label, StatusIcon, SourceIcon, Editor, Unit })
                            {
                                if (control != null)
                                {
                                    control.Visible = newElementVisible;
                                }
                            }
                        }

                        // Even during initialization the event needs a real layout pass. The same
                        // step ends initialization mode by clearing PresentationInitialization.
                        if ((layoutChangesAllowed) && (GetState(EddVariableComponentStates.LayoutChangedEventPending)))
                        {
                            SetState(EddVariableComponentStates.LayoutChangedEventPending
                                   | EddVariableComponentStates.PresentationInitialization, false);

                            RaiseLayoutChangedEvent();
                        }
                    }
                }
                finally
                {
                    // Runs even if a step throws, so the counter is always rebalanced and leftover
                    // bits can trigger a new layout request.
                    EndPresentationUpdate();
                }
			}
		}

        /// <summary>
        /// Handles the end or continuation of a wrong-value highlight at the start of each pass. A
        /// resume request wins over suspension: it clears both bits, reloads the entity from its
        /// observers, and marks value, status and status help for refresh. While still suspended,
        /// only the status bits are set, so the icon follows the entity while the editor keeps the
        /// user's text.
        /// </summary>
        private void SuspendResumeEditorUpdates()
        {
            if (GetState(EddVariableComponentStates.ResumeEditorUpdates))
            {
                SetState(EddVariableComponentStates.SuspendEditorUpdates | EddVariableComponentStates.ResumeEditorUpdates, false);

                // The write failure is cleared only if no edit is in progress. During an edit, the
                // user-value reset in UpdatePresentation deals with it.
                if (
                    (GetState(EddVariableComponentStates.UserValueWriteFailed))
                    &&
                    (!GetState(EddVariableComponentStates.UserChangingEditorValue))
                    &&
                    (!GetState(EddVariableComponentStates.UserChangedEditorValue))
                )
                {
                    SetState(EddVariableComponentStates.UserValueWriteFailed, false);
                }

                // Update value and status
                if (Entity.EntityState != EddEntityState.WrongValue)
                {
                    if (Entity.VariableValueObserver != null)
                    {
                        Entity.VariableValue = Entity.VariableValueObserver.Value;
                    }

                    if (Entity.EntityStatusObserver != null)
                    {
                        Entity.EntityStatus = Entity.EntityStatusObserver.Value;
                    }

                    if (Entity.StatusHelpObserver != null)
                    {
                        Entity.StatusHelp = Entity.StatusHelpObserver.Value;
                    }
                }
                
                // Set whether or not values were reloaded, so the editor and the icon always show
                // the entity's current value once the suspension ends.
                SetState(EddVariableComponentStates.EntityValueChanged | EddVariableComponentStates.EntityStatusChanged | EddVariableComponentStates.EntityStatusHelpChanged, true);
            }
            else if (GetState(EddVariableComponentStates.SuspendEditorUpdates))
            {
                SetState(EddVariableComponentStates.EntityStatusChanged | EddVariableComponentStates.EntityStatusHelpChanged, true);
            }
        }


		/// <summary>
		/// Enabled follows the entity's parallel states. Read-only applies when the parallel states
		/// say so, when the data source is not Online, or when the user role is Viewer. When
		/// read-only flips and edit-format validation is off, the display or edit format bit is set
		/// so the value is redrawn in the matching format. Settings must be set before read-only
		/// can flip.
		/// </summary>
		protected void UpdateEditorReadOnlyState()
		{
            if ((!_Disposing) && (Editor != null))
            {
                Editor.Enabled = Entity.StateMachine.ParallelStates.Enabled;

                var parametersReadonly = Entity.StateMachine.ParallelStates.Readonly
                    || this.DtmBridge.DtmInfo.DataSource.DataSourceState != DtmDataSourceState.Online;

                parametersReadonly = parametersReadonly || this.DtmBridge.DtmInfo.User.UserRole == DtmUserRole.Viewer;

                if (Editor.ReadOnly != parametersReadonly)
                {
                    Editor.ReadOnly = parametersReadonly;

                    if (!Settings.UseEditFormatValidation)
                    {
                        SetState(parametersReadonly ? EddVariableComponentStates.EntityDisplayFormatChanged : EddVariableComponentStates.EntityEditFormatChanged, true);                        
                    }
                }
            }
		}

        /// <summary>
        /// Makes sure the editor kind matches the style and the value type, and must run inside
        /// Begin/EndPresentationUpdate. A plugin style always replaces the editor. Otherwise the
        /// current editor is kept if it already has the right interface for the type, or replaced
        /// and subscribed, with the value or enum-items bit set so UpdateEditorValue fills it.
        /// Returns whether the editor changed.
        /// </summary>
        protected virtual Boolean UpdateEditorControl()
        {
            Boolean result = false;

            if (!_Disposing)
            {
                DbC.Assert(this, PresentationUpdateLocked, "The BeginPresentationUpdate method should be called before call the UpdateEditorControl method.");

                TopLevelObjectStyle style = null;

                // Style comes from the managed item's style helper or, for a standalone entity,
                // from the entity's style XML.
                if (StyleHelper != null)
                {
                    style = StyleHelper.GetPluginStyle();
                }
                else
                {
                    style = TopLevelObjectStyle.FromXml(Entity.Style);
                }

                // The plugin editor is rebuilt every time this runs. Its events are subscribed
                // only if the plugin control supports the editor interface, and with no usable
                // bridge the editor stays null while the method still returns true.
                if (style.IsPluginDefined)
                {
                    // Remove current Editor
                    SafeDisposeEditorControl();

                    if (CanAccessDtmBridge)
                    {
                        IEddVariableValueEditorPlugin editorPlugin = this.DtmBridge.GuiControlFactory.CreateEddVariableValueEditorPlugin();

                        DbC.Assert(this, editorPlugin != null, "Failed to create an IEddVariableValueEditorPlugin control.");

                        editorPlugin.Initialize(DtmBridge, style, Entity.EntityName);

                        _Editor = editorPlugin;

                        if (editorPlugin.PluginControlSupportsEditorInterface)
                        {
                            SubscribeEditorEvents();
                        }
                    }

                    result = true;
                }
                else
                {
                    // Types are grouped by editor kind, and these groups must match the cases in
                    // CreateEditor, or the created editor would not have the interface checked
                    // here.
                    switch (_EditorValueType)
                    {
                        case EddVariableTypeCode.EddRealFloat:
                        case EddVariableTypeCode.EddRealDouble:
                        case EddVariableTypeCode.EddSignedCharacter:
                        case EddVariableTypeCode.EddSignedShort:
                        case EddVariableTypeCode.EddSignedInteger:
                        case EddVariableTypeCode.EddSignedLong:
                        case EddVariableTypeCode.EddDate:
                        case EddVariableTypeCode.EddTimeValue:
                        case EddVariableTypeCode.EddDateAndTime:
                        case EddVariableTypeCode.EddDuration:
                        case EddVariableTypeCode.EddPacked:
                        case EddVariableTypeCode.EddASCIIString:
                        case EddVariableTypeCode.EddPassword:
                        case EddVariableTypeCode.EddUnsignedInteger:
                        case EddVariableTypeCode.EddUnsignedLong:
                        case EddVariableTypeCode.EddOctetString:
                            // A text editor is reused across text-like types. UsePasswordChar is
                            // set on every call, so a change from EddPassword to EddASCIIString
                            // turns masking off without a new editor.
                            if (!(_Editor is IEddVariableTextValueEditor))
                            {
                                SafeDisposeEditorControl();

                                _Editor = CreateEditor();

                                DbC.Assert(this, _Editor != null, "Failed to create an IEddVariableTextValueEditor control.");

                                SubscribeEditorEvents();

                                // The new editor is empty, so a value refresh is queued for
                                // UpdateEditorValue later in the same pass.
                                SetState(EddVariableComponentStates.EntityValueChanged, true);

                                result = true;
                            }

                            (_Editor as IEddVariableTextValueEditor).UsePasswordChar = (_EditorValueType == EddVariableTypeCode.EddPassword);

                            break;
                        case EddVariableTypeCode.EddBitEnumerated:
                            if (!(_Editor is IEddVariableBitEnumeratedValueEditor))
                            {
                                SafeDisposeEditorControl();

                                _Editor = CreateEditor();

                                DbC.Assert(this, _Editor != null, "Failed to create an IEddVariableTextValueEditor control.");

                                SubscribeEditorEvents();

                                // Enumerated editors need their item list before a value can be
                                // selected. The enum-items bit leads UpdateEditorValue to load the
                                // list and then set the value.
                                SetState(EddVariableComponentStates.EntityEnumItemsChanged, true);

                                result = true;
                            }

                            break;
                        case EddVariableTypeCode.EddEnumerated:
                        case EddVariableTypeCode.EddIndex:
                            if (!(_Editor is IEddVariableEnumeratedValueEditor))
                            {
                                SafeDisposeEditorControl();

                                _Editor = CreateEditor();

                                DbC.Assert(this, _Editor != null, "Failed to create an IEddVariableTextValueEditor control.");

                                SubscribeEditorEvents();

                                SetState(EddVariableComponentStates.EntityEnumItemsChanged, true);

                                result = true;
                            }

                            break;
                        // EddBitString has no case in CreateEditor, so it reaches the default
                        // there and gets the unknown-value presenter that this case checks for.
                        case EddVariableTypeCode.EddBitString:
                            if (!(_Editor is IEddVariableUnknownValuePresenter))
                            {
                                SafeDisposeEditorControl();

                                _Editor = CreateEditor();

                                DbC.Assert(this, _Editor != null, "Failed to create an IEddVariableUnknownValuePresenter control.");

                                SubscribeEditorEvents();

                                SetState(EddVariableComponentStates.EntityValueChanged, true);

                                result = true;
                            }

                            break;
                        default:
                            // EddUnknown is expected and not logged. Any other unhandled type is
                            // logged as critical. In both cases the editor is removed, so such
                            // variables show no editor.
                            if (_EditorValueType != EddVariableTypeCode.EddUnknown)
                            {
                                Log.Critical(this, String.Format("The EDD Variable type '{0}' is unknown.", _EditorValueType));
                            }

                            if (_Editor != null)
                            {
                                SafeDisposeEditorControl();

                                result = true;
                            }
                            break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Writes the entity's value into the editor according to the pending bits. It is skipped
        /// while a rejected value is highlighted, so the user's text stays visible, and it must run
        /// inside Begin/EndPresentationUpdate.
        /// </summary>
        protected virtual void UpdateEditorValue()
        {
            if ((!_Disposing) && (Editor != null) && (!GetState(EddVariableComponentStates.SuspendEditorUpdates)))
            {
                DbC.Assert(this, PresentationUpdateLocked, "The BeginPresentationUpdate method should be called before call the UpdateEditorValue method.");

                // Item lists are loaded before the value, and loading them sets
                // EntityValueChanged, so the selection is always redone against the new list.
                if (GetState(EddVariableComponentStates.EntityEnumItemsChanged))
                {
                    if (_Editor is IEddVariableBitEnumeratedValueEditor)
                    {
                        SetState(EddVariableComponentStates.EntityEnumItemsChanged, false);

                        ((IEddVariableBitEnumeratedValueEditor)_Editor).DataSource = Entity.EnumItems;

                        SetState(EddVariableComponentStates.EntityValueChanged, true);
                    }
                    else if (_Editor is IEddVariableEnumeratedValueEditor)
                    {
                        SetState(EddVariableComponentStates.EntityEnumItemsChanged, false);

                        ((IEddVariableEnumeratedValueEditor)_Editor).DataSource = Entity.EnumItems;

                        SetState(EddVariableComponentStates.EntityValueChanged, true);
                    }
                }

                // Update Editor value
                if (GetState(EddVariableComponentStates.EntityValueChanged))
                {
                    // A full value write already uses the current format, so the format bits are
                    // cleared along with the value bit.
                    SetState(EddVariableComponentStates.EntityValueChanged | EddVariableComponentStates.EntityDisplayFormatChanged | EddVariableComponentStates.EntityEditFormatChanged, false);

                    if (Editor is IEddVariableTextValueEditor)
                    {
                        // The format flag is true for read-only editors or when edit-format
                        // validation is on, and EddVariableFormat.Select picks the format from it.
                        var readOnly = (Editor.ReadOnly || Settings.UseEditFormatValidation);
                        var format = EddVariableFormat.Select(Entity, readOnly);

                        // Items with Management handling show a neutral value instead of the
                        // variable's value: an empty string for text, plugin and unknown editors,
                        // 0 for bit-enumerated and -1 for enumerated editors.
                        if ((Entity.Handling & EddHandlingFlags.HandlingMask) == EddHandlingFlags.Management)
                        {
                            // Currently this is used - 30.07.2012 - for the Method status in the DD Basic menu Method menu items
                            Editor.Value = String.Empty;
                        }
                        else
                        {
                            Editor.Value = Entity.VariableValue.Convert.ToString(format);
                        }
                        // Reapplied after each text value write, because the Packed alignment rule
                        // depends on the current value.
                        ApplyPresentationSettingsToEditor();
                    }
                    else if ((Editor is IEddVariableBitEnumeratedValueEditor) || (Editor is IEddVariableEnumeratedValueEditor))
                    {
                        if ((Entity.Handling & EddHandlingFlags.HandlingMask) == EddHandlingFlags.Management)
                        {
                            // Currently this is used - 30.07.2012 - for the Method status in the DD Basic menu Method menu items
                            if (Editor is IEddVariableBitEnumeratedValueEditor)
                            {
                                Editor.Value = 0;
                            }
                            else
                            {
                                Editor.Value = -1;
                            }
                        }
                        else
                        {
                            // The value is converted against the current item list, which was
                            // loaded above whenever it changed.
                            Editor.Value = Entity.VariableValue.Convert.ToCompatibleValue(Entity.EnumItems);
                        }

                    }
                    else if (Editor is IEddVariableValueEditorPlugin)
                    {
                        if ((Entity.Handling & EddHandlingFlags.HandlingMask) == EddHandlingFlags.Management)
                        {
                            // Currently this is used - 30.07.2012 - for the Method status in the DD Basic menu Method menu items
                            Editor.Value = String.Empty;
                        }
                        else
                        {
                            // The plugin receives the raw native value, not formatted text.
                            Editor.Value = Entity.VariableValue.NativeValue;
                        }
                    }
                    else if (Editor is IEddVariableUnknownValuePresenter)
                    {
                        if ((Entity.Handling & EddHandlingFlags.HandlingMask) == EddHandlingFlags.Management)
                        {
                            // Currently this is used - 30.07.2012 - for the Method status in the DD Basic menu Method menu items
                            Editor.Value = String.Empty;
                        }
                        else
                        {
                            Editor.Value = Entity.VariableValue.Convert.ToString();
                        }
                    }
                    else
                    {
                        // Only editor kinds created by CreateEditor or UpdateEditorControl are
                        // handled. Any other type is logged and left unchanged.
                        Log.Critical(this, String.Format("Failed to update editor's value. The Editor control is of unknown type: {0}.", Editor.GetType()));                        
                    }
                }
                else
                {                    
                    // A format-only change needs a redraw only for text editors. For other editors
                    // the bits are just cleared.
                    if (GetState(EddVariableComponentStates.EntityDisplayFormatChanged) || GetState(EddVariableComponentStates.EntityEditFormatChanged))
                    {
                        SetState(EddVariableComponentStates.EntityDisplayFormatChanged | EddVariableComponentStates.EntityEditFormatChanged, false);

                        if (Editor is IEddVariableTextValueEditor)
                        {
                            // The text is about to be rewritten here, so any value request that is
                            // still pending is met by this write.
                            SetState(EddVariableComponentStates.EntityValueChanged, false);

                            var readOnly = (Editor.ReadOnly || Settings.UseEditFormatValidation);
                            var format = EddVariableFormat.Select(Entity, readOnly);

                            if ((Entity.Handling & EddHandlingFlags.HandlingMask) == EddHandlingFlags.Management)
                            {
                                // Currently this is used - 30.07.2012 - for the Method status in the DD Basic menu Method menu items
                                Editor.Value = String.Empty;
                            }
                            else
                            {
                                Editor.Value = Entity.VariableValue.Convert.ToString(format);
                            }
                        }
                    }
                }

                // Consumed only when an editor exists and updates are not suspended. Otherwise the
                // bit stays set until such a pass.
                if (GetState(EddVariableComponentStates.EditorCanUpdateLayout))
                {
                    SetState(EddVariableComponentStates.EditorCanUpdateLayout, false);
                    Editor.CanUpdateLayout = true;
                }
            }
        }

        /// <summary>
        /// Chooses the status icon image and tooltip. The user-value results come first, in this
        /// order: valid, write failed, wrong, out of range, invalid format, invalid ASCII, too
        /// long. After them comes the entity status, read only when its bit is pending. Status help
        /// text is then merged into the description. The icon is written when there is something to
        /// show and updates are not suspended, or always for Invalid.
        /// </summary>
        protected virtual void UpdateStatusIcon()
        {
            if (CanAccessDtmBridge)
            {
                IResourceManager rm = this.DtmBridge.ResourceManager;

                // If no branch picks a status, these defaults leave the image and the description
                // null. Unless status help adds text, the icon is then left as it was.
                EddEntityStatus newStatus = EddEntityStatus.Insecure;
                String newDescription = null;

                Image newStatusImage = null;

                // Set to false when the current tooltip is reused, so that status help is not
                // appended to it again below.
                Boolean preferControlDescription = true;

                if (GetState(EddVariableComponentStates.UserValueValid))
                {
                    // A valid result clears every user-value bit, so the next call falls through
                    // to the entity status.
                    SetState(EddVariableComponentStates.UserValueOutOfRange | EddVariableComponentStates.UserValueTooLong | EddVariableComponentStates.UserValueWrong | EddVariableComponentStates.UserValueValid | EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.UserValueInvalidFormat | EddVariableComponentStates.UserValueInvalidAsciiString, false);

                    newStatus = EddEntityStatus.Modified;
                    newDescription = rm.GetString(GuiResources.DtmParameterState.Modified);
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Modified);
                }
                else if (GetState(EddVariableComponentStates.UserValueWriteFailed))
                {
                    newStatus = EddEntityStatus.Invalid;

                    // Description priority: the entity's error information, then the icon's
                    // current tooltip, then the generic write-failed text.
                    if (!String.IsNullOrEmpty(Entity.EntityErrorInformation))
                    {
                        newDescription = Entity.EntityErrorInformation;
                    }
                    else if (!String.IsNullOrEmpty(StatusIcon.ToolTip))
                    {
                        preferControlDescription = false;
                        newDescription = StatusIcon.ToolTip;
                    }
                    else
                    {
                        newDescription = rm.GetString(GuiResources.DtmParameterState.WriteFailed);
                    }

                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.WriteFailed);
                }
                else if (GetState(EddVariableComponentStates.UserValueWrong))
                {
                    newStatus = EddEntityStatus.Modified;
                    newDescription = rm.GetString(GuiResources.DtmParameterState.ModifiedWrong);
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.ModifiedWrong);
                }
                else if (GetState(EddVariableComponentStates.UserValueOutOfRange))
                {
                    // Ranges are appended on a new line, for example the out-of-range text
                    // followed by a line like "Ranges: [0..100], [200..300]".
                    var rangesDesc = rm.GetString(GuiResources.DtmParameterState.ModifiedOutOfRange);
                    var rangesInfo = GetRangesInfo();

                    if (!String.IsNullOrEmpty(rangesInfo))
                    {
                        rangesDesc = rangesDesc + Environment.NewLine + rangesInfo;
                    }

                    newStatus = EddEntityStatus.Modified;
                    newDescription = rangesDesc;
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.ModifiedOutOfRange);
                }
                else if (GetState(EddVariableComponentStates.UserValueInvalidFormat))
                {
                    var formatDesc = rm.GetString(GuiResources.DtmParameterState.ModifiedInvalidFormat);
                    
                    // The resource text may or may not contain a {0} placeholder. Only when it
                    // does is the last validated format inserted.
                    if (formatDesc.IndexOf("{0}") >= 0)
                    {
                        formatDesc = String.Format(formatDesc, _LastValidatedVariableValueFormat);
                    }

                    newStatus = EddEntityStatus.Modified;
                    newDescription = formatDesc;
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.ModifiedInvalidFormat);                    
                }
                else if (GetState(EddVariableComponentStates.UserValueInvalidAsciiString))
                {
                    newStatus = EddEntityStatus.Modified;
                    newDescription = rm.GetString(GuiResources.DtmParameterState.ModifiedInvalidAsciiString);
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.ModifiedInvalidFormat);
                }
                else if (GetState(EddVariableComponentStates.UserValueTooLong))
                {
                    var sTooLong = rm.GetString(GuiResources.DtmParameterState.ModifiedTooLong);

                    if (sTooLong.IndexOf("{0}") >= 0)
                    {
                        // The maximum length comes from the type range maximum, so a string type
                        // with Max 32 produces a message with 32 in place of {0}.
                        sTooLong = String.Format(sTooLong, GetVariableValueMaxLength());
                    }

                    newStatus = EddEntityStatus.Modified;
                    newDescription = sTooLong;
                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.ModifiedOutOfRange);
                }
                else if (GetState(EddVariableComponentStates.EntityStatusChanged))
                {
                    // The entity status is read only on request, and the bit is cleared here, so a
                    // later call without the bit leaves newStatus at its default.
                    SetState(EddVariableComponentStates.EntityStatusChanged, false);

                    var methodHandling = ((Entity.Handling & EddHandlingFlags.Method) == EddHandlingFlags.Method);

                    // For method-handled entities only an Invalid status is shown. Every other
                    // status is skipped, and the icon keeps its last content.
                    if ((!methodHandling) || (Entity.EntityStatus == EddEntityStatus.Invalid))
                    {
                        switch (Entity.EntityStatus)
                        {
                            case EddEntityStatus.Insecure:
                                {
                                    newStatus = EddEntityStatus.Insecure;
                                    newDescription = rm.GetString(GuiResources.DtmParameterState.Insecure);
                                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Insecure);
                                    break;
                                }
                            case EddEntityStatus.Invalid:
                                {
                                    newStatus = EddEntityStatus.Invalid;
                                    newDescription = rm.GetString(GuiResources.DtmParameterState.Invalid);
                                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Invalid);
                                    break;
                                }
                            case EddEntityStatus.IsOK:
                                {
                                    newStatus = EddEntityStatus.IsOK;
                                    newDescription = String.Empty;
                                    // In browse-only mode an OK status clears the image. The empty
                                    // description still counts as non-null, so the icon is updated
                                    // and its tooltip cleared.
                                    newStatusImage = BrowseOnly ? null : rm.GetImage(GuiResources.Images.Common.Empty);
                                    break;
                                }
                            case EddEntityStatus.Modified:
                                {
                                    newStatus = EddEntityStatus.Modified;
                                    newDescription = rm.GetString(GuiResources.DtmParameterState.Modified);
                                    newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Modified);
                                    break;
                                }
                            case EddEntityStatus.Static:
                                {
                                    // For a PluginMmi data source, Static and Dynamic both show
                                    // the Dynamic description but different images. Other sources
                                    // show no text and an empty or no image.
                                    if (this.DtmBridge.DtmInfo.DataSource.DataSourceType == DtmDataSourceType.PluginMmi)
                                    {
                                        newStatus = EddEntityStatus.Static;
                                        newDescription = rm.GetString(GuiResources.DtmParameterState.Dynamic);
                                        newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Dynamic1);
                                    }
                                    else
                                    {
                                        newStatus = EddEntityStatus.Static;
                                        newDescription = String.Empty;
                                        newStatusImage = BrowseOnly ? null : rm.GetImage(GuiResources.Images.Common.Empty);
                                    }
                                    break;
                                }
                            case EddEntityStatus.Dynamic:
                                {
                                    if (this.DtmBridge.DtmInfo.DataSource.DataSourceType == DtmDataSourceType.PluginMmi)
                                    {
                                        newStatus = EddEntityStatus.Dynamic;
                                        newDescription = rm.GetString(GuiResources.DtmParameterState.Dynamic);
                                        newStatusImage = rm.GetImage(GuiResources.Images.DtmParameterState.Dynamic2);
                                    }
                                    else
                                    {
                                        newStatus = EddEntityStatus.Dynamic;
                                        newDescription = String.Empty;
                                        newStatusImage = BrowseOnly ? null : rm.GetImage(GuiResources.Images.Common.Empty);
                                    }
                                    break;
                                }
                            default:
                                // Every defined status has a case above, so reaching this branch
                                // is reported through DbC.Fail.
                                DbC.Fail(this, String.Format("The '{0}' Entity Status is unknown.", Entity.EntityStatus));
                                break;
                        }
                    }
                }

                //
                // Update status description if requested.
                //

                if (GetState(EddVariableComponentStates.EntityStatusHelpChanged))
                {
                    // Status help is read fresh on every call, so the bit only needs clearing
                    // here. UpdateStatusIcon(Image, String) sets it again when help exists.
                    SetState(EddVariableComponentStates.EntityStatusHelpChanged, false);
                }

                // True for any Invalid result, either a user write failure or an entity status of
                // Invalid. It lets the icon be updated even while editor refreshes are suspended.
                bool isWriteFailed = (newStatus == EddEntityStatus.Invalid);

                String statusHelp = Entity.StatusHelp;

                // A user write failure with no entity status help still gets a default help text,
                // so the tooltip explains the failure.
                if (isWriteFailed
                    && (GetState(EddVariableComponentStates.UserValueWriteFailed))
                    && String.IsNullOrEmpty(statusHelp))
                {
                    statusHelp = rm.GetString(GuiResources.DtmParameterState.DefaultWriteFailed);
                }

                if (!String.IsNullOrEmpty(statusHelp))
                {
                    // Help becomes the whole description when there is none. Otherwise it is
                    // appended after a "parameter state" caption, unless the description was taken
                    // from the icon's existing tooltip.
                    if (String.IsNullOrEmpty(newDescription))
                    {
                        newDescription = statusHelp;
                    }
                    else if (preferControlDescription)
                    {
                        String parameterState = rm.GetString(GuiResources.DtmParameterState.ParameterState);

                        // For example, "Modified" becomes "Modified", a blank line, the
                        // parameter-state caption, a line break and then the help text.
                        newDescription += $"{Environment.NewLine}{Environment.NewLine}{parameterState} {Environment.NewLine}{statusHelp}";
                    }
                }                    

                bool statusUpdateEnabled = !GetState(EddVariableComponentStates.SuspendEditorUpdates);
                bool statusUpdateRequired = (newStatusImage != null) || (newDescription != null);

                // Once the icon/status are set it can't return to none.
                if (statusUpdateRequired)
                {
                    // While a highlight suspends updates, only Invalid results reach the icon, so
                    // the write-failure marker is not replaced.
                    if ((statusUpdateEnabled) || (isWriteFailed))
                    {
                        UpdateStatusIcon(newStatusImage, newDescription);
                    }
                }

                // Stores the entity's error information, not the tooltip text chosen above,
                // together with the computed status.
                var statusInfo = new EddEntityStatusInfo(newStatus, Entity.EntityErrorInformation);

                if (_EntityStatusInfo != statusInfo)
                {
                    _EntityStatusInfo = statusInfo;
                }
            }
        }

        /// <summary>
        /// Shows an Escape hint while an edit in WrongValue has an error outcome, an Enter hint
        /// while that edit is otherwise pending, and clears the hint in every other case.
        /// </summary>
        private void DisplayEditorHint()
        {
            if ((CanShowStaticHint) && (Editor != null))
            {
                if ((GetState(EddVariableComponentStates.UserChangingEditorValue))
                        && (Entity.EntityState == EddEntityState.WrongValue)
                    )
                {
                    // Every error bit except UserValueValid leads to the Escape message, which
                    // tells the user to cancel rather than confirm.
                    if (
                        GetAnyState(EddVariableComponentStates.UserValueOutOfRange | EddVariableComponentStates.UserValueTooLong | EddVariableComponentStates.UserValueWrong | EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.UserValueInvalidFormat | EddVariableComponentStates.UserValueInvalidAsciiString))
                    {
                        Editor.ShowStaticHint(this.DtmBridge.ResourceManager.GetString(GuiResources.DtmParameterInfo.PressEscapeMessage));
                    }
                    else
                    {
                        Editor.ShowStaticHint(this.DtmBridge.ResourceManager.GetString(GuiResources.DtmParameterInfo.PressEnterMessage));
                    }
                }
                else
                {
                    Editor.ShowStaticHint(null);
                }
            }
        }

		/// <summary>
		/// Auto-sized label named from the Label element name. A bridge is required, as DbC checks.
		/// </summary>
		protected virtual IGuiLabel CreateLabel()
		{
		    DbC.RequireMemberNotNull(this, this.DtmBridge);

            var label = this.DtmBridge.GuiControlFactory.CreateLabel();

			label.Name = GetPresentationElementQualifiedName(PresentationElementName.Label);
			label.AutoSize = true;

			return label;
		}

		/// <summary>
		/// Stretches images to the control's size, so icons of any pixel size fill the box.
		/// </summary>
		protected virtual IGuiPictureBox CreateStatusIcon()
		{
            DbC.RequireMemberNotNull(this, this.DtmBridge);

            var statusIcon = this.DtmBridge.GuiControlFactory.CreatePictureBox();

			statusIcon.Name = GetPresentationElementQualifiedName(PresentationElementName.StatusIcon);
            statusIcon.SizeMode = GuiPictureBoxSizeMode.StretchImage;

			return statusIcon;
		}

        /// <summary>
        /// This class creates no source icon. Overrides can supply one, and null entries are
        /// skipped wherever the controls are iterated.
        /// </summary>
        protected virtual IGuiPictureBox CreateSourceIcon()
        {
            return null;
        }

		/// <summary>
		/// Picks the editor kind from _EditorValueType: a text box for numeric, date, time, string
		/// and octet types, a check list for bit-enumerated values, a combo box for enumerated and
		/// index values, and the unknown-value presenter for all others. The text box and the combo
		/// box take their options from the configuration's parameter presentation settings.
		/// </summary>
		protected virtual IEddVariableValueEditor CreateEditor()
		{
		    DbC.RequireMemberNotNull(this, this.DtmBridge);

            IEddVariableValueEditor result;

		    switch (_EditorValueType)
			{
				case EddVariableTypeCode.EddRealFloat:
				case EddVariableTypeCode.EddRealDouble:
				case EddVariableTypeCode.EddSignedCharacter:
				case EddVariableTypeCode.EddSignedShort:
				case EddVariableTypeCode.EddSignedInteger:
				case EddVariableTypeCode.EddSignedLong:
				case EddVariableTypeCode.EddDate:
				case EddVariableTypeCode.EddTimeValue:
				case EddVariableTypeCode.EddDateAndTime:
				case EddVariableTypeCode.EddDuration:
				case EddVariableTypeCode.EddPacked:
				case EddVariableTypeCode.EddASCIIString:
				case EddVariableTypeCode.EddPassword:
                case EddVariableTypeCode.EddUnsignedInteger:
                case EddVariableTypeCode.EddUnsignedLong:
                case EddVariableTypeCode.EddOctetString:
					result = this.DtmBridge.GuiControlFactory.CreateEddTextBox();
                    ((IEddVariableTextValueEditor)result).AllowAcceptOutOfRangeValues = this.DtmBridge.GuiConfiguration.ParameterPresentationSettings.AllowAcceptOutOfRangeValues;
					break;
				case EddVariableTypeCode.EddBitEnumerated:
                    result = this.DtmBridge.GuiControlFactory.CreateEddCheckListBox();
					break;
                case EddVariableTypeCode.EddEnumerated:
                case EddVariableTypeCode.EddIndex:
                    result = this.DtmBridge.GuiControlFactory.CreateEddComboBox();
                    ((IEddVariableEnumeratedValueEditor)result).BestFitPopupForm = this.DtmBridge.GuiConfiguration.ParameterPresentationSettings.BestFitComboBoxPopup;
                    break;
                case EddVariableTypeCode.EddUnknown:
                default:
                    result = this.DtmBridge.GuiControlFactory.CreateEddUnknownValuePresenter();
                    break;
			}

            // A factory may return null, in which case no name is set and the caller's DbC.Assert
            // reports the failure.
            if (result != null)
            {
                result.Name = GetPresentationElementQualifiedName(PresentationElementName.Editor);			    
            }

            return result;
        }

		protected virtual IGuiLabel CreateUnit()
		{
		    DbC.RequireMemberNotNull(this, this.DtmBridge);

            var unit = this.DtmBridge.GuiControlFactory.CreateLabel();

			unit.Name = GetPresentationElementQualifiedName(PresentationElementName.Unit);
			unit.AutoSize = true;

			return unit;
		}

		#endregion

        #region Entity Events

		/// <summary>
		/// Label, unit, value, format, enum-item and status changes take the deferred path, because
		/// they may create controls or change sizes.
		/// </summary>
		private void OnEntityLabelChanged(Object sender, EventArgs e)
		{
			UpdatePresentationRequest(EddVariableComponentStates.EntityLabelChanged);
		}

        /// <summary>
        /// Help, help link, status help and parallel-state changes take the direct path, because
        /// they only change properties of existing controls.
        /// </summary>
        private void OnEntityHelpLinkChanged(Object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddVariableComponentStates.EntityHelpLinkChanged);
        }

        private void OnEntityHelpChanged(Object sender, EventArgs e)
	    {
            UpdatePresentationDirect(EddVariableComponentStates.EntityHelpChanged);
	    }

        private void OnEntityStatusHelpChanged(Object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddVariableComponentStates.EntityStatusHelpChanged);
        }
        
        private void OnEntityUnitChanged(Object sender, EventArgs e)
        {
            UpdatePresentationRequest(EddVariableComponentStates.EntityUnitChanged);
        }

        /// <summary>
        /// Queues editor replacement only when the new type differs from the one the current editor
        /// was built for.
        /// </summary>
        private void OnEntityValueTypeCodeChanged(Object sender, EventArgs e)
        {
            if (_EditorValueType != Entity.VariableValue.VariableTypeCode)
            {
                UpdatePresentationRequest(EddVariableComponentStates.EntityVariableTypeCodeChanged);
            }
        }

        /// <summary>
        /// Reuses the type-change bit without a type comparison, so a style change always re-runs
        /// editor selection, for example to switch to or from a plugin editor.
        /// </summary>
        private void OnEntityStyleChanged(Object sender, EventArgs e)
	    {
            // Cause update of TopLevelObjectStyle instance (if not called directly).
            UpdatePresentationRequest(EddVariableComponentStates.EntityVariableTypeCodeChanged);
	    }

		private void OnEntityValueChanged(Object sender, EventArgs e)
		{
			UpdatePresentationRequest(EddVariableComponentStates.EntityValueChanged);
		}

		private void OnEntityDisplayFormatChanged(Object sender, EventArgs e)
		{
            UpdatePresentationRequest(EddVariableComponentStates.EntityDisplayFormatChanged);
		}

		private void OnEntityEditFormatChanged(Object sender, EventArgs e)
		{
		    UpdatePresentationRequest(EddVariableComponentStates.EntityEditFormatChanged);
		}

		private void OnEntityEnumItemsChanged(Object sender, EventArgs e)
		{
			UpdatePresentationRequest(EddVariableComponentStates.EntityEnumItemsChanged);
		}

        private void OnEntityStatusChanged(Object sender, EventArgs e)
        {
            UpdatePresentationRequest(EddVariableComponentStates.EntityStatusChanged);            
        }

        private void OnEntityStateMachineParallelStatesChanged(Object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddVariableComponentStates.EntityParallelStatesChanged);
        }

        /// <summary>
        /// Handles state machine's EntityStateMachineTransitionCompleted of the managed entity.
        /// </summary>
        /// <param name="sender"><see cref="EddVariable"/> which has completed transition.</param>
        /// <param name="e">Event data.</param>
        private void OnEntityStateMachineTransitionCompleted(Object sender, EddEntityStateMachineTransitionCompletedEventArgs e)
        {
            // Reacts to state machine transitions only during a user edit, ending the edit,
            // re-checking the text or marking a rejected write. The result is shown in the status
            // icon and the hint.
            if (!_Disposing)
            {
                if (Log.IsEnabledFor.Trace(this))
                {
                    Log.Trace(this, String.Format("EddVariableComponent({0}) - OnEntityStateMachineTransitionCompleted - State: {1}; Signal: {2}.", Entity.EntityRef, e.EntityState, e.EntitySignal));
                }

                // If the transitions of interest are not occuring, ignore them.
                if (GetState(EddVariableComponentStates.UserChangingEditorValue))
                {
                    if (e.EntityState == EddEntityState.WrongValue)
                    {
                        // A rejected user change starts the highlight timer and suspends editor
                        // refreshes, then marks the write failure so the icon shows it.
                        if (e.EntitySignal == EddEntitySignal.userchange_value_rejected)
                        {                            
                            EnableEditorWrongValueHighlighting();
                            UpdatePresentationDirect(EddVariableComponentStates.UserValueWriteFailed);
                        }
                        else
                        {
                            // Update user's value
                            OnEditorValueChanged(Editor, EventArgs.Empty);
                        }                        
                    }
                    else if ((e.EntityState == EddEntityState.PreModified) && ((e.EntitySignal == EddEntitySignal.write_data_done) || (e.EntitySignal == EddEntitySignal.transaction_aborted_range) || (e.EntitySignal == EddEntitySignal.transaction_aborted_method)))
                    {
                        // A completed or aborted write ends the edit: UserChangedEditorValue makes
                        // UpdatePresentation clear the user-value bits and show the entity status
                        // again.
                        UpdatePresentationDirect(EddVariableComponentStates.UserChangedEditorValue);
                    }
                    else if ((e.EntityState == EddEntityState.Modified) && (e.EntitySignal != EddEntitySignal.OnEntered))
                    {
                        UpdatePresentationDirect(EddVariableComponentStates.UserChangedEditorValue);
                    }

                    // Runs after every transition handled during an edit, so the Enter or Escape
                    // hint follows the new state.
                    DisplayEditorHint();
                }
            }
        }

        #endregion

        #region Editor Events

        /// <summary>
        /// Turns editor input into entity changes. The first change of an edit marks editing and
        /// calls BeginEdit. While the entity is in WrongValue, the text is parsed, written to the
        /// entity and checked for format, ranges, length and ASCII content. The outcome is stored
        /// as a user-value bit. Changes raised during a presentation update are ignored, because
        /// those come from UpdateEditorValue writing the entity's own value.
        /// </summary>
        private void OnEditorValueChanged(object sender, EventArgs e)
		{
            if (!_Disposing && (Editor != null) && (!PresentationUpdateLocked))                
            {
                if (!GetState(EddVariableComponentStates.UserChangingEditorValue))
                {
                    UpdatePresentationDirect(EddVariableComponentStates.UserChangingEditorValue);

                    Entity.BeginEdit();
                }
                
                // Parsing and checks run only in WrongValue, the state that holds an uncommitted
                // user value.
                if (Entity.EntityState == EddEntityState.WrongValue)
                {
                    // Starts as valid, and each failing check replaces it, so the last failing
                    // check wins. An invalid format followed by an out-of-range ASCII string ends
                    // as UserValueOutOfRange, while a valid range leaves UserValueInvalidFormat in
                    // place.
                    EddVariableComponentStates result = EddVariableComponentStates.UserValueValid;

                    try
                    {
                        var format = EddVariableFormat.Select(Entity, Settings.UseEditFormatValidation);
                        
                        IEddVariableValue valueConverted = Entity.VariableValue.Convert.ToNativeValue(Editor.Value, format, Entity);

                        // The entity takes the converted value even if a later check fails. The
                        // checks affect only the result bit, not this assignment.
                        Entity.VariableValue = valueConverted;

                        bool valueInRange;

                        if (Settings.UseEditFormatValidation)
                        {
                            string lastValidatedEditFormat;
                            String entityEditFormat = Entity.EditFormat;

                            // Test format between display and edit formats/value
                            valueInRange = Entity.VariableValue.CheckFormat(entityEditFormat, Editor.Value, out lastValidatedEditFormat);
                            
                            // CheckFormat compares the editor text against the entity's edit
                            // format and also returns the format it used, which the status message
                            // shows.
                            result = (valueInRange) ? result : EddVariableComponentStates.UserValueInvalidFormat;
                            _LastValidatedVariableValueFormat = lastValidatedEditFormat;
                        }

                        // Check range for string/date (Since these are set through the utc time as seconds/minutes timestamps!)
                        if ((valueConverted.VariableTypeCode == EddVariableTypeCode.EddASCIIString) 
                            || (valueConverted.VariableTypeCode == EddVariableTypeCode.EddPassword))
                        {
                            bool valueRangePerfectFit;
                            // For strings, an out-of-range value with the perfect-fit flag set is
                            // reported as too long, and any other out-of-range value as out of
                            // range.
                            valueInRange = valueConverted.VariableType.TypeRange.IsValueInRange(valueConverted.Convert.ToString(), out valueRangePerfectFit);
                            
                            if (!valueInRange)
                            {
                                result = (valueRangePerfectFit) ? EddVariableComponentStates.UserValueTooLong : EddVariableComponentStates.UserValueOutOfRange;
                            }
                            else if (valueConverted.VariableType.NativeTypeCode == "ASCII")
                            {
                                // Only string types whose native type code is "ASCII" are also
                                // checked for non-ASCII characters, and only after the range check
                                // passed.
                                bool isAsciiString = GuiHelper.IsAsciiString(valueConverted.Convert.ToString());
                                if (!isAsciiString)
                                {
                                    result = EddVariableComponentStates.UserValueInvalidAsciiString;
                                }
                            }
                        }
                        else if (
                            (valueConverted.VariableTypeCode == EddVariableTypeCode.EddTimeValue)
                            &&
                            this.DtmBridge.GuiConfiguration.ParameterPresentationSettings.UseCurrentCenturyForDevice
                        )
                        {
                            // Time values are range-checked as a DateTime only when the
                            // current-century setting is on. Otherwise they use the general range
                            // check below.
                            valueInRange = valueConverted.VariableType.TypeRange.IsValueInRange(valueConverted.Convert.ToDateTime());

                            result = (valueInRange) ? result : EddVariableComponentStates.UserValueOutOfRange;
                        }
                        else
                        {
                            valueInRange = Entity.VariableValue.CheckRanges(Entity.Ranges);

                            result = (valueInRange) ? result : EddVariableComponentStates.UserValueOutOfRange;
                        }
                    }
                    catch (Exception ex)
                    {                        
                        // Any parse or conversion failure, including one thrown by the assignment
                        // to the entity, is logged and recorded as a wrong value.
                        Log.Notice(this, String.Format("Failed to parse Editor's value: {0}.", Editor.Value), ex);

                        result = EddVariableComponentStates.UserValueWrong;
                    }
                    finally
                    {
                        // Error bits from an earlier check are cleared, so exactly one error
                        // outcome is pending. A valid result leaves them, and UpdateStatusIcon
                        // clears them when it sees UserValueValid.
                        if (result != EddVariableComponentStates.UserValueValid)
                        {
                            SetState(EddVariableComponentStates.UserValueOutOfRange | EddVariableComponentStates.UserValueTooLong | EddVariableComponentStates.UserValueWrong | EddVariableComponentStates.UserValueWriteFailed | EddVariableComponentStates.UserValueInvalidFormat | EddVariableComponentStates.UserValueInvalidAsciiString, false);
                        }

                        DisableEditorWrongValueHighlighting(); // Writing should resume with the new value. highlight should be removed.

                        // Applied directly, so the status icon and hint follow each change while
                        // the user types.
                        UpdatePresentationDirect(result);
                    }
                }

                DisplayEditorHint();
			}
		}
        		
		/// <summary>
		/// Confirms an edit only in WrongValue. A wrong value or a failed write always blocks
		/// confirmation. For text editors, out-of-range, invalid format, invalid ASCII and too-long
		/// results also block, unless AllowAcceptOutOfRangeValues is on, which lets all four pass.
		/// Other editors need only the first rule. If the value is blocked, focus was lost and
		/// AcceptValueOnLostFocus is on, the edit is cancelled.
		/// </summary>
		private void OnEditorAcceptValueChanges(object sender, EventArgs e)
		{
            if ((!_Disposing) && (Editor != null) && (Entity.EntityState == EddEntityState.WrongValue))
            {
                bool stateUserValueWrong = GetState(EddVariableComponentStates.UserValueWrong);
                bool stateUserValueWriteFailed = GetState(EddVariableComponentStates.UserValueWriteFailed);

                bool userValueNotOutOfRange = !GetState(EddVariableComponentStates.UserValueOutOfRange);
                bool userValueFormatIsOk = !GetState(EddVariableComponentStates.UserValueInvalidFormat);
                bool userValueAsciiStringOk = !GetState(EddVariableComponentStates.UserValueInvalidAsciiString);
                bool userValueNotTooLong = !GetState(EddVariableComponentStates.UserValueTooLong);
                bool userValueNotRequiringRetry = !(stateUserValueWrong || stateUserValueWriteFailed);

                bool isTextEditor = Editor is IEddVariableTextValueEditor;

                // Check to see if editor allows out of range values
                bool allowOutOfRange = isTextEditor && (Editor as IEddVariableTextValueEditor).AllowAcceptOutOfRangeValues;

                bool userValueCheckOk = userValueNotRequiringRetry;
                // Example: a text editor with UserValueOutOfRange set and
                // AllowAcceptOutOfRangeValues false is blocked. The same state with the option
                // true passes on to EndEdit.
                userValueCheckOk = userValueCheckOk && (!isTextEditor || allowOutOfRange || (userValueNotOutOfRange && userValueFormatIsOk && userValueAsciiStringOk && userValueNotTooLong));
                
                if (userValueCheckOk)
                {
                    DisableEditorWrongValueHighlighting();

                    // Remove Hint
                    if (CanShowStaticHint)
                    {
                        Editor.ShowStaticHint(null);
                    }

                    // EndEdit comes after the highlight is removed and the hint cleared, so the
                    // commit's events do not meet a suspended presentation.
                    Entity.EndEdit();

                    UpdatePresentationRequest(EddVariableComponentStates.EntityValueChanged); // Update value only!!!
                    return;
                }                
                // Without this, leaving an invalid value while AcceptValueOnLostFocus is on would
                // keep the entity in WrongValue after the editor lost focus.
                if (AcceptValueOnLostFocus && !_Editor.EditorFocused)
                {
                    OnEditorCancelValueChanges(sender, e); 
                }
            }
		}

		/// <summary>
		/// Drops the user's value. In WrongValue the edit is cancelled, the entity's value is
		/// queued for redisplay and the state machine is asked to check its state. The highlight
		/// stays only when a write failed and the editor no longer has focus. Outside WrongValue,
		/// an edit in progress only triggers the state check.
		/// </summary>
		private void OnEditorCancelValueChanges(object sender, EventArgs e)
		{
            if ((!_Disposing) && (Editor != null))
            {
                // Remove Hint:
                if (CanShowStaticHint)
                {
                    Editor.ShowStaticHint(null);
                }

                // Restore original value in the Editor
                EddVariable entity = Entity;
                // The entity is read once into a local and checked for disposal, because
                // cancellation can arrive while the component or its entity is being torn down.
                if ((entity != null) && (!entity.IsDisposed))
                {
                    if (Entity.EntityState == EddEntityState.WrongValue)
                    {
                        if (
                            Editor.EditorFocused
                            ||
                            (!GetState(EddVariableComponentStates.UserValueWriteFailed))
                           )
                        {
                            DisableEditorWrongValueHighlighting();
                        }

                        // end edit state without testing validity of value
                        // this will provide the new value edits so that it is proper.
                        Entity.CancelEdit();

                        UpdatePresentationRequest(EddVariableComponentStates.EntityValueChanged);

                        // check_state is sent after the value refresh is queued, so transitions it
                        // causes find the component already out of wrong-value editing.
                        Entity.SendSignal(EddEntitySignal.check_state, new object[0]);
                        return;
                    }

                    if (GetState(EddVariableComponentStates.UserChangingEditorValue))
                    {
                        Entity.SendSignal(EddEntitySignal.check_state, new object[0]);
                    }
                }
            }
		}

		/// <summary>
		/// Losing focus clears the hint and asks the state machine to check its state, unless the
		/// entity is already disposed. Gaining focus does nothing here.
		/// </summary>
		private void OnEditorFocusedChanged(object sender, EventArgs e)
		{
            if ((!_Disposing) && (Editor != null) && (!Editor.EditorFocused))
            {
                // Remove Hint:
                if (CanShowStaticHint)
                {
                    Editor.ShowStaticHint(null);
                }

                EddVariable entity = Entity;
                if ((entity != null) && (!entity.IsDisposed))
                {
                    Entity.SendSignal(EddEntitySignal.check_state, new object[0]);
                }
            }
		}

		/// <summary>
		/// Requires an editor. Attaches the four handlers and copies the current
		/// AcceptValueOnLostFocus, so a replacement editor behaves like the one it replaces.
		/// </summary>
		private void SubscribeEditorEvents()
		{
		    DbC.RequireMemberNotNull(this, Editor);

            Editor.ValueChanged += OnEditorValueChanged;
            Editor.AcceptValueChanges += OnEditorAcceptValueChanges;
			Editor.CancelValueChanges += OnEditorCancelValueChanges;
			Editor.EditorFocusedChanged += OnEditorFocusedChanged;
            Editor.AcceptValueOnLostFocus = AcceptValueOnLostFocus;			
		}

		private void UnsubscribeEditorEvents()
		{
            // A disposed editor is skipped, and a live one loses all four handlers, matching
            // SubscribeEditorEvents.
            if ((Editor != null) && (!Editor.IsDisposed))
            {
                Editor.ValueChanged -= OnEditorValueChanged;
                Editor.AcceptValueChanges -= OnEditorAcceptValueChanges;
                Editor.CancelValueChanges -= OnEditorCancelValueChanges;
                Editor.EditorFocusedChanged -= OnEditorFocusedChanged;
            }
		}

		/// <summary>
		/// Entity handlers are detached only when a managed item exists. DTM handlers are detached
		/// only while the bridge exists and is not disposed.
		/// </summary>
		private void UnsubscribeEntityEvents()
		{
		    if ((ManagedItemInternal != null) && (Entity != null))
            {
                Entity.LabelChanged -= this.OnEntityLabelChanged;
                Entity.HelpChanged -= this.OnEntityHelpChanged;
                Entity.HelpLinkChanged -= this.OnEntityHelpLinkChanged;
                Entity.StatusHelpChanged -= this.OnEntityStatusHelpChanged;
                Entity.UnitChanged -= this.OnEntityUnitChanged;
                Entity.StyleChanged -= this.OnEntityStyleChanged;
                Entity.VariableValueTypeCodeChanged -= this.OnEntityValueTypeCodeChanged;
                Entity.VariableValueChanged -= this.OnEntityValueChanged;
                Entity.DisplayFormatChanged -= this.OnEntityDisplayFormatChanged;
                Entity.EditFormatChanged -= this.OnEntityEditFormatChanged;
                Entity.EnumItemsChanged -= this.OnEntityEnumItemsChanged;
                Entity.EntityStatusChanged -= this.OnEntityStatusChanged;
                Entity.StateMachine.ParallelStatesChanged -= OnEntityStateMachineParallelStatesChanged;
                Entity.EntityStateTransitionCompleted -= OnEntityStateMachineTransitionCompleted;
		    }

            if ((this.DtmBridge != null) && (!this.DtmBridge.IsDisposed))
            {
                this.DtmBridge.DtmInfo.DataSourceChanged -= OnDtmInfoDataSourceChanged;
                this.DtmBridge.DtmInfo.UserChanged -= OnDtmInfoUserChanged;
            }
		}

		/// <summary>
		/// Writes the image and tooltip together. When the entity has status help, the status-help
		/// bit is set again, and the next UpdateStatusIcon clears it.
		/// </summary>
		private void UpdateStatusIcon(Image icon, String tooltip)
		{
            if (StatusIcon != null)
            {
                StatusIcon.Image = icon;
                StatusIcon.ToolTip = tooltip;

                if (!string.IsNullOrEmpty(Entity.StatusHelp))
                {
                    SetState(EddVariableComponentStates.EntityStatusHelpChanged, true);
                }
            }
		}

        /// <summary>
        /// Lists all ranges for the out-of-range message, for example "Ranges: [0..10], [20..30]".
        /// It returns an empty string when there are no ranges or no usable bridge. A null boundary
        /// shows as a single space, as in "[ ..10]".
        /// </summary>
        private String GetRangesInfo()
        {
            String result = string.Empty;

            if (CanAccessDtmBridge)
            {
                System.Text.StringBuilder builder = new System.Text.StringBuilder();

                foreach (IEddRangeInterval range in Entity.Ranges)
                {
                    if (builder.Length > 0)
                    {
                        builder.Append(", ");
                    }

                    builder.AppendFormat("[{0}..{1}]", 
                        ConvertRangeBoundary(range.Min, " "), 
                        ConvertRangeBoundary(range.Max, " "));
                }

                if (builder.Length > 0)
                {
                    result = $"{this.DtmBridge.ResourceManager.GetString(GuiResources.DtmParameterInfo.Ranges)}: {builder.ToString()}";
                }
            }

            return result;
        }

	    private String ConvertRangeBoundary(Object boundary, String deflt)
        {
	        String result = deflt;

	        if (boundary != null)
	        {
	            // Converts the boundary to the variable's own value type, so it is formatted the
	            // same way as the value.
	            IEddVariableValue newValue = Entity.VariableValue.Convert.ToNativeValue(boundary, null);
	            // The entity callback is attached before formatting, so the boundary is formatted
	            // in the context of this entity.
	            result = newValue.Convert.SetEntityCalculationCallback(Entity).ToString();	            
	        }

            return result;
        }

        private Int32 GetVariableValueMaxLength()
        {
            // Uses the type range maximum as a length. Per Convert.ToInt32, a null Max gives 0 and
            // a value beyond Int32 throws OverflowException.
            return Convert.ToInt32(Entity.VariableValue.VariableType.TypeRange.Max);
        }

		/// <summary>
		/// Applies width limits and text alignment from the settings. Properties are written only
		/// when they differ, to avoid needless control updates. Nothing happens without settings or
		/// an editor.
		/// </summary>
		private void ApplyPresentationSettingsToEditor()
		{
			if ((Settings != null) && (Editor != null))
			{
				if (Editor.PreferredMaxWidth != _Settings.MaximumWidth)
				{
					Editor.PreferredMaxWidth = _Settings.MaximumWidth;
				}

                // Method GUIs use their own minimum width. For example, with MinimumWidth 80 and
                // MinimumWidthOnMethodGUI 120, a method-GUI editor gets 120.
                Int32 newMinWidth = _UsedByMethodGUI ? _Settings.MinimumWidthOnMethodGUI : _Settings.MinimumWidth;

				if (Editor.PreferredMinWidth != newMinWidth)
				{
					Editor.PreferredMinWidth = newMinWidth;
				}
                
                //
                // Only numeric editors have the text align option:
                //
                IEddVariableTextValueEditor textValueEditor = Editor as IEddVariableTextValueEditor;
                if (textValueEditor != null)
                {
                    // AlingNumericValues selects Far alignment, otherwise Near. Date and time
                    // types are never realigned, and other text types are not covered by this
                    // switch.
                    StringAlignment stringAligment = Settings.AlingNumericValues ? StringAlignment.Far : StringAlignment.Near;

                    switch (Entity.VariableValue.VariableTypeCode)
                    {
                        case EddVariableTypeCode.EddDate:
                        case EddVariableTypeCode.EddTimeValue:
                        case EddVariableTypeCode.EddDateAndTime:
                        case EddVariableTypeCode.EddDuration:
                            break;

                        case EddVariableTypeCode.EddRealFloat:
                        case EddVariableTypeCode.EddRealDouble:
                        case EddVariableTypeCode.EddSignedCharacter:
                        case EddVariableTypeCode.EddSignedShort:
                        case EddVariableTypeCode.EddSignedInteger:
                        case EddVariableTypeCode.EddSignedLong:
                        case EddVariableTypeCode.EddUnsignedInteger:
                        case EddVariableTypeCode.EddUnsignedLong:
                            if (textValueEditor.TextAlign != stringAligment)
                            {
                                textValueEditor.TextAlign = stringAligment;
                            }

                            break;
                        case EddVariableTypeCode.EddPacked:
                            // Packed values are realigned only when their native value is a
                            // non-integer number, or when scaling is enabled with a factor equal
                            // to 1.
                            if ((GuiHelper.IsNumeric(Entity.VariableValue.NativeValue) && !GuiHelper.IsInteger(Entity.VariableValue.NativeValue))
                                || (Entity.VariableValue.VariableType.ScalingFactorEnabled && GuiHelper.CompareNumerics(1, Entity.VariableValue.VariableType.ScalingFactor) == 0))
                            {
                                // Force right align for Packed BCD values (Since AutoScaling the flat is not ASCII and may foil the Numeric check).
                                if (textValueEditor.TextAlign != stringAligment)
                                {
                                    textValueEditor.TextAlign = stringAligment;
                                }
                            }

                            break;
                    }
                }
			}
		}

        /// <summary>
        /// Static hints are off when values are accepted on lost focus, when the bridge is
        /// unusable, or when the configuration disables them.
        /// </summary>
        private Boolean CanShowStaticHint
		{
			get
			{
				return !AcceptValueOnLostFocus
					&& CanAccessDtmBridge
					&& this.DtmBridge.GuiConfiguration.ParameterPresentationSettings.ShowStaticHintOnEdit;
			}
		}

        /// <summary>
        /// False during disposal and whenever the bridge is missing or disposed. Most bridge-using
        /// paths check it first.
        /// </summary>
        private Boolean CanAccessDtmBridge
        {
            get
            {
                return (!_Disposing) && (this.DtmBridge != null) && (!this.DtmBridge.IsDisposed);
            }
        }

        /// <summary>
        /// A standalone entity's visibility needs both the Visible and the Valid parallel states. A
        /// managed item follows its style helper's ItemVisible flag.
        /// </summary>
        private Boolean GetItemVisibility()
        {
            // Supporting manual refresh in serveral steps with the IsVisible flag of the item style.
            Boolean result =
                (_Entity != null)
                 ? (_Entity.StateMachine.ParallelStates.Visible && _Entity.StateMachine.ParallelStates.Valid)
                 : ManagedItemInternal.StyleHelper.ItemVisible
                 ;

            return result;
        }

        /// <summary>
        /// Data source state and user role feed the read-only rule in UpdateEditorReadOnlyState, so
        /// both events reuse the parallel-states bit.
        /// </summary>
        private void OnDtmInfoDataSourceChanged(Object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddVariableComponentStates.EntityParallelStatesChanged);
        }

        private void OnDtmInfoUserChanged(Object sender, EventArgs e)
        {
            UpdatePresentationDirect(EddVariableComponentStates.EntityParallelStatesChanged);
        }

        /// <summary>
        /// Opens help for the entity's help link through the DTM command factory. It does nothing
        /// once the bridge is unusable.
        /// </summary>
        private void OnLinkClicked(object sender, EventArgs e)
        {
            if (CanAccessDtmBridge)
            {
                var showHelpCommand = DtmBridge.DtmCommandFactory.CreateDtmShowHelpCommand(HelpOrigin.DeviceDDLink, Entity.HelpLink);
                showHelpCommand.Execute();
            }
        }

        /// <summary>
        /// After the timeout, removes the highlight, which queues the resume, and requests a layout
        /// pass. Exceptions are routed to ErrorHelper because nothing above this timer callback
        /// handles them.
        /// </summary>
        private void OnHighlightWrongValueTimerElapsed(Object sender, ElapsedEventArgs e)
        {
            try
            {
                // The null check skips the work when Dispose has already released the timer.
                if (_HighlightWrongValueTimer != null)
                {
                    DisableEditorWrongValueHighlighting();

                    RequestLayoutUpdate();
                }
            }
            catch (Exception ex)
            {
                ErrorHelper.UnrecoverableError(this, ex);
            }
        }

        /// <summary>
        /// Handlers are removed before disposal, so a disposing editor cannot call back into this
        /// component, and the field is cleared so later checks see no editor.
        /// </summary>
        private void SafeDisposeEditorControl()
        {
            if (_Editor != null)
            {
                UnsubscribeEditorEvents();

                _Editor.Dispose();
                _Editor = null;
            }
        }

        /// <summary>
        /// Starts the one-shot highlight. Any pending resume is withdrawn and refreshes are
        /// suspended, so the editor keeps the rejected text until the timer fires or a new edit or
        /// cancel removes the highlight.
        /// </summary>
        private void EnableEditorWrongValueHighlighting()
        {
            if (_HighlightWrongValueTimer != null)
            {
                SetState(EddVariableComponentStates.ResumeEditorUpdates, false);
                SetState(EddVariableComponentStates.SuspendEditorUpdates, true);

                Editor.ShowingWrongValue = true;
                _HighlightWrongValueTimer.Start();
            }
        }

        /// <summary>
        /// Stops the timer and removes the highlight. If refreshes were suspended, a direct update
        /// with ResumeEditorUpdates reloads the entity's values and status in this same call.
        /// Otherwise only the highlight is affected.
        /// </summary>
        private void DisableEditorWrongValueHighlighting()
        {
            if (_HighlightWrongValueTimer != null)
            {
                _HighlightWrongValueTimer.Stop();

                Editor.ShowingWrongValue = false;
            }

            if (GetState(EddVariableComponentStates.SuspendEditorUpdates))
            {
                UpdatePresentationDirect(EddVariableComponentStates.ResumeEditorUpdates);
            }
        }

		#endregion
	}
}
