// Stands in for DevExpress WinForms controls: the DevExpress.Utils appearance, image collection and
// tool tip types, on plain Windows Forms (a ToolTip shows the hints).
namespace DevExpress.Utils
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using DevExpress.Utils.ToolTip.ViewInfo;

    public enum HorzAlignment { Default, Near, Center, Far }
    public enum VertAlignment { Default, Top, Center, Bottom }
    public enum DefaultBoolean { True, False, Default }
    public enum Locations { Default, Left, Top, Right, Bottom }
    public enum GroupElementLocation { Default, BeforeText, AfterText }
    public enum ToolTipType { Default, Standard, SuperTip }
    public enum ToolTipLocation { Default, BottomLeft, BottomRight, BottomCenter, TopLeft, TopRight, TopCenter, LeftTop, LeftCenter, LeftBottom, RightTop, RightCenter, RightBottom, Fixed }

    public class KeyShortcut
    {
        public KeyShortcut(Keys key) { Key = key; }
        public Keys Key { get; private set; }
    }

    public class AppearanceOptions
    {
        public bool UseFont { get; set; }
        public bool UseForeColor { get; set; }
        public bool UseBackColor { get; set; }
        public bool UseTextOptions { get; set; }
    }

    public class TextOptions
    {
        public HorzAlignment HAlignment { get; set; }
        public VertAlignment VAlignment { get; set; }
    }

    /// <summary>Colors, font and text options; each setter turns its Use* option on and tells the owner.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color foreColor, backColor;
        private int lockCount;

        public AppearanceObject() { Options = new AppearanceOptions(); TextOptions = new TextOptions(); }

        public event EventHandler Changed;
        public AppearanceOptions Options { get; private set; }
        public TextOptions TextOptions { get; private set; }
        public Font Font { get { return font ?? Control.DefaultFont; } set { font = value; Options.UseFont = value != null; OnChanged(); } }
        public Color ForeColor { get { return foreColor; } set { foreColor = value; Options.UseForeColor = !value.IsEmpty; OnChanged(); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Options.UseBackColor = !value.IsEmpty; OnChanged(); } }
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (--lockCount == 0) OnChanged(); }
        public void Assign(AppearanceObject source)
        {
            font = source.font; foreColor = source.foreColor; backColor = source.backColor;
            Options.UseFont = source.Options.UseFont; Options.UseForeColor = source.Options.UseForeColor;
            Options.UseBackColor = source.Options.UseBackColor; Options.UseTextOptions = source.Options.UseTextOptions;
            TextOptions.HAlignment = source.TextOptions.HAlignment; TextOptions.VAlignment = source.TextOptions.VAlignment;
            OnChanged();
        }

        /// <summary>Puts the used colors and font onto a Windows Forms control.</summary>
        public void ApplyTo(Control control)
        {
            if (Options.UseFont && font != null) control.Font = font;
            if (Options.UseForeColor && !foreColor.IsEmpty) control.ForeColor = foreColor;
            if (Options.UseBackColor && !backColor.IsEmpty) control.BackColor = backColor.A < 255 ? Color.Empty : backColor;
        }

        protected void OnChanged() { if (lockCount == 0 && Changed != null) Changed(this, EventArgs.Empty); }
    }

    /// <summary>A list of images of one size; a strip is cut into ImageSize pieces.</summary>
    public class ImageCollection : Component, ISupportInitialize
    {
        private readonly List<Image> images = new List<Image>();

        public ImageCollection() { ImageSize = new Size(16, 16); }
        public Size ImageSize { get; set; }
        public IList<Image> Images { get { return images; } }
        public void BeginInit() { }
        public void EndInit() { }
        public void AddImage(Image image) { images.Add(image); }
        public void Clear() { images.Clear(); }
        public void AddImageStrip(Image strip)
        {
            for (int x = 0; x + ImageSize.Width <= strip.Width; x += ImageSize.Width)
            {
                var piece = new Bitmap(ImageSize.Width, ImageSize.Height);
                using (var g = Graphics.FromImage(piece))
                {
                    g.DrawImage(strip, new Rectangle(Point.Empty, ImageSize), new Rectangle(x, 0, ImageSize.Width, ImageSize.Height), GraphicsUnit.Pixel);
                }
                images.Add(piece);
            }
        }
    }

    public class ToolTipControllerShowEventArgs : EventArgs
    {
        public ToolTipControllerShowEventArgs() { Show = true; AutoHide = true; }
        public string ToolTip { get; set; }
        public Control SelectedControl { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public bool Show { get; set; }
        public bool AutoHide { get; set; }
        public ToolTipLocation GetToolTipLocation() { return ToolTipLocation; }
        public ToolTipControllerShowEventArgs Clone() { return (ToolTipControllerShowEventArgs)MemberwiseClone(); }
        public override bool Equals(object obj)
        {
            var other = obj as ToolTipControllerShowEventArgs;
            return other != null && other.ToolTip == ToolTip && other.SelectedControl == SelectedControl && other.ToolTipLocation == ToolTipLocation;
        }
        public override int GetHashCode() { return (ToolTip ?? string.Empty).GetHashCode(); }
    }

    public delegate void ToolTipControllerCalcSizeEventHandler(object sender, ToolTipControllerCalcSizeEventArgs e);

    public class ToolTipControllerCalcSizeEventArgs : EventArgs
    {
        public ToolTipControllerCalcSizeEventArgs(Control control, object obj, ToolTipControllerShowEventArgs showArgs)
        {
            Control = control; Object = obj; ShowInfo = showArgs;
        }
        public Control Control { get; private set; }
        public object Object { get; private set; }
        public ToolTipControllerShowEventArgs ShowInfo { get; private set; }
        public Size Size { get; set; }
        public Point Position { get; set; }
    }

    /// <summary>Shows hints through a Windows Forms ToolTip on the hinted control (or the active form).</summary>
    public class ToolTipController : Component
    {
        private readonly System.Windows.Forms.ToolTip toolTip = new System.Windows.Forms.ToolTip { ShowAlways = true };
        private readonly ToolTipViewInfo viewInfo = new ToolTipViewInfo();

        public ToolTipController() { ToolTipType = ToolTipType.Default; }
        public ToolTipController(IContainer container) : this() { container.Add(this); }

        private static ToolTipController defaultController;
        public static ToolTipController DefaultController { get { return defaultController ?? (defaultController = new ToolTipController()); } }

        public event ToolTipControllerCalcSizeEventHandler CalcSize;

        public int AutoPopDelay { get { return toolTip.AutoPopDelay; } set { toolTip.AutoPopDelay = Math.Min(value, short.MaxValue); } }
        public bool ShowShadow { get; set; }
        public bool Rounded { get { return toolTip.IsBalloon; } set { toolTip.IsBalloon = value; } }
        public bool ShowBeak { get; set; }
        public ToolTipType ToolTipType { get; set; }
        public ToolTipLocation ToolTipLocation { get; set; }
        public ToolTipControllerShowEventArgs CurrentShowArgs { get; private set; }
        protected ToolTipType CurrentToolTipType { get; set; }
        protected Control ActiveControl { get; private set; }
        protected object ActiveObject { get; private set; }
        protected ToolTipViewInfo ViewInfo { get { return viewInfo; } }

        public void AddClientControl(Control control) { ActiveControl = control; }
        public void RemoveClientControl(Control control) { toolTip.SetToolTip(control, null); if (ActiveControl == control) ActiveControl = null; }
        public void SetToolTip(Control control, string text) { toolTip.SetToolTip(control, text); }

        public void ShowHint(string text) { ShowHint(text, Control.MousePosition + new Size(0, Cursor.Current == null ? 16 : Cursor.Current.Size.Height)); }

        public void ShowHint(string text, Point screenPoint)
        {
            var args = new ToolTipControllerShowEventArgs { ToolTip = text, SelectedControl = ActiveControl ?? Form.ActiveForm, ToolTipLocation = ToolTipLocation, ToolTipType = ToolTipType };
            viewInfo.Bounds = new Rectangle(screenPoint, viewInfo.Bounds.Size);
            OnBeforeShow(args);
            var sizeArgs = new ToolTipControllerCalcSizeEventArgs(args.SelectedControl, null, args) { Size = TextRenderer.MeasureText(text ?? string.Empty, Control.DefaultFont), Position = screenPoint };
            OnCalcSize(sizeArgs);
            viewInfo.Calculate(args, sizeArgs.Size, sizeArgs.Position);
            if (args.Show) ShowHintCore(args);
        }

        public void HideHint()
        {
            if (CurrentShowArgs != null && CurrentShowArgs.SelectedControl != null && !CurrentShowArgs.SelectedControl.IsDisposed)
                toolTip.Hide(CurrentShowArgs.SelectedControl);
        }

        protected virtual void OnBeforeShow(ToolTipControllerShowEventArgs e) { }
        protected virtual void OnCalcSize(ToolTipControllerCalcSizeEventArgs e) { if (CalcSize != null) CalcSize(this, e); }
        protected ToolTipControllerShowEventArgs CloneCurrentShowArgs() { return CurrentShowArgs == null ? null : CurrentShowArgs.Clone(); }
        protected ToolTipType GetToolTipType(ToolTipControllerShowEventArgs e) { return e.ToolTipType; }
        protected bool GetUseSuperTips(ToolTipControllerShowEventArgs e) { return e.ToolTipType == ToolTipType.SuperTip; }
        protected void UpdateSuperTip(ToolTipControllerShowEventArgs e) { }

        protected void ShowHintCore(ToolTipControllerShowEventArgs e)
        {
            CurrentShowArgs = e;
            ShowRegularTipCore(e.GetToolTipLocation(), false);
        }

        protected virtual void ShowRegularTipCore(ToolTipLocation oldLocation, bool needUpdateRegion)
        {
            Control owner = CurrentShowArgs.SelectedControl;
            if (owner == null || owner.IsDisposed || !owner.IsHandleCreated) return;
            Point location = owner.PointToClient(viewInfo.Bounds.Location);
            if (CurrentShowArgs.AutoHide) toolTip.Show(CurrentShowArgs.ToolTip ?? string.Empty, owner, location, AutoPopDelay);
            else toolTip.Show(CurrentShowArgs.ToolTip ?? string.Empty, owner, location);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) toolTip.Dispose();
            base.Dispose(disposing);
        }
    }
}

