/*
 * Parameterless delegate for OnClick, not exposed to COM.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnClickEventHandler();
}
