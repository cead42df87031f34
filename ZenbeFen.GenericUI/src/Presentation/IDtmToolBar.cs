using ZenbeFen.GenericUI.Core;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Configuration.Common;

namespace ZenbeFen.GenericUI.Presentation
{
	/// <summary>
	/// Toolbar whose items come from configuration.
	/// </summary>
	public interface IDtmToolBar : IGuiBarControl, IGuiInteractionClient
	{
		/// <summary>
		/// Adds items from the device setup configuration.
		/// </summary>
		void AddItemsFromConfiguration();

        /// <summary>
        /// Adds toolbar items to the toolbar using a custom configuration section.
        /// Call this method only when you want to use features of this toolbar
        /// in another interface than defined in the device setup configuration!
        /// </summary>
        /// <param name="section">Custom xml configuration</param>
        void AddItemsFromConfiguration(Section section);
	}
}
