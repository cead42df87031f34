/*
 * Base UI component combining IComponent with IDisposedProperty.
 */
using System.ComponentModel;
using ZenbeFen.GenericUI.Core;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiComponent : IComponent, IDisposedProperty
	{
	}
}
