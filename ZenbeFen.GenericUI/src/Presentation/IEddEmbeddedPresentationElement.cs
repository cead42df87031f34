using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Interface used to represent element from
    /// IEddPresentationElement within other parent 
    /// elements. This interface provides events and 
    /// properties for parent container elements. Such
    /// parent should call SetParentLayoutController
    /// method after element is instantiated.
    /// </summary>
    public interface IEddEmbeddedPresentationElement : IEddPresentationElement
    {
        /// <summary>
        /// Must be called by the parent right after the element is created.
        /// </summary>
        void SetParentLayoutController(IGuiLayoutController layoutController);
    }
}
