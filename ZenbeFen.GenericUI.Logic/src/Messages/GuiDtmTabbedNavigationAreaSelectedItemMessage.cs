using CoDIA.Infrastructure.DesignByContract;
using ZenbeFen.GenericUI.Presentation;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Messages;

namespace ZenbeFen.GenericUI.Logic.Messages
{
    /// <summary>
    /// Implements an GuiDtmTabbedNavigationAreaSelectedItemMessage interface.
    /// </summary>
    public class GuiDtmTabbedNavigationAreaSelectedItemMessage : GuiMessageBase, IGuiDtmTabbedNavigationAreaSelectedItemMessage
    {        
        /// <summary>
        /// Contains an selected item.
        /// </summary>
        private readonly IEddManagedItem _SelectedItem;

        /// <summary>
        /// Initializes a new instance of the <see cref="GuiDtmTabbedNavigationAreaSelectedItemMessage"/> class.
        /// </summary>
        /// <param name="source"><see cref="IGuiInteractionClient"/> implementer, who post the message.</param>
        /// <param name="selectedItem"><see cref="IEddManagedItem"/> value which describes selected item.</param>
        public GuiDtmTabbedNavigationAreaSelectedItemMessage(IGuiInteractionClient source, IEddManagedItem selectedItem)
            :
            base(source)
        {
            // The selected item may be null; only the source is checked.
            _SelectedItem = selectedItem;
        }
        
        /// <summary>
        /// Gets the <see cref="IEddManagedItem"/> value which describes selected item.
        /// </summary>
        /// <value>
        /// The <see cref="IEddManagedItem"/> value which describes selected item.
        /// </value>
        public IEddManagedItem SelectedItem
        {
            get { return _SelectedItem; }
        }        
    }
}
