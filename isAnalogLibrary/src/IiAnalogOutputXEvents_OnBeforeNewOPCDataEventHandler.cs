/*
 * Delegate matching OnBeforeNewOPCData, where Data is a by-ref VARIANT a handler may replace.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnBeforeNewOPCDataEventHandler([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);
}
