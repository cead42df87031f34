/*
 * Delegate for OnKeyDown, with Key by ref so a handler can change it and Shift as input.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnKeyDownEventHandler([In] [Out] ref short Key, [In] short Shift);
}
