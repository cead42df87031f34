/*
 * Helpers for managed code that works with unmanaged objects. Most read or reset fields at fixed
 * byte offsets. Three getters create delegator objects on first use and cache them in static
 * fields. The instrument-management, method-hook and builtin functions forward their arguments
 * through those delegators. The rest store, retarget, read and free GCHandle values kept as 32-bit
 * integers in the first field of unmanaged objects; a handle must exist in that slot before it is
 * read or retargeted.
 */
using System;
using System.Runtime.InteropServices;
using System.Security;
using System.Reflection;
using DeviceDriver;

internal partial class Module {
	#region Reading the std::logic_error message
	/// <summary>
	/// Passes the address 12 bytes into the logic_error, cast to std.j, to StringCStr and returns
	/// that pointer.
	/// </summary>
	public static unsafe sbyte* GetLogicErrorMessage(std.logic_error* e) {
	return Module.StringCStr((std.j*)((nint)e + 12));
	}
	#endregion

	#region Accessing an OFC_CommunicationsProvider's ProviderInterfaceVersion
	public static unsafe int GetProviderInterfaceVersion(OFC_CommunicationsProvider* e) {
	// Returns the constant 2; the provider pointer passed in is not read.
	return 2;
	}
	#endregion

	#region Creating the unmanaged communications provider delegator
	/// <summary>
	/// Created lazily and cached in communicationsProviderDelegator; later calls return the same instance. Not guarded against
	/// concurrent first calls.
	/// </summary>
	public static unsafe CCommunicationsProviderDelegator* GetCommunicationsProviderDelegator() {
		if(communicationsProviderDelegator == null)
		{
			// Allocates 8 bytes of raw storage and hands it to Module.anq; the pointer anq returns
			// becomes the cached delegator.
			CCommunicationsProviderDelegator* delegator = (CCommunicationsProviderDelegator*) Module.@new(8);
			try {
				if(delegator!=null)
				{
					communicationsProviderDelegator = Module.anq(delegator);
				}
				else
				{
					// A failed allocation leaves the cache null, so the next call tries again.
					communicationsProviderDelegator = null;
				}
			} finally {
				// If construction left communicationsProviderDelegator null, which includes construction throwing, the raw
				// storage is freed here so it does not leak.
				if(communicationsProviderDelegator == null) {
					Module.delete(delegator);
				}
			}
		}
		// Returns the cached pointer, or null when allocation or construction did not produce one.
		return communicationsProviderDelegator;
	}

	#endregion

	#region Getting results for Instrument Management Methods
	public static unsafe int iDTM_get_device_identifier_by_station_address(ushort station_address) {
	// Each function here gets or creates the communications delegator and passes its arguments
	// unchanged to aol, aom or aon, returning that result as is.
	return Module.aol( Module.GetCommunicationsProviderDelegator(),station_address);
	}

	public static unsafe uint iDTM_get_last_response_code_for_block(int block_handle) {
	return Module.aom( Module.GetCommunicationsProviderDelegator(),block_handle);
	}

	public static unsafe sbyte* iDTM_get_response_code_string(int block_handle,uint response_code) {
	return Module.aon( Module.GetCommunicationsProviderDelegator(),block_handle,response_code);
	}
	#endregion

	#region Creating an unmanaged delegator
	/// <summary>
	/// Same lazy, cached pattern as the communications delegator, stored in methodUIProviderDelegator.
	/// </summary>
	public static unsafe CMethodUIProviderDelegator* GetMethodUIProviderDelegator() {
		if(methodUIProviderDelegator == null)
		{
			// 8 bytes of raw storage, handed to Module.ant.
			CMethodUIProviderDelegator* delegator = (CMethodUIProviderDelegator*) Module.@new(8);
			try {
				if(delegator!=null)
				{
					methodUIProviderDelegator = Module.ant(delegator);
				}
				else
				{
					methodUIProviderDelegator = null;
				}
			} finally {
				if(methodUIProviderDelegator == null) {
					Module.delete(delegator);
				}
			}
		}
		return methodUIProviderDelegator;
	}

	#endregion

	#region Pass-through implementation
	public static unsafe void iDTM_method_exec_stmt_hook(ENV_INFO2* env_info) {
	// The ENV_INFO2 pointer is reinterpreted as ENV_INFO with no conversion, and the method UI
	// delegator is created on the first hook call if needed.
	Module.apa( Module.GetMethodUIProviderDelegator(),(ENV_INFO*)(env_info));
	}
	#endregion

	#region Setting the handle in a CDDSBuiltinDelegator
	[System.Runtime.CompilerServices.SpecialName]
	public static unsafe CDDSBuiltinDelegator* InitializeBuiltinDelegator(CDDSBuiltinDelegator* e) {
	System.Runtime.InteropServices.GCHandle handle;
	// Allocates a GCHandle with no target and stores its value as a 32-bit int in the first 4
	// bytes of e; a target can be set later through GCHandle.Target.
	handle = System.Runtime.InteropServices.GCHandle.Alloc(null);
	System.IntPtr handleValue = (System.IntPtr) handle;
	*((int*)e)=handleValue.ToInt32();
	return e;
	}
	#endregion

