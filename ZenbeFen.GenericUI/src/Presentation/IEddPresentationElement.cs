using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Interface used to represent a diagnostic variable (or EDD).
    /// </summary>
    public interface IEddPresentationElement : IGuiControl
    {
        /// <summary>
        /// Component that supplies the data this element shows.
        /// </summary>
        IEddPresentationComponent PresentationComponent { get; set; }
    }
}
