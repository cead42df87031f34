namespace ZenbeFen.GenericUI.Presentation.DxControls
{
    using System;
    using System.Windows.Forms;

    using ZenbeFen.GenericUI;
    using ZenbeFen.GenericUI.Logic.EddEntities;
    using ZenbeFen.GenericUI.Logic;
    using ZenbeFen.GenericUI.Logic.Components;
    using ZenbeFen.GenericUI.Presentation.DxControls.Controls;
    using ZenbeFen.GenericUI.Presentation.Components;
    using System.Drawing;

    /// <summary>
    /// Display a Variable as a popup editor.
    /// </summary>
    public class EddPopupVariableEditor : GuiPopupContainerControl
    {
        /// <summary>
        /// The Variable that is displayed and is being edited.
        /// </summary>
        private EddVariable _Variable;

        /// <summary>
        /// Used to display the Variable.
        /// </summary>
        private EddVariablePresentationComponent _VariableComponent;

        /// <summary>
        /// Used to contain the VariableComponent's presentation components.
        /// </summary>
        private EddSingleColumnLayoutPanel _VariableContainer;

        /// <summary>
        /// Create a new instance of an <see cref="EddPopupVariableEditor"/>.
        /// </summary>
        public EddPopupVariableEditor()
            : base()
        {
            _Variable = null;
            _VariableComponent = null;

            InitializeComponent();

            // These settings are applied after InitializeComponent because the container does not
            // exist before it runs.
            _VariableContainer.LayoutController.IsEmbedded = false;
            _VariableContainer.LayoutController.UseConsumerSynchronizingObject = false;
        }

        /// <summary>
        /// Setup a new Variable to display and edit. Null can be used to clear.
        /// </summary>
        /// <param name="variable"></param>
        public void SetVariable(EddVariable variable)
        {
            // Assigning the same Variable again is a no-op, so the current component and its edit
            // state are kept rather than rebuilt.
            if (_Variable != variable)
            {
                // Layout stays suspended for both controls while the content is swapped, so only
                // one layout pass runs after the new component is in place.
                SuspendLayout();
                _VariableContainer.SuspendLayout();

                if (_VariableComponent != null)
                {
                    // The old component is disposed before the field is replaced, so switching or
                    // clearing never leaves an orphaned presentation component holding the
                    // previous Variable.
                    _VariableComponent.Dispose();
                    _VariableComponent = null;
                }

                _Variable = variable;

                if (_Variable != null)
                {
                    _VariableComponent = new EddVariablePresentationComponent(_Variable);
                    // The editor does not own the Variable; disposing the component must leave the
                    // entity alive for other consumers.
                    _VariableComponent.ShouldDisposeEntity = false;
                    _VariableComponent.InitializeWithDtmBridgeFromEntity();

                    _VariableContainer.UpdateContent(_VariableComponent);
                }

                _VariableContainer.ResumeLayout();
                ResumeLayout();
            }
        }

        /// <summary>
        /// True if Variable.EntityState == Editing or
        /// if VariableType == MethodRotary
        /// </summary>
        public Boolean IsEditing
        {
            get
            {
                Boolean isEditing = false;

                // A disposed Variable counts as not being edited, and its state is never read.
                if (_Variable != null && (_Variable.IsDisposed == false))
                {
                    isEditing = (_Variable.EntityState == EddEntityState.Editing);

                    /// Always show methods as being edited so that editors
                    /// are available.
                    if ((isEditing == false) &&
                        (_Variable.VariableValue.VariableType.TypeCode == EddDataTypes.EddVariableTypeCode.MethodRotary))
                    {
                        isEditing = true;
                    }
                }

                return isEditing;
            }
        }

        /// <summary>
        /// Returns an empty size while no Variable is set.
        /// </summary>
        /// <param name="proposedSize"></param>
        /// <returns></returns>
        public override Size GetPreferredSize(System.Drawing.Size proposedSize)
        {
            Size size = System.Drawing.Size.Empty;

            // With no Variable the popup asks for no space, so an empty popup collapses instead of
            // taking the base size.
            if (_Variable != null)
            {
                size = base.GetPreferredSize(proposedSize);
            }

            return size;
        }

        /// <summary>
        /// Free resources.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (_VariableComponent != null)
                {
                    _VariableComponent.Dispose();
                    _VariableComponent = null;
                }

                // The Variable is only released here, never disposed, since this editor does not
                // own it.
                _Variable = null;
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this._VariableContainer = new EddSingleColumnLayoutPanel();

            this.SuspendLayout();
            this._VariableContainer.SuspendLayout();

            // 
            // _VariableContainer
            // 
            this._VariableContainer.Name = "EddPopupVariableEditor_VariableLayoutPanel";
            this._VariableContainer.Dock = DockStyle.Fill;

            this.Name = "EddPopupVariableEditor";
            this.Controls.Add(_VariableContainer);

            this._VariableContainer.ResumeLayout();
            this.ResumeLayout();
        }
    }
}
