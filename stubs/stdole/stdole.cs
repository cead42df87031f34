// Stand-in for the OLE Automation type library "stdole" (stdole.dll, the primary interop assembly
// that ships with Visual Studio / Office, absent from the net48 reference pack and from Mono).
// Only the three interfaces the interop parts name are declared. The ActiveX stand-in
// (stubs/ActiveXHost) gives the objects behind them: a font or a picture held in managed form.
namespace stdole
{
    using System.Runtime.InteropServices;

    [Guid("BEF6E003-A874-101A-8BBA-00AA00300CAB")]
    public interface IFontDisp
    {
    }

    [Guid("BEF6E002-A874-101A-8BBA-00AA00300CAB")]
    public interface IFont
    {
        string Name { get; set; }
        decimal Size { get; set; }
        bool Bold { get; set; }
        bool Italic { get; set; }
        bool Underline { get; set; }
        bool Strikethrough { get; set; }
    }

    [Guid("7BF80981-BF32-101A-8BBB-00AA00300CAB")]
    public interface IPictureDisp
    {
        int Handle { get; }
        short Type { get; }
        int Width { get; }
        int Height { get; }
    }
}
