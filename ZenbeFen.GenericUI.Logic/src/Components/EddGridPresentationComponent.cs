using System;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.Logic.EddEntities;

namespace ZenbeFen.GenericUI.Logic.Components
{
    /// <summary>
    /// Specialized <see cref="EddEntityPresentationComponentBase"/> class
    /// for <see cref="IEddGrid"/> instances. This class uses an internal
    /// managed item of type <see cref="EddManagedGridItem"/>. 
    /// 
    /// <see cref="EddGridPresentationComponent"/> is an <see cref="IEddPresentationComponent"/>
    /// and responsible for presenting an <see cref="IEddGrid"/> instance on the data
    /// mediator's user interface.
    /// </summary>    
    /// <remarks>
    /// This class implements <see cref="IEddGridPresentationComponent"/> that is
    /// thus guaranteed to be supported.
    /// 
    /// This class exhibits a property <see cref="Grid"/> that gives direct access on its
    /// <see cref="IEddGridControl"/>. This is subject to differ from
    /// the <see cref="EddEntityPresentationComponentBase.PresentationElement"/>, especially in
    /// the event of overriding the <see cref="IEddPresentationElement"/>
    /// through inheriting from this class. The <see cref="EddGridPresentationComponent"/>
    /// could then be viewed as a wrapper for the presentation element,
    /// performing the required presentation synchronization duties.
    /// </remarks>
    public class EddGridPresentationComponent : EddEntityPresentationComponentBase,
                                                IEddGridPresentationComponent,
                                                IEddSizablePresentationComponent
    {
        #region Constructor

        /// <summary>
        /// Starts with no control; the grid is created only in InitializeComponent, so every
        /// handler treats a null _Grid as "not yet created or already disposed".
        /// </summary>
        public EddGridPresentationComponent(EddManagedGridItem managedItem)
            : base(managedItem)
        {
            _Grid = null;

            // Assumed visible so that OnPerformLayout pushes Visible to the control only when the
            // style helper first reports hidden.
            _ElementVisible = true;
            _VectorsUpdatePending = false;
            _SizeUpdatePending = false;
        }

        #endregion

        #region Disposal

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.Dispose(bool)" />
        /// method. 
        /// </summary>
        /// <param name="disposing">True, if managed code dispose calls are allowed.</param>
        /// <remarks>
        /// Disposal of a <see cref="EddEntityPresentationComponentBase"/> implies its <see cref="IGuiPresentationElement" />
        /// to be disposed, too.
        /// </remarks>
        protected override void Dispose(bool disposing)
        {
            if (disposing == true)
            {
                // Dropping size subscribers before the grid is disposed keeps any later layout
                // pass from raising SizeChanged to listeners of a dead component.
                _SizeChanged = null;

                // Detach from the entity before disposing the grid so no entity event can reach a
                // handler while the control is going away.
                UnsubscribeEntityEvents();

                if (_Grid != null)
                {
                    _Grid.Dispose();
                    _Grid = null;
                }
            }
            // The base class disposes the presentation element, so the grid must already be
            // released and nulled by this point.
            base.Dispose(disposing); // must be done after the disposal of the display object
        }
        #endregion

        #region Initialization

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.InitializeComponent()" />
        /// method: 
        /// 
        /// Creates an <see cref="IEddGridControl"/> instance, assigns this instance to the
        /// <see cref="EddGridPresentationComponent.Grid"/> property of this instance. 
        /// 
        /// </summary>
        /// <remarks>Event bindings will also take place here.</remarks>
        protected override void InitializeComponent()
        {
            _Grid = CreateGridControl();
            _Grid.PresentationComponent = this;

            Entity.LabelChanged += new EventHandler(OnEntityLabelChanged);
            Entity.HelpChanged += new EventHandler(OnEntityHelpChanged);
            Entity.OrientationChanged += new EventHandler(OnEntityOrientationChanged);
            Entity.VectorsChanged += new EventHandler(OnEntityVectorsChanged);
            Entity.SizeChanged += new EventHandler(OnEntitySizeChanged);

            Entity.StateMachine.ParallelStatesChanged += new EventHandler(OnGridEntityStateMachineParallelStatesChanged);

            OnEntityLabelChanged(Entity, EventArgs.Empty);
            OnEntityOrientationChanged(Entity, EventArgs.Empty);
            OnEntityVectorsChanged(Entity, EventArgs.Empty);
            OnGridEntityStateMachineParallelStatesChanged(Entity, EventArgs.Empty);
        }

        private void UnsubscribeEntityEvents()
        {
            // Entity is read through ManagedItemInternal, which casts ManagedItem; both are
            // checked so disposal after the managed item is gone does not throw.
            if ((this.ManagedItemInternal != null) && (this.Entity != null))
            {
                this.Entity.LabelChanged -= new EventHandler(OnEntityLabelChanged);
                this.Entity.HelpChanged -= new EventHandler(OnEntityHelpChanged);
                this.Entity.OrientationChanged -= new EventHandler(OnEntityOrientationChanged);
                this.Entity.VectorsChanged -= new EventHandler(OnEntityVectorsChanged);
                this.Entity.SizeChanged -= new EventHandler(OnEntitySizeChanged);

                // Removal works with a fresh delegate because delegates to the same method on the
                // same instance compare equal.
                this.Entity.StateMachine.ParallelStatesChanged -= new EventHandler(OnGridEntityStateMachineParallelStatesChanged);
            }
        }

        #endregion

        #region Layout

        /// <summary>
        /// Overridden <see cref="EddEntityPresentationComponentBase.OnPerformLayout()"/> method. Synchronizes
        /// the <see cref="IEddGridControl"/> with the contents of the underlying ManagedItem's <see cref="IEddGrid"/>.
        /// </summary>        
        protected override void OnPerformLayout()
        {
            // All updates are applied here in one pass; the change handlers only decide whether a
            // layout update is needed.
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                if (this.Grid.Text != this.Entity.Label)
                {
                    this.Grid.Text = this.Entity.Label;
                }

                if (this.Grid.Help != this.Entity.Help)
                {
                    this.Grid.Help = this.Entity.Help;
                }

                if (this.Grid.Orientation != this.Entity.Orientation)
                {
                    this.Grid.Orientation = this.Entity.Orientation;
                    // A new orientation swaps the grid's layout, so listeners are told its size
                    // may have changed.
                    _SizeUpdatePending = true;
                }

                if (_VectorsUpdatePending == true)
                {
                    // Cleared before the assignment so a VectorsChanged raised while copying
                    // queues one more pass instead of being lost.
                    _VectorsUpdatePending = false;
                    this.Grid.Vectors = this.Entity.Vectors;
                    _SizeUpdatePending = true;
                }

                // SizeChanged is raised at most once per layout pass, however many of orientation,
                // vectors and entity size changed.
                if (_SizeUpdatePending == true)
                {
                    _SizeUpdatePending = false;
                    if (_SizeChanged != null)
                    {
                        _SizeChanged(this, EventArgs.Empty);
                    }
                }

                // Visibility comes from the style helper, not the entity, and is pushed only when
                // it differs from the cached value.
                bool iv = ManagedItemInternal.GetStyleHelper().ItemVisible;
                if (_ElementVisible != iv)
                {
                    _ElementVisible = iv;
                    Grid.Visible = iv;
                }
            }
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// Provides direct access on the <see cref="IEddGridControl"/>
        /// that this instance is responsible for controlling.
        /// </summary>
        public IEddGridControl Grid
        {
            get
            {
                return _Grid;
            }
        }

        #endregion

        #region IEddSizablePresentationComponent Members

        /// <summary>
        /// Implementation of <see cref="IEddSizablePresentationComponent.Size"/>. It reflects the
        /// <see cref="IEddSize"/> data that resides in the underlying managed <see cref="IEddGrid"/>.
        /// </summary>
        /// <exception cref="InvalidCastException">when the underlying <see cref="IEddEntity"/> is not
        /// see cref="IEddGrid"/>.</exception>
        /// <exception cref="InvalidOperationException">when <see cref="EddPresentationComponent{TManagedItem}.ManagedItem"/>
        /// does not return a valid <see cref="EddEntityParentManagedItem"/> instance.</exception>
        public ZenbeFen.GenericUI.EddDataTypes.IEddSize Size
        {
            get
            {
                if (this.ManagedItemInternal != null && this.Entity != null)
                {
                    // A new EddSize is returned on every read, so callers never hold the entity's
                    // own size object.
                    return new Data.EddDataTypes.EddSize(this.Entity.Size.Width, this.Entity.Size.Height);
                }
                // Once the managed item or entity is gone, callers get the default size instead of
                // an exception.
                return ZenbeFen.GenericUI.Data.EddDataTypes.EddSize.Default;
            }
        }

        /// <summary>
        /// See <see cref="IEddSizablePresentationComponent.SizeChanged"/>.
        /// </summary>
        public event EventHandler SizeChanged
        {
            add
            {
                _SizeChanged += value;
            }
            remove
            {
                _SizeChanged -= value;
            }
        }
        #endregion

        #region Non-Public Properties

        /// <summary>
        /// Obtains the managed <see cref="IEddGrid"/> item.
        /// </summary>
        protected EddGrid Entity
        {
            get
            {
                return ManagedItemInternal.Entity;
            }
        }

        protected EddManagedGridItem ManagedItemInternal
        {
            get
            {
                return (EddManagedGridItem)ManagedItem;
            }
        }

        #endregion

        #region Item/Element Construction

        /// <summary>
        /// Creates a <see cref="IEddGridControl"/> instance through a call
        /// to <see cref="EddPresentationComponent{TManagedItem}.DtmBridge"/>'s <see cref="DataMediatorBridge.GuiControlFactory"/> property.
        /// </summary>
        /// <exception cref="Infrastructure.DesignByContract.DbCNotNullException">if
        /// <see cref="EddBusinessLogicComponent.DtmBridge"/> is null.</exception>
        /// <exception cref="InvalidOperationException">throws an exception if <see cref="EddEntityPresentationComponentBase.ManagedItem"/>
        /// does not return a valid <see cref="EddEntityParentManagedItem"/>.</exception>
        protected virtual IEddGridControl CreateGridControl()
        {
            // Throws when DtmBridge is null, before the factory is touched.
            DbC.RequireMemberNotNull(this, DtmBridge);
            IEddGridControl newGrid = DtmBridge.GuiControlFactory.CreateEddGridControl();
            newGrid.Name = GetPresentationElementQualifiedName(PresentationElementName.Grid);

            return newGrid;
        }

        #endregion

        #region Event Handling

        #region Entity-Specific Events

        #region GridEntityStateMachineParallelStatesChanged

        /// <summary>
        /// Called by this instance's <see cref="EddGrid.StateMachine" />'s <see cref="EddEntityStateMachine.ParallelStatesChanged" />
        /// event, effectively synchronizing the <see cref="IEddGridControl"/>'s
        /// <see cref="IEddGridControl.ReadOnly">read-only</see> and <see cref="IEddGridControl.Enabled">enabled</see> state.
        /// </summary>
        /// <exception cref="InvalidCastException">when the underlying <see cref="EddManagedEntityItem.Entity">entity</see>
        /// could not be cast to <see cref="IEddGrid"/> as in guaranteed by the <see cref="EddEntityPresentationComponentBase"/>
        /// base class.</exception>
        /// <param name="sender">Refers to <see cref="EddEntityStateMachine.ReadOnly">Entity.State.ReadOnly</see> of the associated managed <see cref="IEddGrid">Grid item</see></param>
        /// <param name="e">EventArgs</param>
        protected virtual void OnGridEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
        {
            // Read-only is the union of three conditions: the entity's own read-only state, a data
            // source that is not Closed, or a user in the View role. Any one of them locks the
            // grid.
            if (this.Grid != null) // disposal pending, if _Grid == null
            {
                // datasource state, datamediator user role must also come into the picture...
                bool isReadonly = (this.Entity.StateMachine.ParallelStates.Readonly || (this.DtmBridge.DtmInfo.DataSource.DataSourceState != DtmDataTypes.DtmDataSourceState.Closed));                      
                         isReadonly = isReadonly || (this.DtmBridge.DtmInfo.User.UserRole == DtmDataTypes.DtmUserRole.View);

                if (this.Grid.ReadOnly != isReadonly)
                {
                    this.Grid.ReadOnly = isReadonly;
                }

                // Enabled comes only from the entity state. It is independent of the read-only
                // rules above.
                this.Grid.Enabled = this.Entity.StateMachine.ParallelStates.Enabled;

                // Style visibility can follow the state machine, so a mismatch defers the Visible
                // change to OnPerformLayout.
                if (_ElementVisible != this.ManagedItemInternal.GetStyleHelper().ItemVisible)
                {
                    RequestLayoutUpdate();
                }
            }
        }

        private void OnEntityLabelChanged(object sender, EventArgs e)
        {
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                if (this.Grid.Text != this.Entity.Label)
                {
                    RequestLayoutUpdate();
                }
            }
        }