namespace DevExpress.Utils.ToolTip.ViewInfo
{
    using System.Drawing;

    public class ToolTipViewInfo
    {
        public Rectangle Bounds { get; set; }
        public Rectangle ContentBounds { get; set; }
        public void Calculate(ToolTipControllerShowEventArgs args, Point position) { Calculate(args, ContentBounds.Size, position); }
        public void Calculate(ToolTipControllerShowEventArgs args, Size size, Point position)
        {
            ContentBounds = new Rectangle(Point.Empty, size);
            Bounds = new Rectangle(position, size);
        }
    }
}

namespace DevExpress.Utils.Drawing
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public enum ObjectState { Normal = 0, Hot = 1, Pressed = 2, Disabled = 4, Selected = 8 }

    public class GraphicsCache : IDisposable
    {
        public GraphicsCache(Graphics g) { Graphics = g; }
        public GraphicsCache(PaintEventArgs e) : this(e.Graphics) { }
        public GraphicsCache(DXPaintEventArgs e) : this(e.Graphics) { }
        public Graphics Graphics { get; private set; }
        public void Dispose() { }
    }

    public class DXPaintEventArgs : PaintEventArgs
    {
        public DXPaintEventArgs(PaintEventArgs e) : base(e.Graphics, e.ClipRectangle) { }
    }

    public class ObjectInfoArgs
    {
        public Rectangle Bounds { get; set; }
        public ObjectState State { get; set; }
        public GraphicsCache Cache { get; set; }
        public Graphics Graphics { get { return Cache == null ? null : Cache.Graphics; } }
    }

    public class GroupObjectInfoArgs : ObjectInfoArgs
    {
        public string Caption { get; set; }
        public Rectangle CaptionBounds { get; set; }
        public Rectangle ButtonBounds { get; set; }
        public Locations CaptionLocation { get; set; }
        public bool ShowButton { get; set; }
        public GroupElementLocation ButtonLocation { get; set; }
        public bool Expanded { get; set; }
        public bool ShowCaption { get; set; }
    }
}
