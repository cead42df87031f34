/*
 * Checks that the online protector control waits to load its page until it is on a shown form. It
 * writes a small HTML page to the temp folder, sets it as Content, attaches the control, pumps
 * messages, and then expects the page's body text and the form's whole client area.
 */
using System.IO;
using System.Windows.Forms;
using Xunit;
using ZenbeFen.GenericUI.Presentation.Web;

public class WebBrowserTests
{
    [Fact]
    public void OnlineProtectorNavigatesToItsPageOnceTheBrowserIsAttached()
    {
        string page = Path.Combine(Path.GetTempPath(), "NoConnection_en.htm");
        File.WriteAllText(page, "<html><head><title>t</title></head><body><p>Device not connected</p></body></html>");
        using (Form form = new Form())
        using (DtmWebOnlineProtector protector = new DtmWebOnlineProtector())
        {
            protector.Content = page;
            // Before the control has a parent, setting Content alone is expected to leave the
            // location empty.
            Assert.Equal(string.Empty, protector.LocationURL);

            form.Controls.Add(protector);
            form.Show();
            Application.DoEvents();

            Assert.Equal(page, protector.Content);
            Assert.Equal("Device not connected", protector.Text);
            Assert.Equal(form.ClientSize, protector.Size);
        }
    }
}
