/*
 * Parameterless delegate matching the OnChange event, hidden from COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnChangeEventHandler();
}
