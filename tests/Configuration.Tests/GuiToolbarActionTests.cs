/*
 * Round-trips a GuiToolbarAction through BinaryFormatter and checks that its fields and its bitmap
 * screenshot survive.
 */
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using Xunit;
using ZenbeFen.GenericUI.GenericInterfaces.Common;

public class GuiToolbarActionTests
{
    [Fact]
    public void SerializesAndRestoresTheActionWithItsScreenshot()
    {
        var action = new GuiToolbarAction("def", 7, "mod", "Root", "Menu", "Bar", "Item", true, new Bitmap(4, 3));
        var formatter = new BinaryFormatter();
        var stream = new MemoryStream();
        formatter.Serialize(stream, action);
        // Rewinds so Deserialize reads from the start of what Serialize wrote.
        stream.Position = 0;
        var copy = (GuiToolbarAction)formatter.Deserialize(stream);

        Assert.Equal(7, copy.FunctionId);
        Assert.Equal("Menu", copy.CurrentlyDisplayedMenu);
        Assert.True(copy.IsOnline);
        Assert.Equal(new Size(4, 3), copy.Screenshot.Size);
    }
}
