/*
 * Delegate for OnKeyPress, passing Key by ref so handlers may rewrite it.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnKeyPressEventHandler([In] [Out] ref short Key);
}
