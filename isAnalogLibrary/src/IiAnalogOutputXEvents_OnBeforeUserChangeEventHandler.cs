/*
 * Delegate matching OnBeforeUserChange: the old value plus NewValue and CanChange by ref.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnBeforeUserChangeEventHandler([In] double OldValue, [In] [Out] ref double NewValue, [In] [Out] ref bool CanChange);
}
