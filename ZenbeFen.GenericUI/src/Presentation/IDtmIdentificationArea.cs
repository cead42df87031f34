/*
 * Identification area whose content is a managed menu item, set either directly or by menu name,
 * with a picture box on its left side and one on its right side.
 */
using System;
using ZenbeFen.GenericUI.EddDataTypes;
using ZenbeFen.GenericUI.EddEntities;
using ZenbeFen.GenericUI.DtmBridge;
using ZenbeFen.GenericUI.Presentation.Components;
using ZenbeFen.GenericUI.Presentation.Controls;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IDtmIdentificationArea : IGuiDataControl, IGuiInteractionClient
	{
        IEddManagedMenuItem Content { get; set; }
        event EventHandler ContentChanged;

        /// <summary>
        /// An alternative to assigning Content directly: the item is chosen by its menu name
        /// together with an access type.
        /// </summary>
        void SetContentByName(string contentMenuName, EddAccessType accessType);

		IDtmIdentificationAreaPictureBox LogoLeftSide { get; }

		IDtmIdentificationAreaPictureBox LogoRightSide { get; }
	}
}
