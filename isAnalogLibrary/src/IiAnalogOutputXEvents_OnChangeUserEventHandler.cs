/*
 * Parameterless delegate for OnChangeUser, marked invisible to COM clients.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[ComVisible(false)]
	public delegate void IiAnalogOutputXEvents_OnChangeUserEventHandler();
}
