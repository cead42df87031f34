/*
 * Declares the outgoing dispatch interface through which the control raises its events; a .NET
 * sink implements these members. The interface is IDispatch-only, so every call arrives through
 * Invoke and is matched by DispId, not by vtable order. Mouse, click and key events carry input
 * data, the change events report value changes, and the OPC events pass an item Index.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
	[InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
	[Guid("C5412DB6-2E2F-11D3-85BF-00105AC8B715")]
	[TypeLibType(TypeLibTypeFlags.FDispatchable)]
	[ComImport]
	public interface IiAnalogOutputXEvents
	{
		/// <summary>
		/// PreserveSig is set only on the first seven members, so their signatures are used as
		/// written. The later members use the default HRESULT translation.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(1)]
		void OnChange();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(2)]
		void OnClick();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(3)]
		void OnDblClick();

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(12)]
		void OnKeyPress([In] [Out] ref short Key);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(4)]
		void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(5)]
		void OnMouseMove([In] short Shift, [In] int X, [In] int Y);

		[MethodImpl(MethodImplOptions.InternalCall | MethodImplOptions.PreserveSig)]
		[DispId(6)]
		void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);

		/// <summary>
		/// NewValue and CanChange are passed by reference, so whatever a handler assigns to them
		/// goes back to the control when the call returns. OldValue is input only.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(7)]
		void OnBeforeChange([In] double OldValue, [In] [Out] ref double NewValue, [In] [Out] ref bool CanChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(8)]
		void OnKeyDown([In] [Out] ref short Key, [In] short Shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(9)]
		void OnKeyUp([In] [Out] ref short Key, [In] short Shift);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(10)]
		void OnChangeUser();

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(11)]
		void OnBeforeUserChange([In] double OldValue, [In] [Out] ref double NewValue, [In] [Out] ref bool CanChange);

		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(13)]
		void OnNewOPCData([In] int Index);

		/// <summary>
		/// Data is an in/out VARIANT, so a handler may put a different value in its place for that
		/// item Index.
		/// </summary>
		[MethodImpl(MethodImplOptions.InternalCall)]
		[DispId(100)]
		void OnBeforeNewOPCData([In] int Index, [In] [Out] [MarshalAs(UnmanagedType.Struct)] ref object Data);
	}
}
