/*
 * Builds the user interface from a DTM bridge, optionally with a named layout string.
 */
using ZenbeFen.GenericUI.DtmBridge;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IDtmUserInterfaceBuilder
    {
        void InitializeUserInterface(IDtmBridge dtmBridge);
        void InitializeUserInterface(IDtmBridge dtmBridge, string userInterfaceLayout);
    }
}
