/*
 * Presentation component for a variable, made of a label, status and source icons, a value editor,
 * a unit label and presentation settings.
 */
using ZenbeFen.GenericUI.Presentation.Controls;
using ZenbeFen.GenericUI.Configuration;

namespace ZenbeFen.GenericUI.Presentation.Components
{
	public interface IEddVariablePresentationComponent : IEddPresentationComponent
	{
		IGuiLabel Label { get; }
		IGuiPictureBox StatusIcon { get; }
		IGuiPictureBox SourceIcon { get; }
		IEddVariableValueEditor Editor { get; }
		IGuiLabel Unit { get; }
		IParameterPresentationSettings Settings { get; }
	}
}