        private void OnEntityHelpChanged(object sender, EventArgs e)
        {
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                if (this.Grid.Help != this.Entity.Help)
                {
                    RequestLayoutUpdate();
                }
            }
        }

        private void OnEntityOrientationChanged(object sender, EventArgs e)
        {
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                if (this.Grid.Orientation != this.Entity.Orientation)
                {
                    RequestLayoutUpdate();
                }
            }
        }

        private void OnEntityVectorsChanged(object sender, EventArgs e)
        {
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                // Vectors carry no cheap equality check, so any change marks a full copy for the
                // next layout.
                _VectorsUpdatePending = true;
                RequestLayoutUpdate();
            }
        }

        private void OnEntitySizeChanged(object sender, EventArgs e)
        {
            if (_Grid != null) // disposal pending, if _Grid == null
            {
                _SizeUpdatePending = true;
                RequestLayoutUpdate();
            }
        }


        #endregion


        #endregion

        #endregion

        #region Fields

        /// <summary>
        /// Suffix for the qualified control name built in CreateGridControl.
        /// </summary>
        struct PresentationElementName
        { public static readonly string Grid = "Grid"; }

        private IEddGridControl _Grid;

        private bool _ElementVisible;
        private bool _VectorsUpdatePending;
        private bool _SizeUpdatePending;
        private EventHandler _SizeChanged;
        #endregion
    }
}
