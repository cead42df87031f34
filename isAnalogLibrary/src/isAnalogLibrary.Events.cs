/*
 * Declares the event side of the isAnalogLibrary COM controls. The dispatch-only source interfaces
 * fix each event's DispId and marshalling. Delegate types copy those signatures so a sink such as
 * IiLabelXEvents_SinkHelper can forward arguments unchanged. Hidden _Event interfaces declare one
 * add_/remove_ method pair per event, each taking that event's delegate. Interfaces linked to a
 * coclass let new create each control's class object. Keeping DispIds, parameter types and
 * parameter order in step across these pieces is what lets a fired event reach the right .NET
 * handler.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace isAnalogLibrary
{
    /// <summary>
    /// InterfaceIsIDispatch makes this interface dispatch-only: the firing object calls
    /// IDispatch::Invoke with a DispId, so a sink matches events by the numbers 1 to 11 below
    /// rather than by method order or name. Changing a DispId sends that event to a different
    /// method or to none.
    /// </summary>
    [ComImport, Guid("C5412E26-2E2F-11D3-85BF-00105AC8B715"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiOdometerXEvents
    {
        /// <summary>
        /// PreserveSig keeps the signature as written, with no HRESULT-to-exception translation,
        /// and InternalCall marks the body as supplied by the runtime for this imported interface.
        /// KeyCode is [In, Out] ref, so a sink that changes it sends the new value back; for
        /// example, setting it to 0 returns 0 to the firing object.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short KeyCode, [In] short Shift);
        /// <summary>
        /// This has the same shape as OnKeyUp; the two differ only in their DispId, which is 2
        /// here.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short KeyCode, [In] short Shift);
        /// <summary>
        /// Carries one key value, in and out by ref, with no Shift state.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short KeyAscii);
        /// <summary>
        /// MarshalAs Struct maps Value to a VARIANT passed by reference, so a sink sees the
        /// incoming value as a boxed object and may assign a replacement; a VT_R8 value arrives as
        /// a boxed double. Tag is an int that is passed in only.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int Tag, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
        /// <summary>
        /// Carries only the Tag; unlike DispId 4, it gives no value and nothing flows back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int Tag);
        /// <summary>
        /// Takes four in-only arguments: a short button, a short shift state, and int x and y.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int x, [In] int y);
        /// <summary>
        /// Takes three in-only arguments typed short, int and int. Dispatch is by position, so it
        /// is the types and their order, not the names, that must line up with what the firing
        /// object sends at DispId 7.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short Button, [In] int Shift, [In] int x);
        /// <summary>
        /// Same argument types as OnMouseUp, but fired under DispId 8 instead of 6.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int x, [In] int y);
        /// <summary>
        /// DispIds 9 and 10 are notifications that carry no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// DispId 11 has no counterpart in IiLabelXEvents, which stops at 10.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnChange();
    }

    /// <summary>
    /// Each delegate type here matches one IiOdometerXEvents method, with the same parameter list
    /// and marshalling attributes, so a sink can pass its arguments straight through.
    /// ComVisible(false) keeps them out of what COM clients see.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnKeyUpEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    /// <summary>
    /// Has the same (ref short, short) shape as the KeyUp delegate, so a single method with that
    /// signature can be bound to either type.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnKeyDownEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    /// <summary>
    /// KeyAscii is the delegate's only argument and is passed by ref, in and out.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnKeyPressEventHandler([In, Out] ref short KeyAscii);
    /// <summary>
    /// The delegate keeps ref object Value, so a handler's replacement reaches the VARIANT returned
    /// to the firing object, provided the sink also passes it by ref.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnBeforeNewOPCDataEventHandler([In] int Tag, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
    /// <summary>
    /// The handler receives only the Tag int.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnNewOPCDataEventHandler([In] int Tag);
    /// <summary>
    /// The MouseUp and MouseDown delegates share one parameter list: short button, short shift, int
    /// x and int y.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    /// <summary>
    /// Mirrors the short, int, int order of OnMouseMove exactly; reordering the parameters here
    /// would stop them matching the interface method a sink forwards from.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnMouseMoveEventHandler([In] short Button, [In] int Shift, [In] int x);
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int x, [In] int y);
    /// <summary>
    /// The DblClick and Click handlers take no arguments.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnDblClickEventHandler();
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnClickEventHandler();
    /// <summary>
    /// The OnChange handler takes no arguments and is the eleventh odometer delegate.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiOdometerXEvents_OnChangeEventHandler();

    /// <summary>
    /// This dispatch-only source interface is implemented by IiLabelXEvents_SinkHelper. Its DispIds
    /// 1 to 10 name the same events as IiOdometerXEvents 1 to 10. It differs in having nothing at
    /// 11 and in naming its mouse-move arguments Shift, X and Y.
    /// </summary>
    [ComImport, Guid("908F8F03-9A28-4FAC-9903-D3DBFC40CCF3"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiLabelXEvents
    {
        /// <summary>
        /// Because the sink helper implements this interface, any signature change here must also
        /// be made in IiLabelXEvents_SinkHelper and in the matching delegate below. Otherwise the
        /// sink no longer compiles against it.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short KeyCode, [In] short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short KeyAscii);
        /// <summary>
        /// Value is the only VARIANT in this interface, and it is both read and written through the
        /// ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int Tag, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int Tag);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        /// <summary>
        /// Takes no button argument: Shift comes first as a short, then X and Y as ints.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short Button, [In] short Shift, [In] int X, [In] int Y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
    }

    /// <summary>
    /// Each label delegate type matches one IiLabelXEvents method with the same parameters.
    /// IiLabelXEvents_SinkHelper holds one field of each type, and IiLabelXEvents_Event declares
    /// add_/remove_ pairs for them.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnKeyUpEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    /// <summary>
    /// Has the same (ref short, short) shape as the odometer KeyDown delegate, but it is a separate
    /// type, so an instance of one cannot be stored in a field of the other without wrapping.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnKeyDownEventHandler([In, Out] ref short KeyCode, [In] short Shift);
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnKeyPressEventHandler([In, Out] ref short KeyAscii);
    /// <summary>
    /// The handler receives Value by ref, matching the sink's pass-through, so a replacement
    /// assigned in the handler reaches the firing object.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnBeforeNewOPCDataEventHandler([In] int Tag, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object Value);
    /// <summary>
    /// Handles the Tag-only notification, invoked by the sink's OnNewOPCData.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnNewOPCDataEventHandler([In] int Tag);
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnMouseUpEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Takes Shift, X and Y in that order; the sink forwards its three arguments into this delegate
    /// by position.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnMouseMoveEventHandler([In] short Shift, [In] int X, [In] int Y);
    /// <summary>
    /// Handles MouseDown with four in-only arguments, forwarded from the sink unchanged.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnMouseDownEventHandler([In] short Button, [In] short Shift, [In] int X, [In] int Y);
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnDblClickEventHandler();
    /// <summary>
    /// The Click handler takes no arguments; the sink calls it from OnClick when the field is set.
    /// </summary>
    [ComVisible(false)]
    public delegate void IiLabelXEvents_OnClickEventHandler();

    /// <summary>
    /// This dispatch-only interface uses lower-case parameter names, which do not affect dispatch
    /// by position. Its DispIds 1 to 11 match IiOdometerXEvents event for event, including OnChange
    /// at 11, while its mouse move takes shift, x and y.
    /// </summary>
    [ComImport, Guid("C55BCCEA-235F-521B-B224-C1E4BAD9A478"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiAnalogDisplayXEvents
    {
        /// <summary>
        /// The key events take (ref short key, short shift), so a sink may write key back through
        /// the ref, as in the other source interfaces.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short key, [In] short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short key, [In] short shift);
        /// <summary>
        /// Takes a single key argument, read and written through the ref.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short key);
        /// <summary>
        /// index and data take the places of Tag and Value in the other interfaces; their types, an
        /// int and a by-ref VARIANT, are the same.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        /// <summary>
        /// index is the only argument, and nothing is written back.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short button, [In] short shift, [In] int x, [In] int y);
        /// <summary>
        /// Mouse move passes shift, x and y with no button argument, with the same types as
        /// IiLabelXEvents.OnMouseMove.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short button, [In] short shift, [In] int x, [In] int y);
        /// <summary>
        /// DispIds 9 and 10, double click and click, take no arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// OnChange carries no arguments, so a sink is told that a change happened but receives no
        /// value.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnChange();
    }

    /// <summary>
    /// DispIds 1 to 10 have the same signatures as IiAnalogDisplayXEvents, but at 11 the method is
    /// OnValueChange instead of OnChange. Because dispatch goes by number, a sink for either
    /// interface receives DispId 11 the same way, and only the .NET method name differs.
    /// </summary>
    [ComImport, Guid("9086E25C-F3F6-5065-9E72-1778696B797C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IiSevenSegmentAnalogXEvents
    {
        /// <summary>
        /// DispIds 1 to 3 carry key data by ref, exactly as in IiAnalogDisplayXEvents.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(1)]
        void OnKeyUp([In, Out] ref short key, [In] short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(2)]
        void OnKeyDown([In, Out] ref short key, [In] short shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(3)]
        void OnKeyPress([In, Out] ref short key);
        /// <summary>
        /// data is a VARIANT passed in and out, so a sink that leaves it alone returns the value it
        /// received.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(4)]
        void OnBeforeNewOPCData([In] int index, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object data);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(5)]
        void OnNewOPCData([In] int index);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(6)]
        void OnMouseUp([In] short button, [In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(7)]
        void OnMouseMove([In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        void OnMouseDown([In] short button, [In] short shift, [In] int x, [In] int y);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        void OnDblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        void OnClick();
        /// <summary>
        /// Named OnValueChange but numbered DispId 11 like OnChange elsewhere; renaming it in .NET
        /// does not change which event it receives.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        void OnValueChange();
    }

    /// <summary>
    /// This hidden interface, not visible to COM, holds 20 add_/remove_ pairs, one per angular
    /// gauge event, each taking that event's delegate type. They are declared as methods, not as C#
    /// event members, so C# code calls add_X(handler) and remove_X(handler) directly rather than
    /// using += and -=.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiAngularGaugeXEvents_Event
    {
        /// <summary>
        /// The add_ and remove_ methods for one event sit on adjacent lines and take the same
        /// delegate type, so a handler given to add_OnPositionChange has the type
        /// remove_OnPositionChange expects.
        /// </summary>
        void add_OnPositionChange(IiAngularGaugeXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiAngularGaugeXEvents_OnPositionChangeEventHandler handler);
        void add_OnCurrentMaxChange(IiAngularGaugeXEvents_OnCurrentMaxChangeEventHandler handler);
        void remove_OnCurrentMaxChange(IiAngularGaugeXEvents_OnCurrentMaxChangeEventHandler handler);
        void add_OnCurrentMinChange(IiAngularGaugeXEvents_OnCurrentMinChangeEventHandler handler);
        void remove_OnCurrentMinChange(IiAngularGaugeXEvents_OnCurrentMinChangeEventHandler handler);
        void add_OnClick(IiAngularGaugeXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiAngularGaugeXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiAngularGaugeXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiAngularGaugeXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiAngularGaugeXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiAngularGaugeXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiAngularGaugeXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiAngularGaugeXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiAngularGaugeXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiAngularGaugeXEvents_OnMouseUpEventHandler handler);
        void add_OnPositionOverMax(IiAngularGaugeXEvents_OnPositionOverMaxEventHandler handler);
        void remove_OnPositionOverMax(IiAngularGaugeXEvents_OnPositionOverMaxEventHandler handler);
        void add_OnPositionUnderMin(IiAngularGaugeXEvents_OnPositionUnderMinEventHandler handler);
        void remove_OnPositionUnderMin(IiAngularGaugeXEvents_OnPositionUnderMinEventHandler handler);
        void add_OnCustomizeTickLabel(IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler handler);
        void remove_OnCustomizeTickLabel(IiAngularGaugeXEvents_OnCustomizeTickLabelEventHandler handler);
        void add_OnPositionOverLimit(IiAngularGaugeXEvents_OnPositionOverLimitEventHandler handler);
        void remove_OnPositionOverLimit(IiAngularGaugeXEvents_OnPositionOverLimitEventHandler handler);
        void add_OnPositionUnderLimit(IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler handler);
        void remove_OnPositionUnderLimit(IiAngularGaugeXEvents_OnPositionUnderLimitEventHandler handler);
        void add_OnNewOPCData(IiAngularGaugeXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiAngularGaugeXEvents_OnNewOPCDataEventHandler handler);
        /// <summary>
        /// The OPC pair takes the gauge's own BeforeNewOPCData delegate type, not the label's or
        /// the odometer's.
        /// </summary>
        void add_OnBeforeNewOPCData(IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiAngularGaugeXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiAngularGaugeXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiAngularGaugeXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiAngularGaugeXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiAngularGaugeXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiAngularGaugeXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiAngularGaugeXEvents_OnKeyUpEventHandler handler);
        /// <summary>
        /// OnClickPointer and OnPointerPositionChanged appear here and in
        /// IiLinearGaugeXEvents_Event, but in no other _Event interface in this file.
        /// </summary>
        void add_OnClickPointer(IiAngularGaugeXEvents_OnClickPointerEventHandler handler);
        void remove_OnClickPointer(IiAngularGaugeXEvents_OnClickPointerEventHandler handler);
        void add_OnPointerPositionChanged(IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler handler);
        void remove_OnPointerPositionChanged(IiAngularGaugeXEvents_OnPointerPositionChangedEventHandler handler);
    }

    /// <summary>
    /// This hidden accessor interface has 14 add_/remove_ pairs. It adds OnChange, OnChangeUser,
    /// OnBeforeChange and OnBeforeUserChange to the click, mouse, key and OPC events, and has no
    /// position events.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiEditXEvents_Event
    {
        /// <summary>
        /// OnChange and OnChangeUser come first, followed by the two before-change events.
        /// </summary>
        void add_OnChange(IiEditXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiEditXEvents_OnChangeEventHandler handler);
        void add_OnChangeUser(IiEditXEvents_OnChangeUserEventHandler handler);
        void remove_OnChangeUser(IiEditXEvents_OnChangeUserEventHandler handler);
        void add_OnBeforeChange(IiEditXEvents_OnBeforeChangeEventHandler handler);
        void remove_OnBeforeChange(IiEditXEvents_OnBeforeChangeEventHandler handler);
        void add_OnBeforeUserChange(IiEditXEvents_OnBeforeUserChangeEventHandler handler);
        void remove_OnBeforeUserChange(IiEditXEvents_OnBeforeUserChangeEventHandler handler);
        void add_OnClick(IiEditXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiEditXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiEditXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiEditXEvents_OnDblClickEventHandler handler);
        void add_OnKeyPress(IiEditXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiEditXEvents_OnKeyPressEventHandler handler);
        void add_OnNewOPCData(IiEditXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiEditXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiEditXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiEditXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnMouseDown(IiEditXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiEditXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiEditXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiEditXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiEditXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiEditXEvents_OnMouseUpEventHandler handler);
        void add_OnKeyDown(IiEditXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiEditXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiEditXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiEditXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Has 10 add_/remove_ pairs: click, double click, three mouse events, the two OPC events and
    /// three key events. It ties with the label's 10 pairs as the smallest accessor set in this
    /// file.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiGradientXEvents_Event
    {
        void add_OnClick(IiGradientXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiGradientXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiGradientXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiGradientXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiGradientXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiGradientXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiGradientXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiGradientXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiGradientXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiGradientXEvents_OnMouseUpEventHandler handler);
        void add_OnNewOPCData(IiGradientXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiGradientXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiGradientXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiGradientXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiGradientXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiGradientXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiGradientXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiGradientXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiGradientXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiGradientXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Has 20 pairs. Besides the position-limit events, the knob adds OnPositionChangeFinished and
    /// OnPositionChangeUser, which the slider also declares and which the two gauges and the
    /// thermometer lack.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiKnobXEvents_Event
    {
        void add_OnKeyPress(IiKnobXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiKnobXEvents_OnKeyPressEventHandler handler);
        void add_OnPositionChange(IiKnobXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiKnobXEvents_OnPositionChangeEventHandler handler);
        void add_OnCurrentMaxChange(IiKnobXEvents_OnCurrentMaxChangeEventHandler handler);
        void remove_OnCurrentMaxChange(IiKnobXEvents_OnCurrentMaxChangeEventHandler handler);
        void add_OnCurrentMinChange(IiKnobXEvents_OnCurrentMinChangeEventHandler handler);
        void remove_OnCurrentMinChange(IiKnobXEvents_OnCurrentMinChangeEventHandler handler);
        void add_OnClick(IiKnobXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiKnobXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiKnobXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiKnobXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiKnobXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiKnobXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiKnobXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiKnobXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiKnobXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiKnobXEvents_OnMouseUpEventHandler handler);
        void add_OnPositionOverMax(IiKnobXEvents_OnPositionOverMaxEventHandler handler);
        void remove_OnPositionOverMax(IiKnobXEvents_OnPositionOverMaxEventHandler handler);
        void add_OnPositionUnderMin(IiKnobXEvents_OnPositionUnderMinEventHandler handler);
        void remove_OnPositionUnderMin(IiKnobXEvents_OnPositionUnderMinEventHandler handler);
        void add_OnCustomizeTickLabel(IiKnobXEvents_OnCustomizeTickLabelEventHandler handler);
        void remove_OnCustomizeTickLabel(IiKnobXEvents_OnCustomizeTickLabelEventHandler handler);
        void add_OnPositionChangeFinished(IiKnobXEvents_OnPositionChangeFinishedEventHandler handler);
        void remove_OnPositionChangeFinished(IiKnobXEvents_OnPositionChangeFinishedEventHandler handler);
        void add_OnKeyDown(IiKnobXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiKnobXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiKnobXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiKnobXEvents_OnKeyUpEventHandler handler);
        void add_OnPositionOverLimit(IiKnobXEvents_OnPositionOverLimitEventHandler handler);
        void remove_OnPositionOverLimit(IiKnobXEvents_OnPositionOverLimitEventHandler handler);
        void add_OnPositionUnderLimit(IiKnobXEvents_OnPositionUnderLimitEventHandler handler);
        void remove_OnPositionUnderLimit(IiKnobXEvents_OnPositionUnderLimitEventHandler handler);
        void add_OnPositionChangeUser(IiKnobXEvents_OnPositionChangeUserEventHandler handler);
        void remove_OnPositionChangeUser(IiKnobXEvents_OnPositionChangeUserEventHandler handler);
        void add_OnNewOPCData(IiKnobXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiKnobXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiKnobXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiKnobXEvents_OnBeforeNewOPCDataEventHandler handler);
    }

    /// <summary>
    /// Has 10 pairs, one for each delegate field in IiLabelXEvents_SinkHelper and each method of
    /// IiLabelXEvents, listed in the same order as those fields.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiLabelXEvents_Event
    {
        void add_OnKeyUp(IiLabelXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiLabelXEvents_OnKeyUpEventHandler handler);
        void add_OnKeyDown(IiLabelXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiLabelXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyPress(IiLabelXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiLabelXEvents_OnKeyPressEventHandler handler);
        void add_OnBeforeNewOPCData(IiLabelXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiLabelXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnNewOPCData(IiLabelXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiLabelXEvents_OnNewOPCDataEventHandler handler);
        void add_OnMouseUp(IiLabelXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiLabelXEvents_OnMouseUpEventHandler handler);
        void add_OnMouseMove(IiLabelXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiLabelXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseDown(IiLabelXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiLabelXEvents_OnMouseDownEventHandler handler);
        void add_OnDblClick(IiLabelXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiLabelXEvents_OnDblClickEventHandler handler);
        void add_OnClick(IiLabelXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiLabelXEvents_OnClickEventHandler handler);
    }

    /// <summary>
    /// Has 20 pairs with the same event names as IiAngularGaugeXEvents_Event, but
    /// OnPositionOverLimit and OnPositionUnderLimit are listed before OnCustomizeTickLabel instead
    /// of after it.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiLinearGaugeXEvents_Event
    {
        void add_OnPositionChange(IiLinearGaugeXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiLinearGaugeXEvents_OnPositionChangeEventHandler handler);
        void add_OnCurrentMaxChange(IiLinearGaugeXEvents_OnCurrentMaxChangeEventHandler handler);
        void remove_OnCurrentMaxChange(IiLinearGaugeXEvents_OnCurrentMaxChangeEventHandler handler);
        void add_OnCurrentMinChange(IiLinearGaugeXEvents_OnCurrentMinChangeEventHandler handler);
        void remove_OnCurrentMinChange(IiLinearGaugeXEvents_OnCurrentMinChangeEventHandler handler);
        void add_OnClick(IiLinearGaugeXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiLinearGaugeXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiLinearGaugeXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiLinearGaugeXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiLinearGaugeXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiLinearGaugeXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiLinearGaugeXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiLinearGaugeXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiLinearGaugeXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiLinearGaugeXEvents_OnMouseUpEventHandler handler);
        void add_OnPositionOverMax(IiLinearGaugeXEvents_OnPositionOverMaxEventHandler handler);
        void remove_OnPositionOverMax(IiLinearGaugeXEvents_OnPositionOverMaxEventHandler handler);
        void add_OnPositionUnderMin(IiLinearGaugeXEvents_OnPositionUnderMinEventHandler handler);
        void remove_OnPositionUnderMin(IiLinearGaugeXEvents_OnPositionUnderMinEventHandler handler);
        void add_OnPositionOverLimit(IiLinearGaugeXEvents_OnPositionOverLimitEventHandler handler);
        void remove_OnPositionOverLimit(IiLinearGaugeXEvents_OnPositionOverLimitEventHandler handler);
        void add_OnPositionUnderLimit(IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler handler);
        void remove_OnPositionUnderLimit(IiLinearGaugeXEvents_OnPositionUnderLimitEventHandler handler);
        void add_OnCustomizeTickLabel(IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler handler);
        void remove_OnCustomizeTickLabel(IiLinearGaugeXEvents_OnCustomizeTickLabelEventHandler handler);
        void add_OnNewOPCData(IiLinearGaugeXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiLinearGaugeXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiLinearGaugeXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiLinearGaugeXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiLinearGaugeXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiLinearGaugeXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiLinearGaugeXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiLinearGaugeXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiLinearGaugeXEvents_OnKeyUpEventHandler handler);
        void add_OnClickPointer(IiLinearGaugeXEvents_OnClickPointerEventHandler handler);
        void remove_OnClickPointer(IiLinearGaugeXEvents_OnClickPointerEventHandler handler);
        void add_OnPointerPositionChanged(IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler handler);
        void remove_OnPointerPositionChanged(IiLinearGaugeXEvents_OnPointerPositionChangedEventHandler handler);
    }

    /// <summary>
    /// Has 11 pairs, one per IiOdometerXEvents method, taking the odometer delegates declared above
    /// in the same order as DispIds 1 to 11.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiOdometerXEvents_Event
    {
        void add_OnKeyUp(IiOdometerXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiOdometerXEvents_OnKeyUpEventHandler handler);
        void add_OnKeyDown(IiOdometerXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiOdometerXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyPress(IiOdometerXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiOdometerXEvents_OnKeyPressEventHandler handler);
        void add_OnBeforeNewOPCData(IiOdometerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiOdometerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnNewOPCData(IiOdometerXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiOdometerXEvents_OnNewOPCDataEventHandler handler);
        void add_OnMouseUp(IiOdometerXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiOdometerXEvents_OnMouseUpEventHandler handler);
        void add_OnMouseMove(IiOdometerXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiOdometerXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseDown(IiOdometerXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiOdometerXEvents_OnMouseDownEventHandler handler);
        void add_OnDblClick(IiOdometerXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiOdometerXEvents_OnDblClickEventHandler handler);
        void add_OnClick(IiOdometerXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiOdometerXEvents_OnClickEventHandler handler);
        /// <summary>
        /// OnChange completes the odometer set and corresponds to DispId 11.
        /// </summary>
        void add_OnChange(IiOdometerXEvents_OnChangeEventHandler handler);
        void remove_OnChange(IiOdometerXEvents_OnChangeEventHandler handler);
    }

    /// <summary>
    /// Has 20 pairs that match the knob's events name for name, though OnPositionUnderMin is listed
    /// before OnPositionOverMax here.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiSliderXEvents_Event
    {
        void add_OnKeyPress(IiSliderXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiSliderXEvents_OnKeyPressEventHandler handler);
        void add_OnPositionChange(IiSliderXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiSliderXEvents_OnPositionChangeEventHandler handler);
        void add_OnCurrentMaxChange(IiSliderXEvents_OnCurrentMaxChangeEventHandler handler);
        void remove_OnCurrentMaxChange(IiSliderXEvents_OnCurrentMaxChangeEventHandler handler);
        void add_OnCurrentMinChange(IiSliderXEvents_OnCurrentMinChangeEventHandler handler);
        void remove_OnCurrentMinChange(IiSliderXEvents_OnCurrentMinChangeEventHandler handler);
        void add_OnClick(IiSliderXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiSliderXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiSliderXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiSliderXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiSliderXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiSliderXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiSliderXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiSliderXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiSliderXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiSliderXEvents_OnMouseUpEventHandler handler);
        void add_OnPositionUnderMin(IiSliderXEvents_OnPositionUnderMinEventHandler handler);
        void remove_OnPositionUnderMin(IiSliderXEvents_OnPositionUnderMinEventHandler handler);
        void add_OnPositionOverMax(IiSliderXEvents_OnPositionOverMaxEventHandler handler);
        void remove_OnPositionOverMax(IiSliderXEvents_OnPositionOverMaxEventHandler handler);
        void add_OnCustomizeTickLabel(IiSliderXEvents_OnCustomizeTickLabelEventHandler handler);
        void remove_OnCustomizeTickLabel(IiSliderXEvents_OnCustomizeTickLabelEventHandler handler);
        void add_OnPositionChangeFinished(IiSliderXEvents_OnPositionChangeFinishedEventHandler handler);
        void remove_OnPositionChangeFinished(IiSliderXEvents_OnPositionChangeFinishedEventHandler handler);
        void add_OnKeyDown(IiSliderXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiSliderXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiSliderXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiSliderXEvents_OnKeyUpEventHandler handler);
        void add_OnPositionOverLimit(IiSliderXEvents_OnPositionOverLimitEventHandler handler);
        void remove_OnPositionOverLimit(IiSliderXEvents_OnPositionOverLimitEventHandler handler);
        void add_OnPositionUnderLimit(IiSliderXEvents_OnPositionUnderLimitEventHandler handler);
        void remove_OnPositionUnderLimit(IiSliderXEvents_OnPositionUnderLimitEventHandler handler);
        void add_OnPositionChangeUser(IiSliderXEvents_OnPositionChangeUserEventHandler handler);
        void remove_OnPositionChangeUser(IiSliderXEvents_OnPositionChangeUserEventHandler handler);
        void add_OnNewOPCData(IiSliderXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiSliderXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiSliderXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiSliderXEvents_OnBeforeNewOPCDataEventHandler handler);
    }

    /// <summary>
    /// Has 18 pairs: the linear gauge's events in the same order, without OnClickPointer and
    /// OnPointerPositionChanged.
    /// </summary>
    [ComVisible(false), TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface IiThermometerXEvents_Event
    {
        void add_OnPositionChange(IiThermometerXEvents_OnPositionChangeEventHandler handler);
        void remove_OnPositionChange(IiThermometerXEvents_OnPositionChangeEventHandler handler);
        void add_OnCurrentMaxChange(IiThermometerXEvents_OnCurrentMaxChangeEventHandler handler);
        void remove_OnCurrentMaxChange(IiThermometerXEvents_OnCurrentMaxChangeEventHandler handler);
        void add_OnCurrentMinChange(IiThermometerXEvents_OnCurrentMinChangeEventHandler handler);
        void remove_OnCurrentMinChange(IiThermometerXEvents_OnCurrentMinChangeEventHandler handler);
        void add_OnClick(IiThermometerXEvents_OnClickEventHandler handler);
        void remove_OnClick(IiThermometerXEvents_OnClickEventHandler handler);
        void add_OnDblClick(IiThermometerXEvents_OnDblClickEventHandler handler);
        void remove_OnDblClick(IiThermometerXEvents_OnDblClickEventHandler handler);
        void add_OnMouseDown(IiThermometerXEvents_OnMouseDownEventHandler handler);
        void remove_OnMouseDown(IiThermometerXEvents_OnMouseDownEventHandler handler);
        void add_OnMouseMove(IiThermometerXEvents_OnMouseMoveEventHandler handler);
        void remove_OnMouseMove(IiThermometerXEvents_OnMouseMoveEventHandler handler);
        void add_OnMouseUp(IiThermometerXEvents_OnMouseUpEventHandler handler);
        void remove_OnMouseUp(IiThermometerXEvents_OnMouseUpEventHandler handler);
        void add_OnPositionOverMax(IiThermometerXEvents_OnPositionOverMaxEventHandler handler);
        void remove_OnPositionOverMax(IiThermometerXEvents_OnPositionOverMaxEventHandler handler);
        void add_OnPositionUnderMin(IiThermometerXEvents_OnPositionUnderMinEventHandler handler);
        void remove_OnPositionUnderMin(IiThermometerXEvents_OnPositionUnderMinEventHandler handler);
        void add_OnPositionOverLimit(IiThermometerXEvents_OnPositionOverLimitEventHandler handler);
        void remove_OnPositionOverLimit(IiThermometerXEvents_OnPositionOverLimitEventHandler handler);
        void add_OnPositionUnderLimit(IiThermometerXEvents_OnPositionUnderLimitEventHandler handler);
        void remove_OnPositionUnderLimit(IiThermometerXEvents_OnPositionUnderLimitEventHandler handler);
        void add_OnCustomizeTickLabel(IiThermometerXEvents_OnCustomizeTickLabelEventHandler handler);
        void remove_OnCustomizeTickLabel(IiThermometerXEvents_OnCustomizeTickLabelEventHandler handler);
        void add_OnNewOPCData(IiThermometerXEvents_OnNewOPCDataEventHandler handler);
        void remove_OnNewOPCData(IiThermometerXEvents_OnNewOPCDataEventHandler handler);
        void add_OnBeforeNewOPCData(IiThermometerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void remove_OnBeforeNewOPCData(IiThermometerXEvents_OnBeforeNewOPCDataEventHandler handler);
        void add_OnKeyPress(IiThermometerXEvents_OnKeyPressEventHandler handler);
        void remove_OnKeyPress(IiThermometerXEvents_OnKeyPressEventHandler handler);
        void add_OnKeyDown(IiThermometerXEvents_OnKeyDownEventHandler handler);
        void remove_OnKeyDown(IiThermometerXEvents_OnKeyDownEventHandler handler);
        void add_OnKeyUp(IiThermometerXEvents_OnKeyUpEventHandler handler);
        void remove_OnKeyUp(IiThermometerXEvents_OnKeyUpEventHandler handler);
    }

    /// <summary>
    /// Each of these interfaces extends its control's I-prefixed interface and names a class in
    /// CoClass, so new iAngularGaugeX() creates an iAngularGaugeXClass object and returns it typed
    /// as this interface. None of them adds members of its own, so every call goes through the base
    /// interface.
    /// </summary>
    [ComImport, Guid("C5412DD1-2E2F-11D3-85BF-00105AC8B715"), CoClass(typeof(iAngularGaugeXClass))]
    public interface iAngularGaugeX : IiAngularGaugeX
    {
    }

    /// <summary>
    /// new iEditX() yields an iEditXClass object, used through the members of IiEditX.
    /// </summary>
    [ComImport, Guid("F8C5CD1E-CAFD-4016-B6AC-2C84D1BEF696"), CoClass(typeof(iEditXClass))]
    public interface iEditX : IiEditX
    {
    }

    /// <summary>
    /// new iGradientX() yields an iGradientXClass object, used through the members of IiGradientX.
    /// </summary>
    [ComImport, Guid("6F367B60-2E71-11D3-85BF-00105AC8B715"), CoClass(typeof(iGradientXClass))]
    public interface iGradientX : IiGradientX
    {
    }

    /// <summary>
    /// new iKnobX() yields an iKnobXClass object, used through the members of IiKnobX.
    /// </summary>
    [ComImport, Guid("C5412DC3-2E2F-11D3-85BF-00105AC8B715"), CoClass(typeof(iKnobXClass))]
    public interface iKnobX : IiKnobX
    {
    }

    /// <summary>
    /// new iLabelX() yields an iLabelXClass object, used through the members of IiLabelX declared
    /// above.
    /// </summary>
    [ComImport, Guid("9A986824-F873-5400-A6C9-8938D61A2C85"), CoClass(typeof(iLabelXClass))]
    public interface iLabelX : IiLabelX
    {
    }

    /// <summary>
    /// new iLinearGaugeX() yields an iLinearGaugeXClass object, used through the members of
    /// IiLinearGaugeX.
    /// </summary>
    [ComImport, Guid("C5412DE3-2E2F-11D3-85BF-00105AC8B715"), CoClass(typeof(iLinearGaugeXClass))]
    public interface iLinearGaugeX : IiLinearGaugeX
    {
    }

    /// <summary>
    /// new iSliderX() yields an iSliderXClass object, used through the members of IiSliderX.
    /// </summary>
    [ComImport, Guid("C5412E02-2E2F-11D3-85BF-00105AC8B715"), CoClass(typeof(iSliderXClass))]
    public interface iSliderX : IiSliderX
    {
    }

    /// <summary>
    /// new iThermometerX() yields an iThermometerXClass object, used through the members of
    /// IiThermometerX.
    /// </summary>
    [ComImport, Guid("C5412DF2-2E2F-11D3-85BF-00105AC8B715"), CoClass(typeof(iThermometerXClass))]
    public interface iThermometerX : IiThermometerX
    {
    }

}
