// Stands in for DevExpress WinForms controls: the repository settings, enums, popup forms, view
// infos and painters the XtraEditors controls use, on plain Windows Forms.
namespace DevExpress.XtraEditors
{
    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }
}

namespace DevExpress.XtraEditors.Controls
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;

    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum CheckStyles { Standard, Radio, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16, UserDefined }
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    public enum ProgressKind { Horizontal, Vertical }
    public enum ProgressViewStyle { Broken, Solid }
    public enum ShowDropDown { Never, SingleClick, DoubleClick }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Undo, Redo, Search, Clear, Delete, Separator, Glyph, Combo, DropDown, SpinUp, SpinDown }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Width = -1; Caption = string.Empty; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, string toolTip, object tag)
        {
            Kind = kind; Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft;
            ImageAlignment = imageAlignment; Image = image; Shortcut = shortcut; ToolTip = toolTip; Tag = tag;
        }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Enabled { get; set; }
        public bool Visible { get; set; }
        public bool IsLeft { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public Image Image { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public string DisplayText
        {
            get
            {
                if (!string.IsNullOrEmpty(Caption)) return Caption;
                switch (Kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: case ButtonPredefines.Down: return "\u25BC";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "X";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Plus: case ButtonPredefines.SpinUp: return "+";
                    case ButtonPredefines.Minus: case ButtonPredefines.SpinDown: return "-";
                    default: return Kind.ToString();
                }
            }
        }
    }

    /// <summary>A list that tells when it changes (once per BeginUpdate/EndUpdate pair).</summary>
    public class NotifyingCollection : CollectionBase
    {
        private int lockCount;
        public event CollectionChangeEventHandler CollectionChanged;
        public bool IsUpdating { get { return lockCount > 0; } }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0 && --lockCount == 0) Changed(); }
        protected override void OnInsertComplete(int index, object value) { Changed(); }
        protected override void OnRemoveComplete(int index, object value) { Changed(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { Changed(); }
        protected override void OnClearComplete() { Changed(); }
        protected void Changed() { if (lockCount == 0 && CollectionChanged != null) CollectionChanged(this, new CollectionChangeEventArgs(CollectionChangeAction.Refresh, null)); }
    }

    public class EditorButtonCollection : NotifyingCollection
    {
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        public void AddRange(EditorButton[] buttons) { BeginUpdate(); foreach (var b in buttons) List.Add(b); EndUpdate(); }
    }

    public class ComboBoxItemCollection : NotifyingCollection
    {
        public object this[int index] { get { return List[index]; } set { List[index] = value; } }
        public int Add(object item) { return List.Add(item); }
        public void AddRange(object[] items) { BeginUpdate(); foreach (var i in items) List.Add(i); EndUpdate(); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { return List.IndexOf(item); }
        public void Insert(int index, object item) { List.Insert(index, item); }
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() : this(string.Empty, null, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() { return Description; }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get { return (ImageComboBoxItem)List[index]; } }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue, PopupCloseMode closeMode) { Value = value; AcceptValue = acceptValue; CloseMode = closeMode; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; private set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using DevExpress.Utils;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Registrator;

    /// <summary>The settings of an editor; EndUpdate (or a change outside an update) tells the editor.</summary>
    public class RepositoryItem : Component, System.ComponentModel.ISupportInitialize
    {
        private readonly AppearanceObject appearance = new AppearanceObject();
        private int lockCount;
        private bool readOnly, allowFocused = true, autoHeight = true;
        private BorderStyles borderStyle = BorderStyles.Default;
        private string nullText = string.Empty;

        public RepositoryItem() { appearance.Changed += (s, e) => OnPropertiesChanged(); }

        public event EventHandler PropertiesChanged;
        public AppearanceObject Appearance { get { return appearance; } }
        public BaseEdit OwnerEdit { get; private set; }
        public virtual string EditorTypeName { get { return EditorClassInfo != null ? EditorClassInfo.Name : GetType().Name.Replace("RepositoryItem", string.Empty); } }
        protected virtual EditorClassInfo EditorClassInfo { get { return null; } }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public bool AllowFocused { get { return allowFocused; } set { allowFocused = value; OnPropertiesChanged(); } }
        public bool AutoHeight { get { return autoHeight; } set { autoHeight = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get { return nullText; } set { nullText = value; OnPropertiesChanged(); } }
        public object Tag { get; set; }
        public string Name { get; set; }

        internal void SetOwnerEdit(BaseEdit edit) { OwnerEdit = edit; }

        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0 && --lockCount == 0) OnPropertiesChanged(); }
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }

        /// <summary>Creates an editor of the registered editor type that uses a copy of these settings.</summary>
        public virtual BaseEdit CreateEditor()
        {
            Type editorType = EditorClassInfo != null ? EditorClassInfo.EditorType : DefaultEditorType;
            var editor = (BaseEdit)Activator.CreateInstance(editorType);
            editor.Properties.Assign(this);
            return editor;
        }

        protected virtual Type DefaultEditorType { get { return typeof(BaseEdit); } }

        /// <summary>Copies the settings the given item and this one both have.</summary>
        public virtual void Assign(RepositoryItem item)
        {
            BeginUpdate();
            try
            {
                foreach (PropertyDescriptor property in TypeDescriptor.GetProperties(item))
                {
                    if (property.IsReadOnly || property.Name == "Site" || property.Name == "Name") continue;
                    PropertyDescriptor own = TypeDescriptor.GetProperties(this)[property.Name];
                    if (own != null && !own.IsReadOnly && own.PropertyType.IsAssignableFrom(property.PropertyType)) own.SetValue(this, property.GetValue(item));
                }
                appearance.Assign(item.appearance);
                AssignCollections(item);
            }
            finally { EndUpdate(); }
        }

        protected virtual void AssignCollections(RepositoryItem item) { }

        protected internal void OnPropertiesChanged()
        {
            if (lockCount == 0 && PropertiesChanged != null) PropertiesChanged(this, EventArgs.Empty);
        }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        private TextEditStyles textEditStyle = TextEditStyles.Standard;
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public DefaultBoolean AllowNullInput { get; set; }
        protected override Type DefaultEditorType { get { return typeof(TextEdit); } }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private readonly EditorButtonCollection buttons = new EditorButtonCollection();
        public RepositoryItemButtonEdit() { buttons.Add(new EditorButton()); }
        public EditorButtonCollection Buttons { get { return buttons; } }
        protected override Type DefaultEditorType { get { return typeof(ButtonEdit); } }
        protected override void AssignCollections(RepositoryItem item)
        {
            var source = item as RepositoryItemButtonEdit;
            if (source == null) return;
            buttons.BeginUpdate(); buttons.Clear(); foreach (EditorButton b in source.Buttons) buttons.Add(b); buttons.EndUpdate();
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons.Clear(); }
        public int PopupFormWidth { get; set; }
        public ShowDropDown ShowDropDown { get; set; }
        public bool PopupSizeable { get; set; }
        protected override Type DefaultEditorType { get { return typeof(PopupBaseEdit); } }
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public RepositoryItemPopupContainerEdit() { Buttons.Add(new EditorButton(ButtonPredefines.Combo)); }
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        protected override Type DefaultEditorType { get { return typeof(PopupContainerEdit); } }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        private readonly ComboBoxItemCollection items;
        /// <summary>
        /// Text entry is turned off by default here through DisableTextEditor, while a DevExpress
        /// combo box starts with TextEditStyle Standard, so the user can type in it unless this is
        /// changed.
        /// </summary>
        public RepositoryItemComboBox() { items = CreateItemCollection(); TextEditStyle = TextEditStyles.DisableTextEditor; }
        public ComboBoxItemCollection Items { get { return items; } }
        public bool UseCtrlScroll { get; set; }
        protected virtual ComboBoxItemCollection CreateItemCollection() { return new ComboBoxItemCollection(); }
        protected override Type DefaultEditorType { get { return typeof(ComboBoxEdit); } }
        protected override void AssignCollections(RepositoryItem item)
        {
            base.AssignCollections(item);
            var source = item as RepositoryItemComboBox;
            if (source == null) return;
            items.BeginUpdate(); items.Clear(); foreach (object i in source.Items) items.Add(i); items.EndUpdate();
        }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public new ImageComboBoxItemCollection Items { get { return (ImageComboBoxItemCollection)base.Items; } }
        public ImageCollection SmallImages { get; set; }
        protected override ComboBoxItemCollection CreateItemCollection() { return new ImageComboBoxItemCollection(); }
        protected override Type DefaultEditorType { get { return typeof(ImageComboBoxEdit); } }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private object valueChecked = true, valueUnchecked = false, valueGrayed;
        private CheckStyles checkStyle;
        private Image pictureChecked, pictureUnchecked, pictureGrayed;
        public string Caption { get; set; }
        public bool AutoWidth { get; set; }
        public int RadioGroupIndex { get; set; }
        public object ValueChecked { get { return valueChecked; } set { valueChecked = value; OnPropertiesChanged(); } }
        public object ValueUnchecked { get { return valueUnchecked; } set { valueUnchecked = value; OnPropertiesChanged(); } }
        public object ValueGrayed { get { return valueGrayed; } set { valueGrayed = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
        public Image PictureChecked { get { return pictureChecked; } set { pictureChecked = value; OnPropertiesChanged(); } }
        public Image PictureUnchecked { get { return pictureUnchecked; } set { pictureUnchecked = value; OnPropertiesChanged(); } }
        public Image PictureGrayed { get { return pictureGrayed; } set { pictureGrayed = value; OnPropertiesChanged(); } }
        protected override Type DefaultEditorType { get { return typeof(CheckEdit); } }
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        private ContentAlignment pictureAlignment = ContentAlignment.MiddleCenter;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get { return pictureAlignment; } set { pictureAlignment = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; }
        protected override Type DefaultEditorType { get { return typeof(PictureEdit); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int minimum, maximum = 100;
        private ProgressViewStyle viewStyle;
        public int Minimum { get { return minimum; } set { minimum = value; OnPropertiesChanged(); } }
        public int Maximum { get { return maximum; } set { maximum = value; OnPropertiesChanged(); } }
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressKind ProgressKind { get; set; }
        public ProgressViewStyle ProgressViewStyle { get { return viewStyle; } set { viewStyle = value; OnPropertiesChanged(); } }
        public bool ShowTitle { get; set; }
        protected override Type DefaultEditorType { get { return typeof(ProgressBarControl); } }
    }
}

namespace DevExpress.XtraEditors.Registrator
{
    using System;
    using DevExpress.XtraEditors.Drawing;

    public enum EditImageIndexes { TextEdit, ButtonEdit, ComboBoxEdit, ImageComboBoxEdit, CheckEdit, PictureEdit, PopupContainerEdit, ProgressBarControl }

    /// <summary>Registration of an editor: its name, editor type and settings type.</summary>
    public class EditorClassInfo
    {
        /// <summary>
        /// The stub's constructor stores only the name, editor type and settings type and ignores
        /// the view-info type, painter, design-time flag, image index and accessible type, which
        /// the DevExpress EditorClassInfo keeps as its own properties.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, BaseEditPainter painter, bool designTimeVisible, EditImageIndexes imageIndex, Type accessibleType)
        {
            Name = name; EditorType = editorType; PropertiesType = propertiesType;
        }
        public string Name { get; private set; }
        public Type EditorType { get; private set; }
        public Type PropertiesType { get; private set; }
    }
}

namespace DevExpress.Accessibility
{
    public class PopupEditAccessible { }
}

namespace DevExpress.XtraEditors.ViewInfo
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>The bounds and state of a control as last calculated.</summary>
    public class BaseControlViewInfo
    {
        public BaseControlViewInfo(Control owner) { Owner = owner; }
        public Control Owner { get; private set; }
        public bool IsReady { get; set; }
        public Rectangle Bounds { get; set; }
        public Point MousePosition { get; private set; }
        public MouseButtons MouseButtons { get; private set; }
        /// <summary>
        /// In this stub CalcViewInfo only records the bounds, buttons and mouse position and marks
        /// the view info ready, whereas the DevExpress view infos work out the rectangles of the
        /// editor's parts from these values.
        /// </summary>
        public void CalcViewInfo(Graphics g, MouseButtons buttons, Point mousePosition, Rectangle bounds)
        {
            Bounds = bounds; MouseButtons = buttons; MousePosition = mousePosition; IsReady = true;
        }
    }

    public class BaseEditViewInfo : BaseControlViewInfo
    {
        public BaseEditViewInfo(Control owner) : base(owner) { }
    }

    public class ImageComboBoxEditViewInfo : BaseEditViewInfo
    {
        public ImageComboBoxEditViewInfo(Control owner) : base(owner) { }
    }
}

namespace DevExpress.XtraEditors.Drawing
{
    using System;
    using System.Drawing;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.ViewInfo;

    public class ControlGraphicsInfoArgs : ObjectInfoArgs
    {
        public ControlGraphicsInfoArgs(BaseControlViewInfo viewInfo, GraphicsCache cache, Rectangle bounds) { ViewInfo = viewInfo; Cache = cache; Bounds = bounds; }
        public BaseControlViewInfo ViewInfo { get; private set; }
    }

    public class BaseEditPainter
    {
        /// <summary>Draws the control's background; the Windows Forms control it rests on draws the rest.</summary>
        public virtual void Draw(ControlGraphicsInfoArgs info)
        {
            System.Windows.Forms.Control owner = info.ViewInfo == null ? null : info.ViewInfo.Owner;
            if (owner == null || info.Graphics == null) return;
            using (var brush = new SolidBrush(owner.BackColor)) info.Graphics.FillRectangle(brush, info.Bounds);
        }
    }

    public class ImageComboBoxEditPainter : BaseEditPainter { }

    /// <summary>Draws the bar's frame and fills from Minimum to the position, left to right or bottom to top.</summary>
    public class ProgressBarPainter : BaseEditPainter
    {
        /// <summary>
        /// The stub ignores ProgressViewStyle and ShowTitle and always draws one solid gradient
        /// with system colours. The DevExpress painter draws by the active skin, shows the title
        /// text when asked, and can draw the broken style as separate blocks. For example, with
        /// Minimum 0, Maximum 200, Position 50 and a horizontal bar 102 pixels wide, the fraction
        /// is 0.25 and the fill covers 25 of the 100 inner pixels.
        /// </summary>
        public override void Draw(ControlGraphicsInfoArgs info)
        {
            var bar = info.ViewInfo == null ? null : info.ViewInfo.Owner as ProgressBarControl;
            if (bar == null || info.Graphics == null) { base.Draw(info); return; }
            Rectangle r = info.Bounds;
            if (r.Width <= 2 || r.Height <= 2) return;
            var properties = bar.Properties;
            int range = properties.Maximum - properties.Minimum;
            double fraction = range <= 0 ? 0 : Math.Max(0, Math.Min(1, (double)(bar.Position - properties.Minimum) / range));
            Rectangle inner = Rectangle.Inflate(r, -1, -1);
            Rectangle filled = properties.ProgressKind == ProgressKind.Vertical
                ? new Rectangle(inner.X, inner.Bottom - (int)(inner.Height * fraction), inner.Width, (int)(inner.Height * fraction))
                : new Rectangle(inner.X, inner.Y, (int)(inner.Width * fraction), inner.Height);
            Color start = properties.StartColor.IsEmpty ? SystemColors.Highlight : properties.StartColor;
            Color end = properties.EndColor.IsEmpty ? start : properties.EndColor;
            using (var back = new SolidBrush(SystemColors.Window)) info.Graphics.FillRectangle(back, inner);
            if (filled.Width > 0 && filled.Height > 0)
                using (var brush = new System.Drawing.Drawing2D.LinearGradientBrush(inner, start, end, properties.ProgressKind == ProgressKind.Vertical ? 270f : 0f))
                    info.Graphics.FillRectangle(brush, filled);
            info.Graphics.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
        }
    }
}
