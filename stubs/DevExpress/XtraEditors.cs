// Stands in for DevExpress WinForms controls: the XtraEditors controls and editors, each resting on
// the Windows Forms control named in its summary and painting no more than that control does.
namespace DevExpress.XtraEditors
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.LookAndFeel;
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Drawing;
    using DevExpress.XtraEditors.Popup;
    using DevExpress.XtraEditors.Registrator;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Base of the editors: a Control hosting one Windows Forms control that fills it.</summary>
    public class BaseControl : Control, ISupportLookAndFeel
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private int layoutLock;
        private Control inner;

        private ToolTipController toolTipController;
        private string toolTip;

        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; ApplyToolTip(); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; ApplyToolTip(); } }
        protected bool IsLayoutLocked { get { return layoutLock > 0; } }

        /// <summary>The hint shows over the hosted control too, which covers the editor.</summary>
        private void ApplyToolTip()
        {
            ToolTipController controller = toolTipController ?? ToolTipController.DefaultController;
            controller.SetToolTip(this, toolTip);
            if (inner != null) controller.SetToolTip(inner, toolTip);
        }

        protected Control InnerControl
        {
            get { return inner; }
            set
            {
                inner = value;
                inner.Dock = DockStyle.Fill;
                inner.Text = Text;
                inner.Click += (s, e) => OnClick(e);
                inner.DoubleClick += (s, e) => OnDoubleClick(e);
                inner.MouseUp += (s, e) => OnMouseUp(e);
                inner.MouseDown += (s, e) => OnMouseDown(e);
                inner.MouseMove += (s, e) => OnMouseMove(Translate(e));
                inner.MouseEnter += (s, e) => OnMouseEnter(e);
                inner.MouseLeave += (s, e) => OnMouseLeave(e);
                inner.KeyDown += (s, e) => OnKeyDown(e);
                inner.KeyPress += (s, e) => OnKeyPress(e);
                inner.GotFocus += (s, e) => OnGotFocus(e);
                inner.LostFocus += (s, e) => OnLostFocus(e);
                Controls.Add(inner);
            }
        }

        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; if (inner != null && inner.Text != value) inner.Text = value; }
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        public override Size GetPreferredSize(Size proposedSize) { return CalcBestSize(); }

        /// <summary>Keeps the height at least the hosted control's, as the editors' auto height does.</summary>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (inner != null && !AutoSize) height = Math.Max(height, CalcBestSize().Height);
            base.SetBoundsCore(x, y, width, height, specified);
        }

        public virtual void BeginUpdate() { layoutLock++; }
        public virtual void EndUpdate() { if (layoutLock > 0 && --layoutLock == 0) LayoutChanged(); }

        /// <summary>The size the hosted control asks for.</summary>
        public virtual Size CalcBestSize()
        {
            if (inner == null) return Size.Empty;
            Size size = inner.GetPreferredSize(Size.Empty);
            return new Size(Math.Max(size.Width, inner.MinimumSize.Width), Math.Max(size.Height, inner.MinimumSize.Height));
        }

        protected virtual void OnBeforeUpdateViewInfo() { }
        protected virtual void OnAfterUpdateViewInfo() { }

        protected virtual void LayoutChanged()
        {
            if (IsLayoutLocked) return;
            if (AutoSize && Parent != null) Parent.PerformLayout(this, "PreferredSize");
            Invalidate();
        }

        private MouseEventArgs Translate(MouseEventArgs e)
        {
            Point p = PointToClient(inner.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); if (inner != null) inner.Enabled = Enabled; }
        protected override void OnFontChanged(EventArgs e) { base.OnFontChanged(e); LayoutChanged(); }
        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); if (inner != null && !inner.Focused && inner.CanFocus) inner.Focus(); }
    }

    public class BaseStyleControl : BaseControl
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        public BaseStyleControl() { appearance.Changed += (s, e) => OnAppearanceChanged(); }
        public AppearanceObject Appearance { get { return appearance; } }
        public BorderStyles BorderStyle { get; set; }
        protected virtual void OnAppearanceChanged() { appearance.ApplyTo(this); if (InnerControl != null) appearance.ApplyTo(InnerControl); LayoutChanged(); }
    }

    /// <summary>Base of the value editors: keeps the repository settings and the edit value.</summary>
    public class BaseEdit : BaseControl
    {
        private RepositoryItem properties;
        private object editValue;
        private BaseEditViewInfo viewInfo;

        public BaseEdit()
        {
            properties = CreateRepositoryItem();
            properties.SetOwnerEdit(this);
            properties.PropertiesChanged += (s, e) => OnPropertiesChanged();
        }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler PropertiesChanged;

        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return GetType().Name; } }
        protected virtual EditorClassInfo EditorClassInfo { get { return null; } }
        protected internal BaseEditViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = new BaseEditViewInfo(this)); } }

        public virtual object EditValue
        {
            get { return editValue; }
            set
            {
                if (Equals(editValue, value)) return;
                var changing = new ChangingEventArgs(editValue, value);
                if (EditValueChanging != null) EditValueChanging(this, changing);
                if (changing.Cancel) { UpdateInnerValue(); return; }
                editValue = value;
                UpdateInnerValue();
                OnEditValueChanged();
            }
        }

        protected virtual RepositoryItem CreateRepositoryItem()
        {
            EditorClassInfo info = EditorClassInfo;
            return info != null ? (RepositoryItem)Activator.CreateInstance(info.PropertiesType) : new RepositoryItem();
        }

        protected virtual void OnEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        protected virtual void UpdateInnerValue() { }
        protected virtual void UpdateViewInfoState(bool useValidMouse) { }

        /// <summary>Puts the repository settings onto the hosted control.</summary>
        protected virtual void OnPropertiesChanged()
        {
            if (InnerControl != null) properties.Appearance.ApplyTo(InnerControl);
            UpdateViewInfoState(true);
            LayoutChanged();
            if (PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }

        /// <summary>Sets the value the hosted control shows, as a user edit would.</summary>
        protected void SetValueFromInner(object value) { EditValue = value; }
    }

    /// <summary>Text editor on a TextBox.</summary>
    public class TextEdit : BaseEdit
    {
        private readonly TextBox textBox = new TextBox();

        public TextEdit()
        {
            InnerControl = textBox;
            textBox.TextChanged += (s, e) => { if (!updating) { base.Text = textBox.Text; SetValueFromInner(textBox.Text); } };
            OnPropertiesChanged();
        }

        private bool updating;
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        protected TextBox MaskBox { get { return textBox; } }
        public void SelectAll() { textBox.SelectAll(); }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemTextEdit(); }

        protected override void UpdateInnerValue()
        {
            // A null EditValue puts NullText into the box as real text, and it also becomes Text.
            // DevExpress only paints NullText as a prompt, and the editor's text stays empty.
            string text = EditValue == null ? Properties.NullText ?? string.Empty : Convert.ToString(EditValue);
            updating = true;
            try { textBox.Text = text; base.Text = text; } finally { updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            textBox.ReadOnly = Properties.ReadOnly;
            textBox.PasswordChar = Properties.PasswordChar;
            textBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.Fixed3D;
            textBox.TextAlign = Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right
                : Properties.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center : HorizontalAlignment.Left;
            base.OnPropertiesChanged();
        }

        public override Size CalcBestSize()
        {
            Size text = TextRenderer.MeasureText(textBox.Text.Length == 0 ? " " : textBox.Text, textBox.Font);
            return new Size(text.Width + 8, textBox.PreferredHeight);
        }
    }

    /// <summary>Text editor with its buttons (plain Buttons on the right) on a TextBox.</summary>
    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };

        public ButtonEdit()
        {
            Controls.Add(buttonPanel);
            Properties.Buttons.CollectionChanged += (s, e) => BuildButtons();
            BuildButtons();
        }

        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemButtonEdit(); }

        public override Size CalcBestSize()
        {
            Size size = base.CalcBestSize();
            Size buttons = buttonPanel.GetPreferredSize(Size.Empty);
            return new Size(size.Width + (buttonPanel.Controls.Count > 0 ? buttons.Width : 0), Math.Max(size.Height, buttons.Height));
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            if (ButtonPressed != null) ButtonPressed(this, e);
            if (ButtonClick != null) ButtonClick(this, e);
        }

        private void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton button in Properties.Buttons)
            {
                if (!button.Visible) continue;
                EditorButton current = button;
                var control = new Button { Text = button.Image == null ? button.DisplayText : string.Empty, Image = button.Image, Enabled = button.Enabled, AutoSize = true, Margin = Padding.Empty, Tag = button };
                if (button.Width > 0) control.Width = button.Width;
                // The hint goes onto a button only if a ToolTipController is already set when the
                // buttons are built. With none, or with one set later, the buttons get no hint.
                // DevExpress instead falls back to the default controller for editor button hints.
                if (ToolTipController != null && !string.IsNullOrEmpty(button.ToolTip)) ToolTipController.SetToolTip(control, button.ToolTip);
                control.Click += (s, e) => OnClickButton(current);
                buttonPanel.Controls.Add(control);
            }
            LayoutChanged();
        }
    }

    /// <summary>Editor with a drop-down form shown under it by the drop-down button.</summary>
    public class PopupBaseEdit : ButtonEdit
    {
        private PopupBaseForm popupForm;

        public event EventHandler Popup;
        public event CancelEventHandler QueryPopUp;
        public event CloseUpEventHandler CloseUp;
        public event EventHandler Closed;

        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemPopupBase(); }
        protected PopupBaseForm PopupForm { get { return popupForm; } }
        public bool IsPopupOpen { get { return popupForm != null && popupForm.Visible; } }

        protected virtual PopupBaseForm CreatePopupForm() { return null; }

        public virtual void ShowPopup()
        {
            var query = new CancelEventArgs();
            if (QueryPopUp != null) QueryPopUp(this, query);
            if (query.Cancel) return;
            if (popupForm == null || popupForm.IsDisposed) popupForm = CreatePopupForm();
            if (popupForm == null) return;
            popupForm.ShowPopupForm();
            if (Popup != null) Popup(this, EventArgs.Empty);
        }

        public void ClosePopup() { DoClosePopup(PopupCloseMode.Normal); }
        public void ClosePopup(PopupCloseMode closeMode) { DoClosePopup(closeMode); }
        public void CancelPopup() { DoClosePopup(PopupCloseMode.Cancel); }

        protected virtual void DoClosePopup(PopupCloseMode closeMode)
        {
            if (!IsPopupOpen) return;
            popupForm.HidePopupForm();
            var e = new CloseUpEventArgs(EditValue, closeMode != PopupCloseMode.Cancel, closeMode);
            if (CloseUp != null) CloseUp(this, e);
            if (e.AcceptValue && closeMode != PopupCloseMode.Cancel) EditValue = e.Value;
            if (Closed != null) Closed(this, EventArgs.Empty);
        }

        protected override void OnClickButton(EditorButton button)
        {
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (IsPopupOpen) ClosePopup(); else ShowPopup();
            }
            base.OnClickButton(button);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && popupForm != null) popupForm.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>Editor that drops down a PopupContainerControl.</summary>
    public class PopupContainerEdit : PopupBaseEdit
    {
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemPopupContainerEdit(); }
        protected override PopupBaseForm CreatePopupForm() { return Properties.PopupControl == null ? null : new PopupContainerForm(this); }
    }

    /// <summary>Combo box editor on a ComboBox; the ComboBox shows its own drop-down list.</summary>
    public class ComboBoxEdit : PopupBaseEdit
    {
        private readonly ComboBox comboBox = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        private bool updating;

        public ComboBoxEdit()
        {
            Controls.Remove(MaskBox);
            InnerControl = comboBox;
            // Only a change of the chosen index reaches EditValue. Text typed into the box when
            // TextEditStyle is Standard never does, unlike DevExpress, where the typed text
            // becomes the edit value.
            comboBox.SelectedIndexChanged += (s, e) => { if (!updating) { if (comboBox.DroppedDown) OnPopupSelectedIndexChanged(); else OnPopupFormValueChanged(); } };
            comboBox.DropDownClosed += (s, e) => OnPopupFormValueChanged();
            Properties.Items.CollectionChanged += (s, e) => FillItems();
        }

        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemComboBox(); }
        protected ComboBox InnerComboBox { get { return comboBox; } }

        public int SelectedIndex
        {
            get { return comboBox.SelectedIndex; }
            set { comboBox.SelectedIndex = value; OnPopupFormValueChanged(); }
        }

        public object SelectedItem { get { return SelectedIndex < 0 ? null : Properties.Items[SelectedIndex]; } }

        protected virtual void OnPopupSelectedIndexChanged() { }

        /// <summary>Takes the value of the item chosen in the list.</summary>
        protected void OnPopupFormValueChanged()
        {
            if (!updating && comboBox.SelectedIndex >= 0) SetValueFromInner(ItemValue(Properties.Items[comboBox.SelectedIndex]));
        }

        /// <summary>
        /// Only the ComboBox's own list drops down, and QueryPopUp and Popup are not raised. No
        /// popup form is ever made, so IsPopupOpen stays false. The base close in DoClosePopup
        /// therefore returns early, and CloseUp and Closed are never raised either. DevExpress
        /// raises all four events for a combo box.
        /// </summary>
        public override void ShowPopup() { comboBox.DroppedDown = true; }
        protected override void DoClosePopup(PopupCloseMode closeMode) { comboBox.DroppedDown = false; base.DoClosePopup(closeMode); }

        protected virtual object ItemValue(object item) { return item; }

        protected override void UpdateInnerValue()
        {
            updating = true;
            try
            {
                int index = -1;
                for (int i = 0; i < Properties.Items.Count; i++)
                    if (Equals(ItemValue(Properties.Items[i]), EditValue)) { index = i; break; }
                comboBox.SelectedIndex = index;
                base.Text = index < 0 ? Convert.ToString(EditValue) : Convert.ToString(Properties.Items[index]);
            }
            finally { updating = false; }
        }

        protected override void OnPropertiesChanged()
        {
            if (comboBox != null)
            {
                comboBox.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                comboBox.Enabled = Enabled && !Properties.ReadOnly;
            }
            base.OnPropertiesChanged();
        }

        public override Size CalcBestSize()
        {
            if (comboBox == null) return Size.Empty;
            int width = 0;
            foreach (object item in Properties.Items) width = Math.Max(width, TextRenderer.MeasureText(Convert.ToString(item), comboBox.Font).Width);
            return new Size(width + SystemInformation.VerticalScrollBarWidth + 8, comboBox.PreferredHeight);
        }

        private void FillItems()
        {
            if (Properties.Items.IsUpdating) return;
            updating = true;
            try
            {
                comboBox.BeginUpdate();
                comboBox.Items.Clear();
                foreach (object item in Properties.Items) comboBox.Items.Add(item);
                comboBox.EndUpdate();
            }
            finally { updating = false; }
            UpdateInnerValue();
            LayoutChanged();
        }
    }

    /// <summary>Combo box of ImageComboBoxItems on a ComboBox; the edit value is the chosen item's Value.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemImageComboBox(); }
        protected override object ItemValue(object item) { var imageItem = item as ImageComboBoxItem; return imageItem != null ? imageItem.Value : item; }
    }

    /// <summary>Check box editor on a CheckBox; the edit value is ValueChecked, ValueUnchecked or ValueGrayed.</summary>
    public class CheckEdit : BaseEdit
    {
        private readonly CheckBox checkBox = new CheckBox { AutoSize = true };
        private bool updating;

        public CheckEdit()
        {
            InnerControl = checkBox;
            checkBox.CheckStateChanged += (s, e) => { if (!updating) SetValueFromInner(checkBox.CheckState == CheckState.Checked ? Properties.ValueChecked : checkBox.CheckState == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed); };
            EditValue = Properties.ValueUnchecked;
        }

        public event EventHandler CheckedChanged;
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemCheckEdit(); }
        public bool Checked { get { return CheckState == CheckState.Checked; } set { EditValue = value ? Properties.ValueChecked : Properties.ValueUnchecked; } }

        public CheckState CheckState
        {
            get { return Equals(EditValue, Properties.ValueChecked) ? CheckState.Checked : Equals(EditValue, Properties.ValueUnchecked) ? CheckState.Unchecked : CheckState.Indeterminate; }
            set { EditValue = value == CheckState.Checked ? Properties.ValueChecked : value == CheckState.Unchecked ? Properties.ValueUnchecked : Properties.ValueGrayed; }
        }

        protected override void UpdateInnerValue()
        {
            updating = true;
            try { checkBox.CheckState = CheckState; } finally { updating = false; }
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty);
        }

        protected override void OnPropertiesChanged()
        {
            checkBox.AutoCheck = !Properties.ReadOnly;
            checkBox.Appearance = System.Windows.Forms.Appearance.Normal;
            if (!string.IsNullOrEmpty(Properties.Caption)) Text = Properties.Caption;
            base.OnPropertiesChanged();
        }

        public override Size CalcBestSize() { return checkBox.GetPreferredSize(Size.Empty); }
    }

    /// <summary>Picture editor on a PictureBox; given no size, it takes the size of its first image.</summary>
    public class PictureEdit : BaseEdit
    {
        private readonly PictureBox pictureBox = new PictureBox();

        public PictureEdit() { InnerControl = pictureBox; }
        public event EventHandler ImageChanged;
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemPictureEdit(); }
        public BorderStyles BorderStyle { get { return Properties.BorderStyle; } set { Properties.BorderStyle = value; } }
        /// <summary>
        /// Here an EditValue that is not an Image, such as a byte array, gives a null Image and
        /// shows nothing. DevExpress PictureEdit also loads its picture from a byte array edit
        /// value.
        /// </summary>
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }

        protected override void UpdateInnerValue() { pictureBox.Image = Image; }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (ImageChanged != null) ImageChanged(this, EventArgs.Empty);
            if (Size.IsEmpty && Image != null) Size = CalcBestSize();
            LayoutChanged();
        }

        protected override void OnPropertiesChanged()
        {
            if (pictureBox == null) return;
            pictureBox.BorderStyle = Properties.BorderStyle == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            switch (Properties.SizeMode)
            {
                case PictureSizeMode.Stretch: pictureBox.SizeMode = PictureBoxSizeMode.StretchImage; break;
                case PictureSizeMode.Zoom: case PictureSizeMode.Squeeze: pictureBox.SizeMode = PictureBoxSizeMode.Zoom; break;
                default: pictureBox.SizeMode = Properties.PictureAlignment == ContentAlignment.MiddleCenter ? PictureBoxSizeMode.CenterImage : PictureBoxSizeMode.Normal; break;
            }
            base.OnPropertiesChanged();
        }

        public override Size CalcBestSize() { return Image == null ? Size.Empty : Image.Size; }
    }

    /// <summary>Progress bar: its painter fills the part of the bar the position reaches.</summary>
    public class ProgressBarControl : BaseEdit
    {
        private ProgressBarPainter painter;

        public ProgressBarControl()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw | ControlStyles.UserPaint, true);
            EditValue = 0;
        }

        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override RepositoryItem CreateRepositoryItem() { return EditorClassInfo != null ? base.CreateRepositoryItem() : new RepositoryItemProgressBar(); }
        protected ProgressBarPainter Painter { get { return painter ?? (painter = new ProgressBarPainter()); } }
        public int Position { get { return Convert.ToInt32(EditValue); } set { EditValue = value; } }
        public override Size CalcBestSize() { return new Size(100, 18); }

        protected virtual void UpdateViewInfo(Graphics g) { OnBeforeUpdateViewInfo(); ViewInfo.CalcViewInfo(g, MouseButtons, PointToClient(MousePosition), ClientRectangle); OnAfterUpdateViewInfo(); }

        protected override void UpdateInnerValue() { ViewInfo.IsReady = false; Invalidate(); }
        protected override void OnPropertiesChanged() { ViewInfo.IsReady = false; base.OnPropertiesChanged(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            ViewInfo.IsReady = false;
            UpdateViewInfo(e.Graphics);
            using (var cache = new GraphicsCache(e)) Painter.Draw(new ControlGraphicsInfoArgs(ViewInfo, cache, ViewInfo.Bounds));
        }
    }

    /// <summary>Push button on a Button.</summary>
    public class SimpleButton : Button, ISupportLookAndFeel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private BaseControlViewInfo viewInfo;
        private int layoutLock;

        public SimpleButton() { appearance.Changed += (s, e) => { appearance.ApplyTo(this); LayoutChanged(); }; }

        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public ToolTipController ToolTipController { get; set; }
        /// <summary>
        /// The hint is set only when a ToolTipController is already given, and ToolTipController is
        /// a plain property that does not reapply it when set later. DevExpress falls back to the
        /// default controller, as BaseControl does here.
        /// </summary>
        public string ToolTip { get { return toolTip; } set { toolTip = value; if (ToolTipController != null) ToolTipController.SetToolTip(this, value); } }
        private string toolTip;
        public bool FocusOnMouseDown { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        protected bool IsLayoutLocked { get { return layoutLock > 0; } }
        protected BaseControlViewInfo ViewInfo { get { return viewInfo ?? (viewInfo = new BaseControlViewInfo(this)); } }

        public void BeginUpdate() { layoutLock++; }
        public void EndUpdate() { if (layoutLock > 0 && --layoutLock == 0) LayoutChanged(); }
        public virtual Size CalcBestSize() { return base.GetPreferredSize(Size.Empty); }
        protected virtual void LayoutChanged() { if (IsLayoutLocked) return; ViewInfo.IsReady = false; Invalidate(); }
    }

    /// <summary>Label on a Label; the appearance's alignment gives the text alignment.</summary>
    public class LabelControl : Label
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private LabelAutoSizeMode autoSizeMode = LabelAutoSizeMode.Default;

        public LabelControl()
        {
            AutoSize = true;
            appearance.Changed += (s, e) => ApplyAppearance();
        }

        private ToolTipController toolTipController;
        private string toolTip;

        public AppearanceObject Appearance { get { return appearance; } }
        public ToolTipController ToolTipController { get { return toolTipController; } set { toolTipController = value; (value ?? ToolTipController.DefaultController).SetToolTip(this, toolTip); } }
        public string ToolTip { get { return toolTip; } set { toolTip = value; (toolTipController ?? ToolTipController.DefaultController).SetToolTip(this, value); } }

        public new LabelAutoSizeMode AutoSizeMode
        {
            get { return autoSizeMode; }
            // Height fits the wrapped text only at the moment this mode is set. Later changes of
            // Text, Font or Width leave it as it was. In DevExpress, a Vertical label keeps its
            // height fitted to its text.
            set { autoSizeMode = value; AutoSize = value != LabelAutoSizeMode.None && value != LabelAutoSizeMode.Vertical; if (value == LabelAutoSizeMode.Vertical) Height = CalcBestSize().Height; }
        }

        public virtual Size CalcBestSize()
        {
            if (autoSizeMode == LabelAutoSizeMode.Vertical && Width > 0)
                return new Size(Width, TextRenderer.MeasureText(Text, Font, new Size(Width - Padding.Horizontal, int.MaxValue), TextFormatFlags.WordBreak).Height);
            return base.GetPreferredSize(Size.Empty);
        }

        private void ApplyAppearance()
        {
            appearance.ApplyTo(this);
            HorzAlignment h = appearance.TextOptions.HAlignment;
            VertAlignment v = appearance.TextOptions.VAlignment;
            int column = h == HorzAlignment.Center ? 1 : h == HorzAlignment.Far ? 2 : 0;
            int row = v == VertAlignment.Center ? 1 : v == VertAlignment.Bottom ? 2 : 0;
            TextAlign = (ContentAlignment)(1 << (row * 4 + column));
        }
    }

    /// <summary>Panel on a Panel.</summary>
    public class PanelControl : Panel, ISupportLookAndFeel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private BorderStyles borderStyle = BorderStyles.Default;

        public PanelControl() { appearance.Changed += (s, e) => appearance.ApplyTo(this); base.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle; }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }

        public new BorderStyles BorderStyle
        {
            get { return borderStyle; }
            set { borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        protected virtual Size UpdateByCaption(Size sz) { return sz; }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = base.GetPreferredSize(proposedSize);
            Size caption = UpdateByCaption(Size.Empty);
            return new Size(Math.Max(size.Width, caption.Width), Math.Max(size.Height, caption.Height));
        }
    }

    /// <summary>Captioned group on a GroupBox.</summary>
    public class GroupControl : GroupBox, ISupportLookAndFeel
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly GroupObjectInfoArgs viewInfo = new GroupObjectInfoArgs();
        private BorderStyles borderStyle = BorderStyles.Default;
        private bool showCaption = true;
        private string caption = string.Empty;

        public GroupControl() { appearance.Changed += (s, e) => appearance.ApplyTo(this); CaptionLocation = Locations.Top; }
        public AppearanceObject Appearance { get { return appearance; } }
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public Locations CaptionLocation { get; set; }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public bool ShowCaption { get { return showCaption; } set { showCaption = value; OnPropertiesChanged(); } }
        protected GroupObjectInfoArgs ViewInfo { get { return viewInfo; } }
        protected bool HorizontalCaptionLocation { get { return CaptionLocation == Locations.Top || CaptionLocation == Locations.Bottom || CaptionLocation == Locations.Default; } }
        protected int GetPaddingHorizontal() { return Padding.Horizontal + (borderStyle == BorderStyles.NoBorder ? 0 : 4); }
        protected int GetPaddingVertical() { return Padding.Vertical + (borderStyle == BorderStyles.NoBorder ? 0 : 4); }
        protected void OnChanged() { OnPropertiesChanged(); }

        public override string Text
        {
            get { return caption; }
            set { caption = value ?? string.Empty; base.Text = showCaption ? caption : string.Empty; }
        }

        protected virtual Size UpdateByCaption(Size sz)
        {
            if (!showCaption) return sz;
            Size text = TextRenderer.MeasureText(caption, Font);
            return new Size(Math.Max(sz.Width, text.Width + 16), Math.Max(sz.Height, text.Height + 8));
        }

        protected virtual void UpdateViewInfoProperties(GroupObjectInfoArgs info)
        {
            info.Caption = caption;
            info.ShowCaption = showCaption;
            info.CaptionLocation = CaptionLocation;
            info.Bounds = ClientRectangle;
            Size text = TextRenderer.MeasureText(caption, Font);
            info.CaptionBounds = showCaption ? new Rectangle(8, 0, text.Width, text.Height) : Rectangle.Empty;
            info.ButtonBounds = info.ShowButton ? new Rectangle(info.CaptionBounds.Right + 2, 0, 12, text.Height) : Rectangle.Empty;
        }

        protected virtual void OnPropertiesChanged()
        {
            base.Text = showCaption ? caption : string.Empty;
            UpdateViewInfoProperties(viewInfo);
            if (AutoSize && Parent != null) Parent.PerformLayout(this, "PreferredSize");
            Invalidate();
        }

        protected override void OnLayout(LayoutEventArgs e) { UpdateViewInfoProperties(viewInfo); base.OnLayout(e); }

        public override Size GetPreferredSize(Size proposedSize)
        {
            Size size = FillLayout.GetPreferredSize(this, base.GetPreferredSize(proposedSize));
            Size caption = UpdateByCaption(Size.Empty);
            return new Size(Math.Max(size.Width, caption.Width), Math.Max(size.Height, caption.Height));
        }
    }

    /// <summary>
    /// Windows Forms sizes an auto-sized container by the preferred size of the child that fills it,
    /// within the container's minimum and maximum size; Mono takes the child's present size, so the
    /// container never grows to its content.
    /// </summary>
    internal static class FillLayout
    {
        public static Size GetPreferredSize(Control container, Size size)
        {
            foreach (Control child in container.Controls)
            {
                if (child.Dock != DockStyle.Fill) continue;
                size = child.GetPreferredSize(Size.Empty) + container.Size - container.DisplayRectangle.Size;
                Size max = container.MaximumSize, min = container.MinimumSize;
                return new Size(Math.Max(min.Width, max.Width > 0 ? Math.Min(size.Width, max.Width) : size.Width),
                    Math.Max(min.Height, max.Height > 0 ? Math.Min(size.Height, max.Height) : size.Height));
            }
            return size;
        }
    }

    /// <summary>User control on a UserControl.</summary>
    public class XtraUserControl : UserControl, ISupportLookAndFeel
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }
    }

    /// <summary>Scrollable panel on a ScrollableControl.</summary>
    public class XtraScrollableControl : ScrollableControl, ISupportLookAndFeel
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        private readonly AppearanceObject appearance = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
        public AppearanceObject Appearance { get { return appearance; } }

        public override Size GetPreferredSize(Size proposedSize) { return FillLayout.GetPreferredSize(this, base.GetPreferredSize(proposedSize)); }

        /// <summary>Mono gives the bar of an empty content the range -1..-1 and then fails to set it back to 0: the range starts at 0.</summary>
        protected override void AdjustFormScrollbars(bool displayScrollbars)
        {
            HorizontalScroll.Minimum = 0;
            VerticalScroll.Minimum = 0;
            base.AdjustFormScrollbars(displayScrollbars);
        }
    }

    /// <summary>The control a PopupContainerEdit drops down: a Panel.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { BorderStyle = BorderStyles.NoBorder; Visible = false; }
        public PopupContainerEdit OwnerEdit { get; set; }
    }

    /// <summary>Splitter on a Splitter.</summary>
    public class SplitterControl : Splitter, ISupportLookAndFeel
    {
        private readonly UserLookAndFeel lookAndFeel = new UserLookAndFeel();
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel; } }
    }
}
