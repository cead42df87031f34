/*
 * Grid presentation element holding text, help, read-only state, orientation and the vectors it
 * shows.
 */
using ZenbeFen.GenericUI.EddDataTypes;

namespace ZenbeFen.GenericUI.Presentation
{
	public interface IEddGridControl : IEddPresentationElement
	{
		string Text { get; set; }
		string Help { get; set; }
		bool ReadOnly { get; set; }
		EddGridOrientation Orientation { get; set; }
		IEddVector[] Vectors { get; set; }
	}
}
