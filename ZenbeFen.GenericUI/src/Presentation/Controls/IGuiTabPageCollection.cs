/*
 * Indexed, appendable tab page collection with a CollectionChanged event.
 */
using System.ComponentModel;

namespace ZenbeFen.GenericUI.Presentation.Controls
{
	public interface IGuiTabPageCollection
	{
		IGuiTabPage this[int index] { get; set; }
		void Add(IGuiTabPage page);
		event CollectionChangeEventHandler CollectionChanged;
	}
}
