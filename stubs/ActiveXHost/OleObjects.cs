// Part of the ActiveX stand-in: the OLE font and picture objects (stdole.IFontDisp, IPictureDisp)
// that AxHost's GetIFontFromFont / GetIPictureFromPicture hand to a control, held as managed ones.
namespace ActiveXHost
{
    using System.Drawing;

    internal sealed class OleFont : stdole.IFontDisp, stdole.IFont
    {
        internal OleFont(Font font)
        {
            this.Font = font;
        }

        internal Font Font { get; private set; }

        public string Name
        {
            get { return this.Font.Name; }
            set { this.Font = new Font(value, this.Font.Size, this.Font.Style); }
        }

        public decimal Size
        {
            get { return (decimal)this.Font.SizeInPoints; }
            set { this.Font = new Font(this.Font.FontFamily, (float)value, this.Font.Style); }
        }

        public bool Bold
        {
            get { return this.Font.Bold; }
            set { this.SetStyle(FontStyle.Bold, value); }
        }

        public bool Italic
        {
            get { return this.Font.Italic; }
            set { this.SetStyle(FontStyle.Italic, value); }
        }

        public bool Underline
        {
            get { return this.Font.Underline; }
            set { this.SetStyle(FontStyle.Underline, value); }
        }

        public bool Strikethrough
        {
            get { return this.Font.Strikeout; }
            set { this.SetStyle(FontStyle.Strikeout, value); }
        }

        private void SetStyle(FontStyle style, bool on)
        {
            this.Font = new Font(this.Font, on ? this.Font.Style | style : this.Font.Style & ~style);
        }
    }

    internal sealed class OlePicture : stdole.IPictureDisp
    {
        internal OlePicture(Image image)
        {
            this.Image = image;
        }

        internal Image Image { get; }

        /// <summary>
        /// Always 0 here, unlike an OLE picture, whose Handle is the GDI handle of its image.
        /// </summary>
        public int Handle
        {
            get { return 0; }
        }

        public short Type
        {
            get { return 1; }
        }

        /// <summary>
        /// Width and Height are in pixels here, unlike an OLE picture, which gives them in HIMETRIC
        /// units.
        /// </summary>
        public int Width
        {
            get { return this.Image.Width; }
        }

        public int Height
        {
            get { return this.Image.Height; }
        }
    }
}
