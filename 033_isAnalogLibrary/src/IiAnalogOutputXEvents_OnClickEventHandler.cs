using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	/// <summary>
	/// Hidden delegate raised when the control is clicked, with no arguments.
	/// </summary>
	[ComVisible(false)]
	[TypeLibType(TypeLibTypeFlags.FHidden)]
	public delegate void IiAnalogOutputXEvents_OnClickEventHandler();
}