	#region Creating the unmanaged builtin delegator
	public static unsafe CDDSBuiltinDelegator* GetBuiltinDelegator() {
		if(builtinDelegator == null)
		{
			// 4 bytes, exactly the one int slot that InitializeBuiltinDelegator writes.
			CDDSBuiltinDelegator* delegator = (CDDSBuiltinDelegator*) Module.@new(4);
			try {
				if(delegator!=null)
				{
					builtinDelegator = Module.InitializeBuiltinDelegator(delegator);
				}
				else
				{
					builtinDelegator = null;
				}
			} finally {
				if(builtinDelegator == null) {
					Module.delete(delegator);
				}
			}
		}
		return builtinDelegator;
	}

	#endregion

	#region Implementing a pass-through by invoking the unmanaged method impl as needed
	public static unsafe int idtm_get_block_instance_by_index(ENV_INFO* env_info,uint objectIndex,uint* instance) {
	// Each builtin function gets or creates the builtin delegator and passes env_info, its ids and
	// its out-pointers (instance, count, out_elem_data) unchanged to aqd through aqj.
	return Module.aqd( Module.GetBuiltinDelegator(),env_info,objectIndex,instance);
	}

	public static unsafe int idtm_get_block_instance_by_tag(ENV_INFO* env_info,uint blockId,sbyte* blockTag,uint* instance) {
	return Module.aqe( Module.GetBuiltinDelegator(),env_info,blockId,blockTag,instance);
	}

	public static unsafe int idtm_get_block_instance_count(ENV_INFO* env_info,uint blockId,uint* count) {
	return Module.aqf( Module.GetBuiltinDelegator(),env_info,blockId,count);
	}

	public static unsafe int idtm_list_insert_element(ENV_INFO* env_info,uint list_id,int index,uint element) {
	return Module.aqg( Module.GetBuiltinDelegator(),env_info,list_id,index,element);
	}

	public static unsafe int idtm_list_delete_element(ENV_INFO* env_info,uint list_id,int index) {
	return Module.aqh( Module.GetBuiltinDelegator(),env_info,list_id,index);
	}

	public static unsafe int idtm_list_read_element(ENV_INFO* env_info,uint list_id,int index,uint subelement,uint subsubelement,EVAL_VAR_VALUE* out_elem_data) {
	return Module.aqi( Module.GetBuiltinDelegator(),env_info,list_id,index,subelement,subsubelement,out_elem_data);
	}

	public static unsafe int idtm_list_count_element(ENV_INFO* env_info,uint list_id,uint* count) {
	return Module.aqj( Module.GetBuiltinDelegator(),env_info,list_id,count);
	}
	#endregion

	#region Releasing and assigning the callback dispatcher handle
	public static unsafe void FreeDispatcherHandle(ci* e) {
	System.Runtime.InteropServices.GCHandle handle;
	IntPtr handleValue;
	handleValue = new IntPtr();
	// Rebuilds the GCHandle from the int in the first 4 bytes and frees it, then zeroes the slot.
	// If the slot is already 0, converting that zero IntPtr to GCHandle throws
	// InvalidOperationException.
	handleValue = new System.IntPtr( *((int*)e));
	handle = (System.Runtime.InteropServices.GCHandle) handleValue;
	handle.Free();
	*((int*)e)=0;
	}

	/// <summary>
	/// Reads the dispatcher from r's handle and makes it the target of e's own handle. e keeps its
	/// separate handle, so afterwards both handles refer to the same dispatcher and each is freed
	/// on its own.
	/// </summary>
	public static unsafe ci* AssignDispatcherHandle(ci* e,ci* r) {
	IntPtr targetHandleValue;
	System.Runtime.InteropServices.GCHandle targetHandle;
	IntPtr sourceHandleValue;
	sourceHandleValue = new IntPtr();
	sourceHandleValue = new System.IntPtr( *((int*)r));
	System.Runtime.InteropServices.GCHandle sourceHandle = (System.Runtime.InteropServices.GCHandle) sourceHandleValue;
	// The cast throws InvalidCastException if the target is some other type; a null target passes
	// through as null.
	CCallbackDispatcher dispatcher = (CCallbackDispatcher) sourceHandle.Target;
	targetHandleValue = new IntPtr();
	targetHandleValue = new System.IntPtr( *((int*)e));
	targetHandle = (System.Runtime.InteropServices.GCHandle) targetHandleValue;
	targetHandle.Target = dispatcher;
	return e;
	}
	#endregion

