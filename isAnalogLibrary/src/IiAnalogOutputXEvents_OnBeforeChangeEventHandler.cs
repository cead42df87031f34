/*
 * Delegate matching OnBeforeChange, with NewValue and CanChange passed by ref for write-back.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnBeforeChangeEventHandler([In] double OldValue, [In] [Out] ref double NewValue, [In] [Out] ref bool CanChange);
}
