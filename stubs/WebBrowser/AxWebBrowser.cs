// Stands in for the Internet Explorer ActiveX browser control (the aximp wrapper
// AxSHDocVw.AxWebBrowser). Mono has no COM and no Internet Explorer: this control opens a local
// page it is sent to and shows the page's text without its markup; any other address is shown as it is.
namespace AxSHDocVw
{
    using System;
    using System.IO;
    using System.Net;
    using System.Text.RegularExpressions;
    using System.Windows.Forms;

    public class AxWebBrowser : Control
    {
        private string locationURL = string.Empty;

        public AxWebBrowser()
        {
            this.SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint, true);
            this.BackColor = System.Drawing.SystemColors.Window;
        }

        public string LocationURL
        {
            get { return this.locationURL; }
        }

        public virtual void Navigate(string URL)
        {
            Uri uri;
            string path = File.Exists(URL) ? URL : Uri.TryCreate(URL, UriKind.Absolute, out uri) && uri.IsFile ? uri.LocalPath : null;
            if (path != null && File.Exists(path))
            {
                string page = File.ReadAllText(path);
                page = Regex.Replace(page, @"<(head|script|style)\b.*?</\1\s*>", string.Empty, RegexOptions.IgnoreCase | RegexOptions.Singleline);
                page = Regex.Replace(page, @"<(br|p|div|h\d|li|tr)\b[^>]*>", "\n", RegexOptions.IgnoreCase);
                page = WebUtility.HtmlDecode(Regex.Replace(page, "<[^>]*>", string.Empty));
                this.Text = Regex.Replace(page, @"[ \t\r]*\n\s*", "\n").Trim();
            }
            else
            {
                this.Text = URL;
            }
            this.locationURL = URL;
            this.Invalidate();
        }

        protected virtual void AttachInterfaces()
        {
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.AttachInterfaces();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, this.ForeColor, TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