	#region Getting the callback dispatcher from its handle
	public static unsafe CCallbackDispatcher GetDispatcher(ci* e) {
	IntPtr handleValue;
	handleValue = new IntPtr();
	handleValue = new System.IntPtr( *((int*)e));
	System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle) handleValue;
	// Yields null when the handle was allocated with no target and never retargeted.
	return (CCallbackDispatcher) handle.Target;
	}
	#endregion

	#region Filling a wide string with a repeated character
	public static unsafe void AssignRepeatedChar(std.ak* e, int _Count, int _Ch, std._Int_iterator_tag __unnamed002) {
	// Narrows the count to uint and the character to char; the iterator tag is never read. A count
	// of -1 becomes 4294967295.
	Module.WideStringAssign(e,(uint)_Count,(char)_Ch);
	}
	#endregion

	#region Retrieving an interpreter's VarReadWriteAgent
	public static unsafe VarReadWriteAgent* GetVarReadWriteAgent(InterpreterDeviceImage* e) {
	// Reads the 32-bit value at offset 4 and reinterprets it as a pointer.
	return (VarReadWriteAgent*)(*(uint *)((byte*)e+0x4));
	}
	#endregion

	#region Destroying an InterpreterDeviceImage and deleting it when asked to
	public static unsafe void* DestroyInterpreterDeviceImage(InterpreterDeviceImage* e, uint p) {
	// Destructs first and frees the memory only when bit 0 of p is set: p = 1 or 3 deletes, while
	// p = 0 or 2 only destructs. The same address is returned in both cases.
	Module.InterpreterDeviceImageDestruct(e);
	if ((p & 0x00000001) == 1) { Module.delete(e); }
	return (void*)(e);
	}
	#endregion

	#region Releasing a vector's storage
	public static unsafe void ReleaseVectorStorage(std.bj* e) {
	// Buffer pointer at offset 4. If it is null, delete is skipped, but offsets 4, 8 and 12 are
	// zeroed either way; offset 0 is left as is.
	uint buffer=(*(uint *)((byte*)e+0x4));
	if (buffer!=0) {Module.delete ((void*)buffer);}*((uint*)((byte*)e+0x4))=0;;*((uint*)((byte*)e+0x8))=0;;*((uint*)((byte*)e+0x0C))=0;;return;
	}
	#endregion

	#region Reading a block's handle
	public static unsafe int GetBlockHandle(VMBlock* e) {
	// Int at offset 0x730.
	return *(int*)((byte*)e+0x730);
	}
	#endregion

	#region Reading a variable's parameter
	public static unsafe VMParameter* GetVarParameter(VMVar* e) {
	// Pointer stored at offset 0xA8.
	return *(VMParameter**)((byte*)e+0x0A8);
	}
	#endregion

	#region Reading a variable's container when its class flags are set
	public static unsafe int GetVarContainer(VMVar* e) {
		int container;
		// Flag byte at 0xA0. If bit 0x20 or 0x10 is set, the int at 0xB0 is returned: flags 0x30
		// read it, while 0x08 yields 0.
		if(((0x20 & *(sbyte*)((byte*)e+0x0A0))>0)||((0x10 & *(sbyte*)((byte*)e+0x0A0))>0))
		container=(*(int*)((byte*)e+0x0B0));
		else container=(0);
	return container;
	}
	#endregion

	#region Parameter size and construct kind
	public static unsafe uint GetParameterSize(VMParameter* e) {
	// Int at offset 12 reinterpreted as uint, so -1 would read as 4294967295.
	return (uint)(*(int*)((byte*)e+0x0C));
	}

	public static unsafe int MapSizeToKind(VMEDDLConstruct* e,uint size) {
		// Sizes 0 to 6 map to size + 1 (4 gives 5), and any other size gives 0; e is not read.
		switch(size){
		case 0: return 1;
		case 1: return 2;
		case 2: return 3;
		case 3: return 4;
		case 4: return 5;
		case 5: return 6;
		case 6: return 7;
		default: return 0;
		}
	}
	#endregion

	#region Reading a block's InterpreterDeviceImage
	public static unsafe InterpreterDeviceImage* GetInterpreterDeviceImage(VMBlock* e) {
	// Int at offset 0x720 cast to a pointer.
	return (InterpreterDeviceImage*)(*(int*)((byte*)e+0x720));
	}
	#endregion

	#region Error handling callbacks
	public static int fail_builtin_on_comm_error() {
	// Constant 1 regardless of state.
	return 1;
	}

	public static unsafe void ReportFatal(sbyte* message) {
		string text = new string(message);
		// The message is logged as fatal under the CDeviceDriver type before the same text goes to
		// CAssertion.Fail.
		CoDIA.Infrastructure.Logging.Log.Fatal(typeof(DeviceDriver.CDeviceDriver), text);
		CAssertion.Fail(text);
	return;
	}
	#endregion

	#region Releasing the handle held by a gq
	public static unsafe void FreeHandle(gq* e) {
	System.Runtime.InteropServices.GCHandle handle;
	IntPtr handleValue;
	handleValue = new IntPtr();
	// Same steps as FreeDispatcherHandle: frees the handle stored in the first 4 bytes of the gq
	// and zeroes that slot.
	handleValue = new System.IntPtr( *((int*)e));
	handle = (System.Runtime.InteropServices.GCHandle) handleValue;
	handle.Free();
	*((int*)e)=0;
	}
	#endregion
}
