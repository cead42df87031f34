/*
 * Form for an EDD edit display, set up by Initialize with the DTM bridge and the edit display
 * entity.
 */
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    public interface IEddEditDisplayForm : IGuiForm
    {
        void Initialize(IDtmBridge dtmBridge, IEddEditDisplay entity);
    }
}
