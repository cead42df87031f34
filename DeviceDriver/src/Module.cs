/*
 * Declares the native functions that the Module helpers call, each as a static extern with no
 * managed body. The calls cover native string and exception objects, native allocators and the C
 * runtime, and the device-description wrapper reached through DDSWrapperInstance. They also cover
 * queries on blocks, variables, lists, graphs, grids, images and waveforms, and the agent and
 * interpreter image used to read, write and run methods. MethodImplOptions.PreserveSig passes each
 * native return value back unchanged, with no HRESULT translation. SuppressUnmanagedCodeSecurity
 * removes the runtime security stack walk on every call. Ownership follows matched pairs, which
 * the helpers that build delegators and destroy images rely on: @new with delete, AllocateArray
 * with DeleteArray, malloc, calloc and realloc with free, and each Construct entry with its
 * Destruct entry.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using System.Reflection;
using DDInterpreter;

internal partial class Module {
	#region EXTERNAL METHODS
	/// <summary>
	/// Declarations in this region have no managed body; each binds to a native function, so
	/// parameter types and order must match the native signature exactly or calls corrupt the
	/// stack.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void ExceptionDestruct(exception* p0);

	/// <summary>
	/// Runs the native string destructor in place without freeing the memory that holds the string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void StringDestruct(std.j* p0);

	/// <summary>
	/// The returned pointer belongs to the native string and becomes invalid once that string is
	/// changed or destroyed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* StringCStr(std.j* p0);

	/// <summary>
	/// Frees memory that came from the native allocator; memory from managed allocation must never
	/// be passed here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void delete(void* p0);

	/// <summary>
	/// Pairs only with AllocateArray; mixing it with the single-object allocator gives undefined
	/// behavior.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void DeleteArray(void* p0);

	/// <summary>
	/// Copies the contents of the second string into the first and returns the first, so calls can
	/// be chained.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe std.j* StringAssign(std.j* p0, std.j* p1);

	/// <summary>
	/// Builds a copy of an exception in place in caller-supplied storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe exception* ExceptionConstruct(exception* p0, exception* p1);

	/// <summary>
	/// Takes only the FFErrorState pointer and returns nothing, like the other Destruct entries.
	/// DestroyInterpreterDeviceImage shows how these entries are used: the Destruct call runs
	/// first, and any delete of the memory comes after it as a separate step.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void FFErrorStateDestruct(FFErrorState* p0);

	/// <summary>
	/// Constructs the listener in place; the storage must already be large enough for the native
	/// object.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe EventListener* EventListenerConstruct(EventListener* p0, sbyte* p1);

	/// <summary>
	/// Counterpart of EventListenerConstruct, which builds the listener in storage the caller
	/// provides. That storage is not released by this call and stays with whoever supplied it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void EventListenerDestruct(EventListener* p0);

	/// <summary>
	/// Native allocation of the given byte count; callers below check the result against null
	/// before use.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* @new(uint p0);

	/// <summary>
	/// Constructs the provider in caller-owned storage, so the storage must stay alive as long as
	/// the native side holds the pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe OFC_CommunicationsProvider* CommunicationsProviderConstruct(OFC_CommunicationsProvider* p0);

	/// <summary>
	/// Follows the same shape as CommunicationsProviderConstruct: it takes the storage to build in
	/// and returns a typed pointer to it. MethodUIProviderDestruct is the matching teardown.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe OFC_MethodUIProvider* MethodUIProviderConstruct(OFC_MethodUIProvider* p0);

	/// <summary>
	/// Takes only the listener pointer and returns nothing. The object should not be used again
	/// after this returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteListenerDestruct(VarReadWriteListener* p0);

	/// <summary>
	/// Teardown for an object built by CommunicationsProviderConstruct. Because that object lives
	/// in caller-owned storage, freeing the storage is still up to the caller.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void CommunicationsProviderDestruct(OFC_CommunicationsProvider* p0);

	/// <summary>
	/// Teardown for an object built by MethodUIProviderConstruct. As with the communications
	/// provider, the caller keeps ownership of the storage itself.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void MethodUIProviderDestruct(OFC_MethodUIProvider* p0);

	/// <summary>
	/// Releases native resources at the process level; nothing native should be used after this
	/// call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern void NativeCleanup();

	/// <summary>
	/// U1 marshals the native one-byte bool; without it the return would be read as a four-byte
	/// value and could give false positives.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperOpen(OFC_DDSWrapper* p0, sbyte* p1);

	/// <summary>
	/// Counts bytes up to the terminating zero, so the input must be zero-terminated.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint strlen(sbyte* p0);

	/// <summary>
	/// Returns a plain int as the native side gives it. The DD_DEVICE_ID is passed by address, so
	/// its managed layout must match the native structure field for field.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int get_adt_dd_device_id(int p0, DD_DEVICE_ID* p1);

	/// <summary>
	/// C runtime allocator. It returns null when the request cannot be met and leaves the block
	/// uninitialized, unlike calloc. Release the block with free, never with delete. The size is a
	/// 32-bit unsigned count.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* malloc(uint p0);

	/// <summary>
	/// Replaces the string's contents with the given character repeated the given number of times.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe std.ak* WideStringAssign(std.ak* p0, uint p1, char p2);

	/// <summary>
	/// Native helper that releases or shrinks the string's buffer depending on the flag and length
	/// passed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void WideStringTidy(std.ak* p0, bool p1, uint p2);

	/// <summary>
	/// Receives storage for a std.h object and a std.i pointer, and returns a std.h pointer. This
	/// is the same in-place construct-and-return shape as ExceptionConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe std.h* IteratorConstruct(std.h* p0, std.i* p1);

	/// <summary>
	/// Wide-string counterpart of StringDestruct. Pointers obtained from WideStringCStr or
	/// WideStringAt must not be used once it has run.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void WideStringDestruct(std.ak* p0);

	/// <summary>
	/// Returns a pointer to 16-bit characters, because C# char is UTF-16. Like the narrow
	/// StringCStr, the pointer belongs to the string and is only good while the string is
	/// unchanged.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe char* WideStringCStr(std.ak* p0);

	/// <summary>
	/// Returns the address of one character rather than its value, so a caller can write through
	/// it. No bounds check is made on the managed side before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe char* WideStringAt(std.ak* p0, uint p1);

	/// <summary>
	/// Length of a narrow std.j string as an unsigned count. Indices passed to StringAt for that
	/// string range from zero up to one less than this value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint StringLength(std.j* p0);

	/// <summary>
	/// Narrow-string counterpart of WideStringAt: it yields the address of the byte at the given
	/// index.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* StringAt(std.j* p0, uint p1);

	/// <summary>
	/// Follows the Windows API contract: passing zero as the output length returns the size of
	/// buffer needed.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int MultiByteToWideChar(uint p0, uint p1, sbyte* p2, int p3, char* p4, int p5);

	/// <summary>
	/// Overload that takes a zero-terminated byte string instead of another native string.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe std.j* StringAssign(std.j* p0, sbyte* p1);

	/// <summary>
	/// Takes a VMBlock and one bool flag, and reports the outcome through its bool return.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMBlockLoad(VMBlock* p0, bool p1);

	/// <summary>
	/// Every bool-returning declaration below carries U1 for the same one-byte return reason.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperCheck(OFC_DDSWrapper* p0);

	/// <summary>
	/// Takes the wrapper, one 32-bit unsigned value and two 16-bit unsigned values. Callers holding
	/// wider numbers must narrow them to ushort first, which silently drops high bits.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperSelectDevice(OFC_DDSWrapper* p0, uint p1, ushort p2, ushort p3);

	/// <summary>
	/// The wrapper argument can come from DDSWrapperInstance and the provider from
	/// MethodUIProviderConstruct. The bool result tells the caller whether the call succeeded.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperSetMethodUIProvider(OFC_DDSWrapper* p0, OFC_MethodUIProvider* p1);

	/// <summary>
	/// Communications counterpart of DDSWrapperSetMethodUIProvider. The provider pointer is one
	/// built in place by CommunicationsProviderConstruct.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperSetCommunicationsProvider(OFC_DDSWrapper* p0, OFC_CommunicationsProvider* p1);

	/// <summary>
	/// Returns the process-wide wrapper instance that the provider setters and block operations act
	/// on.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe OFC_DDSWrapper* DDSWrapperInstance();

	/// <summary>
	/// Takes a single int and returns nothing. No enumeration for the level is declared here, so
	/// callers pass raw numbers.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern void setLogSeverity(int p0);

	/// <summary>
	/// Takes no arguments and returns no status, so there is nothing to check after calling it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern void enableLogging();

	/// <summary>
	/// Two overloads share one name and differ only in the type of the value argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void SetConfigurationValue(SystemConfiguration* p0, sbyte* p1, bool p2);

	/// <summary>
	/// String overload of SetConfigurationValue. Both the key and the value are native byte
	/// strings, so managed strings must be converted to zero-terminated bytes before the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void SetConfigurationValue(SystemConfiguration* p0, sbyte* p1, sbyte* p2);

	/// <summary>
	/// Supplies the SystemConfiguration pointer that both SetConfigurationValue overloads take as
	/// their first argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe SystemConfiguration* SystemConfigurationInstance();

	/// <summary>
	/// Takes a pointer to a narrow byte string and returns another such pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* strip(sbyte* p0);

	/// <summary>
	/// Array allocation; memory from here must be released with DeleteArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* AllocateArray(uint p0);

	/// <summary>
	/// Takes a list, an unsigned position, a VMBlock and a second unsigned value. It returns a bool
	/// for success or failure.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMListInsertElement(VMList* p0, uint p1, VMBlock* p2, uint p3);

	/// <summary>
	/// Looks up a VMList on a block by an unsigned id. The result is a raw pointer into the block's
	/// native data, so it should not be freed through this class.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMList* VMBlockGetList(VMBlock* p0, uint p1);

	/// <summary>
	/// Removes the element at the given unsigned position of a VMList and reports success as a
	/// bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMListDeleteElement(VMList* p0, uint p1);

	/// <summary>
	/// Reads into the EVAL_VAR_VALUE the caller supplies. The three uint arguments around the block
	/// pointer select the element and its sub-parts. Check the bool result before trusting the
	/// value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMListReadElement(VMList* p0, EVAL_VAR_VALUE* p1, uint p2, VMBlock* p3, uint p4, uint p5);

	/// <summary>
	/// Element count of a VMList as an unsigned number. It bounds the positions that can be read,
	/// written or deleted.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMListCount(VMList* p0);

	/// <summary>
	/// One of a family of block lookups, each taking a VMBlock and an unsigned id and returning a
	/// typed pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMCollection* VMBlockGetCollection(VMBlock* p0, uint p1);

	/// <summary>
	/// Same block-plus-id lookup shape, returning a VMItemArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMItemArray* VMBlockGetItemArray(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMParameter. A parameter can also be reached from a variable
	/// through GetVarParameter, which reads offset 0xA8.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMParameter* VMBlockGetParameter(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMAxis. Graphs, sources and waveforms also hand out axes
	/// through their own entries further down.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMAxis* VMBlockGetAxis(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMChart. Its sources are reached with VMChartSource and
	/// VMChartSourceCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMChart* VMBlockGetChart(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMFile. Its members are listed through VMFileMemberId,
	/// VMFileMemberCount and VMFileGetVars.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMFile* VMBlockGetFile(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMGraph. VMBlockFindGraph has an identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGraph* VMBlockGetGraph(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMGrid. VMBlockFindGrid has an identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGrid* VMBlockGetGrid(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMImage. VMBlockFindImage has an identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMImage* VMBlockGetImage(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMWaveForm. VMBlockFindWaveForm has an identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMWaveForm* VMBlockGetWaveForm(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMSource. VMBlockFindSource has an identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMSource* VMBlockGetSource(VMBlock* p0, uint p1);

	/// <summary>
	/// One-pointer overload of ExceptionConstruct. It builds an exception in the given storage with
	/// no second exception to copy from.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe exception* ExceptionConstruct(exception* p0);

	/// <summary>
	/// The returned pointer is untyped; the caller must know what kind of object is stored under
	/// the key.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* HashTableLookup(HashTable* p0, sbyte* p1, bool p2);

	/// <summary>
	/// Returns a LIST, which is the type that getNextItem, getCurrentItem, resetTraversal and
	/// freeList take.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe LIST* HashTableValues(HashTable* p0);

	/// <summary>
	/// Item count as an unsigned number. Valid indices for ArrayListItemAt and ArrayListGet run
	/// from zero to one less than this.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint ArrayListCount(ArrayList* p0);

	/// <summary>
	/// Returns the address of the slot, not the item, so the caller dereferences it once more.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void** ArrayListItemAt(ArrayList* p0, uint p1);

	/// <summary>
	/// Returns the Thread pointer held by the agent. The agent of an interpreter image is the
	/// pointer GetVarReadWriteAgent reads four bytes into that image.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe Thread* VarReadWriteAgentGetThread(VarReadWriteAgent* p0);

	/// <summary>
	/// Stores a Thread pointer in the agent. Whoever owns that thread must keep it alive while the
	/// agent holds the pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteAgentSetThread(VarReadWriteAgent* p0, Thread* p1);

	/// <summary>
	/// Switches the agent with a single bool. Nothing is returned, so callers get no confirmation.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteAgentEnable(VarReadWriteAgent* p0, bool p1);

	/// <summary>
	/// DestroyInterpreterDeviceImage calls this before its optional delete. Calling it alone
	/// therefore tears the image down and leaves the memory with its owner.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void InterpreterDeviceImageDestruct(InterpreterDeviceImage* p0);

	/// <summary>
	/// Block lookup that takes an extra int after the unsigned id, unlike the other VMBlockGet
	/// entries.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMVar* VMBlockGetVar(VMBlock* p0, uint p1, int p2);

	/// <summary>
	/// Same block-plus-id shape, returning a VMMenu. VMBlockFindMenu and VMBlockLookupMenu share
	/// this signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMenu* VMBlockGetMenu(VMBlock* p0, uint p1);

	/// <summary>
	/// The second argument controls how the items are disposed of; it is passed straight through to
	/// the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void freeList(LIST* p0, int p1);

	/// <summary>
	/// Traversal state lives in the cursor, so one list can be walked by several cursors
	/// independently.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* getNextItem(LIST* p0, LISTCURSOR* p1);

	/// <summary>
	/// Returns the item at the cursor's position as an untyped pointer. The caller must cast it to
	/// the type the list holds.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* getCurrentItem(LIST* p0, LISTCURSOR* p1);

	/// <summary>
	/// Acts only on the cursor passed in, so other cursors over the same list keep their own
	/// positions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void resetTraversal(LIST* p0, LISTCURSOR* p1);

	/// <summary>
	/// Returns an OP_REF_TRAIL for a menu item picked by an int index. That is the same type
	/// DDSWrapperResolveTrail takes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe OP_REF_TRAIL* VMMenuGetItemTrail(VMMenu* p0, int p1);

	/// <summary>
	/// Agent state query returning a one-byte bool. It takes only the agent pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VarReadWriteAgentIsBusy(VarReadWriteAgent* p0);

	/// <summary>
	/// Second agent state query with the same shape. It can be checked together with
	/// VarReadWriteAgentIsBusy.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VarReadWriteAgentHasPending(VarReadWriteAgent* p0);

	/// <summary>
	/// Queues work on the agent from an int, two unsigned values and a bool. A false return means
	/// the request was not accepted.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VarReadWriteAgentQueue(VarReadWriteAgent* p0, int p1, uint p2, uint p3, bool p4);

	/// <summary>
	/// Native runtime type cast; it returns null when the object is not of the target type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* __RTDynamicCast(void* p0, int p1, void* p2, void* p3, int p4);

	/// <summary>
	/// Takes an interpreter image, a variable and a menu; the menu may matter for which context the
	/// read runs in. It reports success as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool InterpreterReadVar(InterpreterDeviceImage* p0, VMVar* p1, VMMenu* p2);

	/// <summary>
	/// Write counterpart of InterpreterReadVar. It additionally takes the environment and an
	/// OFC_DeviceValue, and every pointer must stay valid for the whole call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool InterpreterWriteVar(InterpreterDeviceImage* p0, VMVar* p1, ENV_INFO* p2, OFC_DeviceValue* p3, VMMenu* p4);

	/// <summary>
	/// Runs a VMMethod on an interpreter image with one bool option. The bool result carries the
	/// outcome.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool InterpreterExecuteMethod(InterpreterDeviceImage* p0, VMMethod* p1, bool p2);

	/// <summary>
	/// Fills an FFErrorState from three unsigned codes and a narrow byte-string message.
	/// FFErrorStateDestruct is the matching teardown.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void FFErrorStateSet(FFErrorState* p0, uint p1, uint p2, uint p3, sbyte* p4);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetImage. Only the native side distinguishes
	/// the two lookups.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMImage* VMBlockFindImage(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetGrid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGrid* VMBlockFindGrid(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetWaveForm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMWaveForm* VMBlockFindWaveForm(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetSource.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMSource* VMBlockFindSource(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetGraph.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGraph* VMBlockFindGraph(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetFile.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMFile* VMBlockFindFile(VMBlock* p0, uint p1);

	/// <summary>
	/// Find variant with the same signature as VMBlockGetChart.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMChart* VMBlockFindChart(VMBlock* p0, uint p1);

	/// <summary>
	/// Same lookup shape, returning a VMMethod. The result can be checked with VMMethodIsValid and
	/// run with InterpreterExecuteMethod.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMethod* VMBlockGetMethod(VMBlock* p0, uint p1);

	/// <summary>
	/// One of three menu lookups with an identical signature; the others are VMBlockGetMenu and
	/// VMBlockLookupMenu.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMenu* VMBlockFindMenu(VMBlock* p0, uint p1);

	/// <summary>
	/// Third menu lookup with the same block-plus-id signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMenu* VMBlockLookupMenu(VMBlock* p0, uint p1);

	/// <summary>
	/// Create entry sharing its exact argument list with VMBlockCreateRecord and
	/// VMBlockCreateVarParameter: an unsigned id, a 16-bit value, an unsigned value, an int and a
	/// bool. Only the returned type differs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMArray* VMBlockCreateArray(VMBlock* p0, uint p1, ushort p2, uint p3, int p4, bool p5);

	/// <summary>
	/// Record variant of the create entries. It takes the same six arguments as VMBlockCreateArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMRecord* VMBlockCreateRecord(VMBlock* p0, uint p1, ushort p2, uint p3, int p4, bool p5);

	/// <summary>
	/// VarParameter variant of the create entries. It takes the same six arguments as
	/// VMBlockCreateArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMVarParameter* VMBlockCreateVarParameter(VMBlock* p0, uint p1, ushort p2, uint p3, int p4, bool p5);

	/// <summary>
	/// Writes a 16-bit index through the ushort pointer. Only trust that output when the bool
	/// result is true.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperGetParamIndex(OFC_DDSWrapper* p0, int p1, uint p2, ushort* p3);

	/// <summary>
	/// Takes only the agent pointer and returns nothing. VarReadWriteAgentStop is its counterpart.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteAgentStart(VarReadWriteAgent* p0);

	/// <summary>
	/// Counterpart of VarReadWriteAgentStart with the same single-pointer shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteAgentStop(VarReadWriteAgent* p0);

	/// <summary>
	/// Final teardown for an agent. Once it has run, the pointer must not be passed to any other
	/// VarReadWriteAgent entry.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VarReadWriteAgentDestruct(VarReadWriteAgent* p0);

	/// <summary>
	/// Raises a native exception that does not return to managed code normally.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

	/// <summary>
	/// Gives the interpreter image a VMMenu pointer, such as one from the block menu lookups. The
	/// native side then holds that pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void InterpreterSetMenu(InterpreterDeviceImage* p0, VMMenu* p1);

	/// <summary>
	/// Returns the VMBlock for an int argument from the wrapper. GetInterpreterDeviceImage and
	/// GetBlockHandle read fields at fixed offsets of the returned block.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMBlock* DDSWrapperGetBlock(OFC_DDSWrapper* p0, int p1);

	/// <summary>
	/// Constructs the interpreter image in place; it is released with
	/// DestroyInterpreterDeviceImage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe InterpreterDeviceImage* InterpreterDeviceImageConstruct(InterpreterDeviceImage* p0, int p1, short p2, bool p3, ArrayList* p4);

	/// <summary>
	/// The two int pointers receive results written by the native side and must point to writable
	/// memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperOpenBlock(OFC_DDSWrapper* p0, sbyte* p1, uint p2, uint p3, ushort p4, byte p5, byte p6, ushort p7, ushort p8, int* p9, int* p10, uint p11);

	/// <summary>
	/// Takes the int by address, so the native side can read and update the caller's variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperCloseBlock(OFC_DDSWrapper* p0, int* p1);

	/// <summary>
	/// Same shape as DDSWrapperCloseBlock: a wrapper pointer and an int passed by address, with a
	/// bool result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperCloseDevice(OFC_DDSWrapper* p0, int* p1);

	/// <summary>
	/// Adds an issue, such as one built with VMBlockIssueConstruct, to a block. It reports success
	/// as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMBlockAddIssue(VMBlock* p0, VMBlockIssue* p1);

	/// <summary>
	/// Builds an issue in place for a given block from three ints, an unsigned value and a bool. It
	/// returns the same storage pointer, ready for VMBlockAddIssue.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMBlockIssue* VMBlockIssueConstruct(VMBlockIssue* p0, VMBlock* p1, int p2, int p3, uint p4, int p5, bool p6);

	/// <summary>
	/// Member id of a file at an int position. Positions are bounded by VMFileMemberCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMFileMemberId(VMFile* p0, int p1);

	/// <summary>
	/// Number of members in a file, with a bool option that is passed straight through.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMFileMemberCount(VMFile* p0, bool p1);

	/// <summary>
	/// Writes an array pointer and its count to the out parameters; the caller becomes responsible
	/// for that array.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMFileGetVars(VMFile* p0, VMVar*** p1, int* p2);

	/// <summary>
	/// Empties the list, with a bool option that is passed straight through to the native side.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void ArrayListClear(ArrayList* p0, bool p1);

	/// <summary>
	/// Works from an array of OP_REF with an int, reached by address, and fills the given
	/// ArrayList. It reports success as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMBlockResolveRefs(VMBlock* p0, OP_REF** p1, int* p2, ArrayList* p3, bool p4);

	/// <summary>
	/// Appends an untyped pointer to the list. The list stores the pointer, not a copy of the
	/// object, so the object must outlive its place in the list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool ArrayListAdd(ArrayList* p0, void* p1);

	/// <summary>
	/// Takes a narrow message string and the ENV_INFO2 form of the environment, which env_to_env2
	/// produces from an ENV_INFO.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void method_abort(sbyte* p0, ENV_INFO2* p1);

	/// <summary>
	/// Converts an ENV_INFO into the ENV_INFO2 form the caller supplies. iDTM_method_exec_stmt_hook
	/// shows the reverse step as a plain pointer cast.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void env_to_env2(ENV_INFO* p0, ENV_INFO2* p1);

	/// <summary>
	/// Takes the ENV_INFO form of the environment and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int method_aborting(ENV_INFO* p0);

	/// <summary>
	/// Like the C function, it does not add a terminator when the source is as long as the limit.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* strncpy(sbyte* p0, sbyte* p1, uint p2);

	/// <summary>
	/// One of several bool queries on a variable, each taking only the VMVar pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarIsReadOnly(VMVar* p0);

	/// <summary>
	/// Another single-pointer bool query on a variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarIsDynamic(VMVar* p0);

	/// <summary>
	/// Another single-pointer bool query on a variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarIsLocal(VMVar* p0);

	/// <summary>
	/// Returns the variable's label as a narrow byte-string pointer. It is not freed through this
	/// class.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMVarLabel(VMVar* p0);

	/// <summary>
	/// Companion of VMVarUnit. It reports through a bool whether a unit string is present for the
	/// variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarHasUnit(VMVar* p0);

	/// <summary>
	/// Returns the unit as a narrow byte-string pointer. VMVarHasUnit tells whether one is present.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMVarUnit(VMVar* p0);

	/// <summary>
	/// Validity query on a variable that returns a one-byte bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarIsValid(VMVar* p0);

	/// <summary>
	/// Returns the variable's type as a plain int. No enumeration for it is declared here.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMVarType(VMVar* p0);

	/// <summary>
	/// Returns help text as a narrow byte-string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMVarHelp(VMVar* p0);

	/// <summary>
	/// Reads the variable's value into the caller's EVAL_VAR_VALUE, with one bool option. Check the
	/// bool result before using the value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarGetValue(VMVar* p0, EVAL_VAR_VALUE* p1, bool p2);

	/// <summary>
	/// Finds a method by unsigned id. It has the same signature as VMBlockGetMethod.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMethod* VMBlockFindMethod(VMBlock* p0, uint p1);

	/// <summary>
	/// Returns null when the file cannot be opened.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe _iobuf* fopen(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Takes the environment and a P_REF, and returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int pc_read_param_value(ENV_INFO* p0, P_REF* p1);

	/// <summary>
	/// Takes two narrow byte strings, an int, two output pointers and the environment, and returns
	/// an int. The uint and int pointers must point to writable memory.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int bltin_format_string(sbyte* p0, int p1, sbyte* p2, uint* p3, int* p4, ENV_INFO* p5);

	/// <summary>
	/// Decodes from a raw byte pointer into a VMVarTimeValue with one bool option. The byte buffer
	/// must hold as many bytes as the native decoder reads.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarTimeValueDecode(VMVarTimeValue* p0, byte* p1, bool p2);

	/// <summary>
	/// Time decoder that, unlike the other three, also takes an int alongside the byte pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarTimeDecode(VMVarTime* p0, byte* p1, int p2, bool p3);

	/// <summary>
	/// Duration decoder with the same byte-pointer-and-bool shape as VMVarTimeValueDecode.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarDurationDecode(VMVarDuration* p0, byte* p1, bool p2);

	/// <summary>
	/// Date decoder with the same byte-pointer-and-bool shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarDateDecode(VMVarDate* p0, byte* p1, bool p2);

	/// <summary>
	/// Returns a double for the variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe double VMVarScalingFactor(VMVar* p0);

	/// <summary>
	/// Only for memory from malloc, calloc or realloc, never for memory from the native new
	/// operator.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void free(void* p0);

	/// <summary>
	/// Writes the default into the caller's EVAL_VAR_VALUE and a bool through the pointer argument.
	/// Both outputs need writable storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarGetDefaultValue(VMVar* p0, EVAL_VAR_VALUE* p1, bool* p2);

	/// <summary>
	/// Returns a narrow byte-string pointer for the variable's display format. VMVarEditFormat
	/// returns the edit format the same way.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMVarDisplayFormat(VMVar* p0);

	/// <summary>
	/// Takes an int and returns an int, with no pointers involved.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern int pc_open_block(int p0);

	/// <summary>
	/// Writes an untyped pointer into the caller's variable through the void** argument. The caller
	/// must know what type sits behind it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int get_abt_app_info(int p0, void** p1);

	/// <summary>
	/// Takes an int and two P_REF pointers, one read and one written by the native side, and
	/// returns an int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int pc_conv_pc_p_ref_to_ip_ref(int p0, P_REF* p1, P_REF* p2);

	/// <summary>
	/// Sets the variable from the caller's EVAL_VAR_VALUE and reports success as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarSetValue(VMVar* p0, EVAL_VAR_VALUE* p1);

	/// <summary>
	/// Write counterpart of VMListReadElement. It takes a value, a position and one further
	/// unsigned selector.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMListWriteElement(VMList* p0, EVAL_VAR_VALUE* p1, uint p2, uint p3);

	/// <summary>
	/// C runtime comparison of two zero-terminated byte strings. It returns zero when they are
	/// equal, and a negative or positive value for the ordering. For example, comparing abc with
	/// abd gives a negative result.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int strcmp(sbyte* p0, sbyte* p1);

	/// <summary>
	/// Returns the item itself, whereas ArrayListItemAt returns the address of its slot.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* ArrayListGet(ArrayList* p0, uint p1);

	/// <summary>
	/// Copies the list's elements into the given ArrayList and reports success as a bool.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMListGetElements(VMList* p0, ArrayList* p1);

	/// <summary>
	/// Takes the wrapper and four unsigned values, and returns a bool. DDSWrapperWriteValue has the
	/// identical signature.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperReadValue(OFC_DDSWrapper* p0, uint p1, uint p2, uint p3, uint p4);

	/// <summary>
	/// Write counterpart of DDSWrapperReadValue, with the same four unsigned arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperWriteValue(OFC_DDSWrapper* p0, uint p1, uint p2, uint p3, uint p4);

	/// <summary>
	/// Member id of a record at an int position, in the same way VMFileMemberId works for files.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMRecordMemberId(VMRecord* p0, int p1);

	/// <summary>
	/// Fills a caller-supplied byte buffer whose size is given by the int. The buffer must be at
	/// least that long.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VMBlockItemGetLabel(VMBlockItem* p0, sbyte* p1, int p2);

	/// <summary>
	/// Help counterpart of VMBlockItemGetLabel, with the same buffer-and-length rule.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void VMBlockItemGetHelp(VMBlockItem* p0, sbyte* p1, int p2);

	/// <summary>
	/// Single-pointer bool query on a variable.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarIsDirty(VMVar* p0);

	/// <summary>
	/// Resolves an OP_REF_TRAIL and writes three results through unsigned, int and 16-bit pointers.
	/// All three must point to writable storage.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool DDSWrapperResolveTrail(OFC_DDSWrapper* p0, int p1, OP_REF_TRAIL* p2, uint* p3, int* p4, ushort* p5);

	/// <summary>
	/// Takes the wrapper, an unsigned value and two ints, and returns a VMBlock pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMBlock* DDSWrapperFindBlock(OFC_DDSWrapper* p0, uint p1, int p2, int p3);

	/// <summary>
	/// Same block-plus-id lookup shape, returning a VMRecord. Its members are read with
	/// VMRecordMemberId.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMRecord* VMBlockGetRecord(VMBlock* p0, uint p1);

	/// <summary>
	/// VMArrayElementAt has an identical signature, so both take a VMArray and an int and return a
	/// VMVar.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMVar* VMArrayElement(VMArray* p0, int p1);

	/// <summary>
	/// Second element accessor with the same signature as VMArrayElement.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMVar* VMArrayElementAt(VMArray* p0, int p1);

	/// <summary>
	/// Element count of an array, with a bool option. It bounds the int index for the two element
	/// accessors.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMArrayCount(VMArray* p0, bool p1);

	/// <summary>
	/// Same lookup shape, returning a VMArray.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMArray* VMBlockGetArray(VMBlock* p0, uint p1);

	/// <summary>
	/// Returns a VECTOR for an int index. Indices are bounded by VMGridVectorCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VECTOR* VMGridVector(VMGrid* p0, int p1);

	/// <summary>
	/// Number of vectors in a grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGridVectorCount(VMGrid* p0);

	/// <summary>
	/// Single-pointer bool query on a method. It can be checked before calling
	/// InterpreterExecuteMethod.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMMethodIsValid(VMMethod* p0);

	/// <summary>
	/// Returns a source of a chart at an int index. Indices are bounded by VMChartSourceCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMSource* VMChartSource(VMChart* p0, int p1);

	/// <summary>
	/// Graph dimension returned as an int. VMGraphWidth is the other dimension.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGraphHeight(VMGraph* p0);

	/// <summary>
	/// Companion dimension to VMGraphHeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGraphWidth(VMGraph* p0);

	/// <summary>
	/// Returns an unsigned value for the graph.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMGraphCycleTime(VMGraph* p0);

	/// <summary>
	/// Picks one of the graph's axes with a bool argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMAxis* VMGraphAxis(VMGraph* p0, bool p1);

	/// <summary>
	/// Returns a waveform for an int index with a bool option. The index is bounded by
	/// VMGraphWaveFormCount called with the same option.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMWaveForm* VMGraphWaveForm(VMGraph* p0, int p1, bool p2);

	/// <summary>
	/// Waveform count for a graph. Its bool option matches the one passed to VMGraphWaveForm.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGraphWaveFormCount(VMGraph* p0, bool p1);

	/// <summary>
	/// Grid dimension returned as an int. VMGridWidth is the other dimension.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGridHeight(VMGrid* p0);

	/// <summary>
	/// Companion dimension to VMGridHeight.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGridWidth(VMGrid* p0);

	/// <summary>
	/// Returns the grid orientation as a plain int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMGridOrientation(VMGrid* p0);

	/// <summary>
	/// Single-pointer bool query on a grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMGridIsValid(VMGrid* p0);

	/// <summary>
	/// Second single-pointer bool query on a grid.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMGridIsEditable(VMGrid* p0);

	/// <summary>
	/// Returns the image format as a plain int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMImageFormat(VMImage* p0);

	/// <summary>
	/// Returns a VMBlockItem pointer for the image. That is the same type VMBlockItemGetLabel and
	/// VMBlockItemGetHelp take.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMBlockItem* VMImageLink(VMImage* p0);

	/// <summary>
	/// Returns a raw byte pointer. VMImageSize gives its length, so read no more than that many
	/// bytes from it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe byte* VMImageData(VMImage* p0);

	/// <summary>
	/// Byte count of the data at VMImageData.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMImageSize(VMImage* p0);

	/// <summary>
	/// Single-pointer bool query on an image.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMImageIsInline(VMImage* p0);

	/// <summary>
	/// Returns an int for the source. VMWaveFormEmphasis has the same shape for waveforms.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMSourceEmphasis(VMSource* p0);

	/// <summary>
	/// Returns an int for the source. VMWaveFormLineType has the same shape for waveforms.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMSourceLineType(VMSource* p0);

	/// <summary>
	/// Picks one of the source's axes with a bool argument, as VMGraphAxis does for graphs.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMAxis* VMSourceAxis(VMSource* p0, bool p1);

	/// <summary>
	/// Returns a member variable at an int index with a bool option. The index is bounded by
	/// VMSourceMemberCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMVar* VMSourceMember(VMSource* p0, int p1, bool p2);

	/// <summary>
	/// Member count for a source, taking the same bool option as VMSourceMember.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMSourceMemberCount(VMSource* p0, bool p1);

	/// <summary>
	/// Returns the axis unit as a narrow byte-string pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMAxisUnit(VMAxis* p0);

	/// <summary>
	/// Returns the axis scaling as a plain int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMAxisScaling(VMAxis* p0);

	/// <summary>
	/// Lower bound of the axis as a double. VMAxisMax gives the upper bound.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe double VMAxisMin(VMAxis* p0);

	/// <summary>
	/// Upper bound counterpart of VMAxisMin.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe double VMAxisMax(VMAxis* p0);

	/// <summary>
	/// Takes a STRING pointer and returns nothing. The structure should not be read after this
	/// call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void ddl_free_string(STRING* p0);

	/// <summary>
	/// Evaluates into the caller's EVAL_VAR_VALUE, writes a bool through the pointer argument, and
	/// takes one bool option.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMVarEvaluate(VMVar* p0, EVAL_VAR_VALUE* p1, bool* p2, bool p3);

	/// <summary>
	/// Returns a menu item at an int index.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMMenuItem* VMMenuItemAt(VMMenu* p0, int p1);

	/// <summary>
	/// Initial x value as a double. VMWaveFormXIncrement gives the step between values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe double VMWaveFormXInitial(VMWaveForm* p0);

	/// <summary>
	/// Step between x values as a double. For example, with an initial value of 0.0 and a step of
	/// 0.5, the third point sits at 1.0.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe double VMWaveFormXIncrement(VMWaveForm* p0);

	/// <summary>
	/// X count for a waveform with a bool option. VMWaveFormYCount has the same shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormXCount(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Y count counterpart of VMWaveFormXCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormYCount(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Returns the waveform type as an unsigned value.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMWaveFormType(VMWaveForm* p0);

	/// <summary>
	/// Takes a caller DATA_ITEM_LIST pointer and returns one. The Y and key variants share this
	/// exact shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe DATA_ITEM_LIST* VMWaveFormXValues(VMWaveForm* p0, DATA_ITEM_LIST* p1);

	/// <summary>
	/// Y counterpart of VMWaveFormXValues.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe DATA_ITEM_LIST* VMWaveFormYValues(VMWaveForm* p0, DATA_ITEM_LIST* p1);

	/// <summary>
	/// Returns an int for the waveform, as VMSourceLineType does for sources.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormLineType(VMWaveForm* p0);

	/// <summary>
	/// Key-point x count, with the same bool-option shape as VMWaveFormXCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormKeyXCount(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Key-point y count, with the same bool-option shape as VMWaveFormYCount.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormKeyYCount(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Key-point counterpart of VMWaveFormXValues.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe DATA_ITEM_LIST* VMWaveFormKeyXValues(VMWaveForm* p0, DATA_ITEM_LIST* p1);

	/// <summary>
	/// Key-point counterpart of VMWaveFormYValues.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe DATA_ITEM_LIST* VMWaveFormKeyYValues(VMWaveForm* p0, DATA_ITEM_LIST* p1);

	/// <summary>
	/// Returns the edit format as a narrow byte-string pointer, alongside VMVarDisplayFormat.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* VMVarEditFormat(VMVar* p0);

	/// <summary>
	/// Returns an int for the waveform, as VMSourceEmphasis does for sources.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormEmphasis(VMWaveForm* p0);

	/// <summary>
	/// Returns the line color as a plain int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMWaveFormLineColor(VMWaveForm* p0);

	/// <summary>
	/// Returns an unsigned value for the waveform.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint VMWaveFormHandling(VMWaveForm* p0);

	/// <summary>
	/// Single-pointer bool query on a waveform.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMWaveFormIsValid(VMWaveForm* p0);

	/// <summary>
	/// Picks one of the waveform's axes with a bool argument.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMAxis* VMWaveFormAxis(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Bool query paired with VMWaveFormXValues. It takes only the waveform pointer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMWaveFormHasXValues(VMWaveForm* p0);

	/// <summary>
	/// Bool query paired with VMWaveFormYValues.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMWaveFormHasYValues(VMWaveForm* p0);

	/// <summary>
	/// Single-pointer bool query on a VMDependencies object such as the one VMBlockGetDependencies
	/// returns.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		[return: MarshalAs(UnmanagedType.U1)]
		public static extern unsafe bool VMDependenciesIsEmpty(VMDependencies* p0);

	/// <summary>
	/// Returns the dependencies of a variable within a block, with one bool option.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMDependencies* VMBlockGetDependencies(VMBlock* p0, VMVar* p1, bool p2);

	/// <summary>
	/// Takes the wrapper, a device value, a variable and two bools, and returns nothing. The caller
	/// gets no success signal.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void DDSWrapperUpdateValue(OFC_DDSWrapper* p0, OFC_DeviceValue* p1, VMVar* p2, bool p3, bool p4);

	/// <summary>
	/// Returns an ITEM_ID_LIST for the source, with one bool option. The refresh and exit entries
	/// share this shape.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMSourceInitActions(VMSource* p0, bool p1);

	/// <summary>
	/// Same shape as VMSourceInitActions, for the refresh list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMSourceRefreshActions(VMSource* p0, bool p1);

	/// <summary>
	/// Same shape as VMSourceInitActions, for the exit list.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMSourceExitActions(VMSource* p0, bool p1);

	/// <summary>
	/// Waveform counterpart of VMSourceInitActions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMWaveFormInitActions(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Waveform counterpart of VMSourceRefreshActions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMWaveFormRefreshActions(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Waveform counterpart of VMSourceExitActions.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe ITEM_ID_LIST* VMWaveFormExitActions(VMWaveForm* p0, bool p1);

	/// <summary>
	/// Takes no arguments and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern void outOfApplicationMemoryDDS();

	/// <summary>
	/// As in C, a null result leaves the original block still allocated, so the old pointer must
	/// not be overwritten before the result is checked.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* realloc(void* p0, uint p1);

	/// <summary>
	/// Zero-fills the block of count times size bytes.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* calloc(uint p0, uint p1);

	/// <summary>
	/// Number of sources in a chart. It bounds the int index passed to VMChartSource.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int VMChartSourceCount(VMChart* p0);
	#endregion
}
