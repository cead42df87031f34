// Stands in for DevExpress WinForms controls: the editors' drop-down forms, a borderless Form shown
// under the editor that owns it.
namespace DevExpress.XtraEditors.Popup
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.XtraEditors.Repository;

    public class PopupBaseForm : Form
    {
        public PopupBaseForm(PopupBaseEdit ownerEdit)
        {
            OwnerEdit = ownerEdit;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            KeyPreview = true;
        }

        public PopupBaseEdit OwnerEdit { get; private set; }
        public RepositoryItemPopupBase Properties { get { return OwnerEdit.Properties; } }

        protected virtual void OnBeforeShowPopup() { }
        public virtual Size CalcFormSize(Size contentSize) { return new Size(Math.Max(contentSize.Width, Properties.PopupFormWidth > 0 ? Properties.PopupFormWidth : OwnerEdit.Width), contentSize.Height); }
        public virtual void ForceCreateHandle() { CreateHandle(); }
        protected virtual Size ContentSize { get { return PreferredSize; } }

        internal void ShowPopupForm()
        {
            OnBeforeShowPopup();
            ForceCreateHandle();
            Size size = CalcFormSize(ContentSize);
            if (size.Width > 1 && size.Height > 1) Size = size;
            Location = OwnerEdit.PointToScreen(new Point(0, OwnerEdit.Height));
            Show(OwnerEdit.FindForm());
        }

        internal void HidePopupForm() { Hide(); }

        protected override void OnDeactivate(EventArgs e) { base.OnDeactivate(e); if (Visible) OwnerEdit.ClosePopup(); }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape) OwnerEdit.CancelPopup();
            base.OnKeyDown(e);
        }
    }

    /// <summary>Shows the owner's PopupControl.</summary>
    public class PopupContainerForm : PopupBaseForm
    {
        public PopupContainerForm(PopupContainerEdit ownerEdit) : base(ownerEdit)
        {
            PopupContainerControl control = ownerEdit.Properties.PopupControl;
            control.OwnerEdit = ownerEdit;
            control.Dock = DockStyle.Fill;
            control.Visible = true;
            Controls.Add(control);
        }

        private PopupContainerControl PopupControl { get { return ((PopupContainerEdit)OwnerEdit).Properties.PopupControl; } }
        protected override Size ContentSize { get { return PopupControl.GetPreferredSize(Size.Empty); } }
    }

    /// <summary>A list of the owner's items in a ListBox.</summary>
    public class PopupListBoxForm : PopupBaseForm
    {
        private readonly PopupListBox listBox;

        public PopupListBoxForm(ComboBoxEdit ownerEdit) : base(ownerEdit)
        {
            listBox = CreateListBox();
            listBox.Dock = DockStyle.Fill;
            foreach (object item in ownerEdit.Properties.Items) listBox.Items.Add(item);
            Controls.Add(listBox);
        }

        protected PopupListBox ListBox { get { return listBox; } }
        protected virtual PopupListBox CreateListBox() { return new PopupListBox(this); }
        /// <summary>
        /// The list is sized to show every item in this stub, unlike DevExpress, which limits the
        /// drop-down to the editor's DropDownRows and scrolls the rest.
        /// </summary>
        protected virtual Size CalcFormSizeCore() { return new Size(OwnerEdit.Width, Math.Max(1, listBox.Items.Count) * listBox.ItemHeight + 4); }
        protected override Size ContentSize { get { return CalcFormSizeCore(); } }
    }

    public class PopupListBox : ListBox
    {
        public PopupListBox(PopupListBoxForm ownerForm) { OwnerForm = ownerForm; }
        public PopupListBoxForm OwnerForm { get; private set; }
        public PopupBaseEdit OwnerEdit { get { return OwnerForm.OwnerEdit; } }
    }

    public class PopupImageComboBoxEditListBoxForm : PopupListBoxForm
    {
        public PopupImageComboBoxEditListBoxForm(ImageComboBoxEdit ownerEdit) : base(ownerEdit) { }
    }

    public class PopupImageComboBoxEditListBox : PopupListBox
    {
        public PopupImageComboBoxEditListBox(PopupImageComboBoxEditListBoxForm ownerForm) : base(ownerForm) { }
    }
}

namespace DevExpress.XtraEditors.Container
{
    using System.Drawing;
    using DevExpress.Utils;

    public enum PaintStyle { Default, LinksLookAndFeel }

    public class UpdateEditorInfoArgs
    {
        public UpdateEditorInfoArgs(bool isReadOnly, Rectangle bounds, AppearanceObject appearance, object editValue, PaintStyle paintStyle)
        {
            IsReadOnly = isReadOnly; Bounds = bounds; Appearance = appearance; EditValue = editValue; PaintStyle = paintStyle;
        }
        public bool IsReadOnly { get; private set; }
        public Rectangle Bounds { get; private set; }
        public AppearanceObject Appearance { get; private set; }
        public object EditValue { get; private set; }
        public PaintStyle PaintStyle { get; private set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    public enum ErrorType { None, Default, Information, Warning, Critical }
}
