/*
 * Presents an edit-display entity as a single button. The button's text follows the entity label,
 * and its enabled state follows the entity's parallel states, the data source availability and the
 * user role. InitializeComponent creates the button through the DTM bridge's control factory,
 * subscribes to entity and DTM info events, and runs both entity handlers once so the button
 * starts in sync. Label and visibility changes only request a layout update, and OnPerformLayout
 * writes them onto the button. A click shows the entity, and Dispose unsubscribes before disposing
 * the button.
 */
using System;
using CoDIA.Infrastructure.DesignByContract;

using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Logic.EddEntities;
using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.DtmDataTypes;

namespace ZenbeFen.GenericUI.Logic.Components
{
    public class EddEditDisplayPresentationComponent : EddEntityPresentationComponentBase,
        IEddEditDisplayPresentationComponent,
        IEddEntityPresentationComponent
    {
        public EddEditDisplayPresentationComponent(EddManagedEditDisplayItem managedItem)
            : base(managedItem)
        {
            _Button = null;
            
            // Starting at true means OnPerformLayout writes Button.Visible only when the style
            // helper reports false, so a hidden item is hidden on its first layout.
            _ElementVisible = true;
        }

        /// <summary>
        /// Holds the element name suffix passed to GetPresentationElementQualifiedName when the
        /// button is named.
        /// </summary>
        private struct PresentationElementName 
        {
            public static readonly string Button = "Button";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // Handlers are detached first so later entity or DTM events cannot reach a
                // component whose button is gone.
                UnsubscribeEntityEvents();
                if (_Button != null)
                {
                    _Button.Dispose();
                    _Button = null;
                }                
            }

            base.Dispose(disposing);
        }

        protected override void InitializeComponent()
        {
            _Button = CreateEddEditDisplayButton();
            _Button.Click += this.OnButtonClick;
            _Button.AutoSize = true;
            _Button.PresentationComponent = this;

            Entity.LabelChanged += this.OnEntityLabelChanged;
            Entity.StateMachine.ParallelStatesChanged += this.OnEntityStateMachineParallelStatesChanged;

            this.DtmBridge.DtmInfo.DataSourceChanged += this.OnDtmInfoDataSourceChanged;
            this.DtmBridge.DtmInfo.UserChanged += this.OnDtmInfoUserChanged;

            this.OnEntityLabelChanged(this.Entity, EventArgs.Empty);
            this.OnEntityStateMachineParallelStatesChanged(this.Entity, EventArgs.Empty);
        }

        protected override void OnPerformLayout()
        {
            if (this.Button != null)
            {
                if (this.Button.Text != this.Entity.Label)
                {
                    this.Button.Text = this.Entity.Label;
                }

                bool visible = ManagedItemInternal.GetStyleHelper().ItemVisible;
                // _ElementVisible caches the last value written. For example, if the helper
                // returns false while the cache is true, both the cache and the button become
                // false, and later passes write nothing.
                if (_ElementVisible != visible)
                {
                  _ElementVisible = visible;
                  this.Button.Visible = visible;
                }
            }
        }

        public IEddEditDisplayButton Button
        {
            get
            {
                return _Button;
            }
        }

        protected EddManagedEditDisplayItem ManagedItemInternal
        {
            get
            {
                return (EddManagedEditDisplayItem)this.ManagedItem;
            }
        }

        protected EddEditDisplay Entity
        {
            get
            {
                return ManagedItemInternal.Entity;
            }
        }

        protected virtual IEddEditDisplayButton CreateEddEditDisplayButton()
        {
            // Precondition: the DTM bridge must already be set, because the button comes from its
            // GuiControlFactory.
            DbC.RequireMemberNotNull(this, this.DtmBridge);
            IEddEditDisplayButton eddEditDisplayButton = this.DtmBridge.GuiControlFactory.CreateEddEditDisplayButton();
            eddEditDisplayButton.Name = GetPresentationElementQualifiedName(PresentationElementName.Button);

            return eddEditDisplayButton;
        }

        protected virtual void OnEntityLabelChanged(object sender, EventArgs e)
        {
            if (this.Button != null)
            {
                // Only a differing label triggers a layout request, and the text itself is copied
                // in OnPerformLayout.
                if (this.Button.Text != this.Entity.Label)
                {
                    this.RequestLayoutUpdate();
                }
            }
        }

        protected virtual void OnEntityStateMachineParallelStatesChanged(object sender, EventArgs e)
        {
            if (this.Button != null)
            {
                // For example, with Enabled true, Readonly false and the data source Available, a
                // LocalEngineerRole user still makes readOnly true, which disables the button.
                bool readOnly = this.Entity.StateMachine.ParallelStates.Readonly ||
                    this.DtmBridge.DtmInfo.DataSource.DataSourceState != DtmDataSourceState.Available;

                readOnly = readOnly || (this.DtmBridge.DtmInfo.User.UserRole == DtmUserRole.LocalEngineerRole);

                this.Button.Enabled = this.Entity.StateMachine.ParallelStates.Enabled && !readOnly;

                // A state change can alter the style helper's ItemVisible, so a mismatch with the
                // cache schedules a layout that applies it.
                if (this._ElementVisible != this.ManagedItemInternal.GetStyleHelper().ItemVisible)
                {
                  this.RequestLayoutUpdate();
                }

            }
        }

        private void UnsubscribeEntityEvents()
        {
            // The entity handlers are detached only when the managed item and entity exist, since
            // ManagedItemInternal's cast yields null for a null item.
            if (this.ManagedItemInternal != null && this.Entity != null)
            {
                this.Entity.LabelChanged -= this.OnEntityLabelChanged;
                this.Entity.StateMachine.ParallelStatesChanged -= this.OnEntityStateMachineParallelStatesChanged;
            }

            // Skips the bridge when it is missing or disposed.
            if (this.CanAccessDtmBridge)
            {
                this.DtmBridge.DtmInfo.DataSourceChanged -= this.OnDtmInfoDataSourceChanged;
                this.DtmBridge.DtmInfo.UserChanged -= this.OnDtmInfoUserChanged;
            }
        }

        private void OnButtonClick(object sender, EventArgs e)
        {
            // Ignores clicks that arrive after disposal or without a managed item.
            if (!this.IsDisposed && this.ManagedItemInternal != null)
            {
                this.Entity.Show();
            }
        }

        private void OnDtmInfoDataSourceChanged(object sender, EventArgs e)
        {
            // The enabled state depends on the data source state, so a data source change reruns
            // the full calculation.
            this.OnEntityStateMachineParallelStatesChanged(this.Entity, EventArgs.Empty);
        }

        private void OnDtmInfoUserChanged(object sender, EventArgs e)
        {
            // The user role can disable the button, so a user change reruns the same calculation.
            this.OnEntityStateMachineParallelStatesChanged(this.Entity, EventArgs.Empty);
        }

        private bool CanAccessDtmBridge
        {
            get
            {
                return !this.IsDisposed && this.DtmBridge != null && !this.DtmBridge.IsDisposed;
            }
        }

        private IEddEditDisplayButton _Button;
        private bool _ElementVisible;
    }
}
