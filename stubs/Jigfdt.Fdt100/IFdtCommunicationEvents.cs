// Stand-in for IFdtCommunicationEvents of the FDT 1.x interfaces (the frame's interop assembly
// Jigfdt.Fdt100): the callback a communication channel answers connect, transaction and
// disconnect requests on. The channel converters only hold and hand on the reference.
namespace Jigfdt.Fdt100
{
    public partial interface IFdtCommunicationEvents
    {
    }
}
