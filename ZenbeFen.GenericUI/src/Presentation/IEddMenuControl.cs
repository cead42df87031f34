using System;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
    /// <summary>
    /// Represents elements, which
    /// can be instantiated within an IGuiLayoutContainer 
    /// by an IGuiLayoutController. Properties and events
    /// defined by this interface are not typical interface
    /// member, they are defined only to allow fluent extensions to layout management.
    /// They can be implemented as empty or/and not supported since a specific
    /// gui library may not support any kind of layout management using the 
    /// Add method and additional properties and events.
    /// </summary>
    public interface IEddMenuControl : IEddEmbeddedPresentationElement
    {
        /// <summary>
        /// Optional layout-related members; an implementation may leave them empty.
        /// </summary>
        string Text { get; set; }

        event EventHandler TextChanged;

        string ToolTip { get; set; }

        event EventHandler ToolTipChanged;

        bool AutoSize { get; set; }

        /// <summary>
        /// This method should update the presentation of the gui control, which may contain
        /// a menu tree. For example, the menu button instance might render another image
        /// indicating that this menu button contains a menu tree with children. The update
        /// can be activated by changing the visibility of the menu item manually with a method
        /// of this interface.
        /// </summary>
        void UpdatePresentation(IEddMenuPresentationComponent presentationComponent);
    }
}
