/*
 * Declares native entry points that managed code calls through raw pointers: delegator calls,
 * lookups of typed items in a VMBlock, VMList and collection access, symbolic-name registration at
 * an OFC_DDSWrapper, and interpreter control in the nested c2n_tlo and c2n_fm classes. None has a
 * managed body; each is extern with MethodImplOptions.Unmanaged, so the implementation is native
 * and every pointer argument must point at live native memory for the whole call. The three static
 * delegator pointers at the end are shared by all callers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using DDInterpreter;

internal partial class Module {
	#region EXTERNAL METHODS (delegators, interpreter access, TLO and function-manager helpers)
	/// <summary>
	/// PreserveSig keeps the signature as declared, so int results arrive as plain values and are
	/// not turned into exceptions. SuppressUnmanagedCodeSecurity skips the runtime's stack walk for
	/// unmanaged-code permission on each call. The same pair sits on every declaration below. This
	/// one takes a CCommunicationsProviderDelegator pointer and returns a pointer of the same type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe CCommunicationsProviderDelegator* anq(CCommunicationsProviderDelegator* p0);

	/// <summary>
	/// aol, aom and aon take the same delegator pointer plus plain integers; the sbyte* from aon is
	/// a native char pointer that the garbage collector does not track.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aol(CCommunicationsProviderDelegator* p0, ushort p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint aom(CCommunicationsProviderDelegator* p0, int p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe sbyte* aon(CCommunicationsProviderDelegator* p0, int p1, uint p2);

	/// <summary>
	/// Both method-UI calls take a CMethodUIProviderDelegator pointer; apa also takes an ENV_INFO
	/// pointer and returns nothing.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe CMethodUIProviderDelegator* ant(CMethodUIProviderDelegator* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void apa(CMethodUIProviderDelegator* p0, ENV_INFO* p1);

	/// <summary>
	/// The builtin calls from here to aqj share a leading CDDSBuiltinDelegator pointer, ENV_INFO
	/// pointer and uint, and return int. For a uint* parameter, pass the address of a local or
	/// pinned uint so the GC cannot move it during the call.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqd(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, uint* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqe(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, sbyte* p3, uint* p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqf(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, uint* p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqg(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, int p3, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqh(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, int p3);

	/// <summary>
	/// aqi is the only builtin call that also takes an EVAL_VAR_VALUE pointer, after three further
	/// integer arguments.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqi(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, int p3, uint p4, uint p5, EVAL_VAR_VALUE* p6);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int aqj(CDDSBuiltinDelegator* p0, ENV_INFO* p1, uint p2, uint* p3);

	/// <summary>
	/// Takes an OFC_DDSWrapper pointer and a native char pointer, so a managed string must first be
	/// turned into a native char buffer.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void asa(OFC_DDSWrapper* p0, sbyte* p1);

	/// <summary>
	/// ast returns a VMList pointer for a VMBlock and a uint; ass, asu and asv take such a list
	/// pointer and report only a bool, and asw returns a uint for it.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe bool ass(VMList* p0, uint p1, VMBlock* p2, uint p3);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMList* ast(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe bool asu(VMList* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe bool asv(VMList* p0, EVAL_VAR_VALUE* p1, uint p2, VMBlock* p3, uint p4, uint p5);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe uint asw(VMList* p0);

	/// <summary>
	/// From here to ath, each call takes a VMBlock and a uint and returns a pointer of one item
	/// type: collection, item array, axis, chart, file, graph, grid, image, waveform or source.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMCollection* asx(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMItemArray* asy(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMAxis* ata(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMChart* atb(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMFile* atc(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGraph* atd(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMGrid* ate(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMImage* atf(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMWaveForm* atg(VMBlock* p0, uint p1);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe VMSource* ath(VMBlock* p0, uint p1);

	/// <summary>
	/// Takes a VMChart pointer, such as one returned by atb, and returns the chart type as a plain
	/// int.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int GetChartType(VMChart* p0);

	/// <summary>
	/// Register and unregister share one signature, a wrapper pointer and four uints, so matching
	/// calls can pass the same values.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void RegisterSymbolicNamesAtOFC(OFC_DDSWrapper* p0, uint p1, uint p2, uint p3, uint p4);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void UnregisterSymbolicNamesAtOFC(OFC_DDSWrapper* p0, uint p1, uint p2, uint p3, uint p4);

	/// <summary>
	/// collection_size returns an int count and collection_value_at takes an int index. The value
	/// comes back as an untyped void pointer, which the caller must cast to the right item type.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe int collection_size(VMItemCollection* p0);

	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
		[SuppressUnmanagedCodeSecurity]
		public static extern unsafe void* collection_value_at(VMItemCollection* p0, int p1);

	#endregion

	#region Native namespace c2n_tlo
	/// <summary>
	/// Groups native calls on blocks, string tables, error state and the interpreter; they are
	/// called as Module.c2n_tlo.Name(...).
	/// </summary>
	public static class c2n_tlo {
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe int Block_root_menu(VMBlock* p0);

		/// <summary>
		/// string_table_find has three overloads. C# picks one from the table pointer type, which
		/// also fixes whether a VMVar, VMMenu or VMMethod pointer comes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe VMVar* string_table_find(VMVarTable* p0, sbyte* p1);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe VMMenu* string_table_find(VMMenuTable* p0, sbyte* p1);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe VMMethod* string_table_find(VMMethodTable* p0, sbyte* p1);

		/// <summary>
		/// Takes an id and an extra int, unlike the menu lookup below, which takes only the id.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe VMVar* Block_resolve_variable_by_id(VMBlock* p0, uint p1, int p2);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe VMMenu* Block_resolve_menu_by_id(VMBlock* p0, uint p1);

		/// <summary>
		/// empty_error_state and set_error both take an FFErrorState pointer; set_error adds three
		/// uints and a native char pointer.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void empty_error_state(FFErrorState* p0);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void set_error(FFErrorState* p0, uint p1, uint p2, uint p3, sbyte* p4);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void set_interpreter_suspend_reads(Interpreter* p0, int p1);

	}
	#endregion

	#region Native namespace c2n_fm
	/// <summary>
	/// Groups interpreter control calls, each taking an Interpreter pointer first.
	/// </summary>
	public static class c2n_fm {
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_Configure_Cyclics(Interpreter* p0);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_Put_Work_Item(Interpreter* p0);

		/// <summary>
		/// Returns a native Thread pointer, not a System.Threading.Thread; that same pointer is
		/// what Interpreter_Destroy_Thread takes back.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe Thread* Interpreter_New_Thread(Interpreter* p0);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_Destroy_Thread(Interpreter* p0, Thread* p1);

		/// <summary>
		/// Start and Stop take only the interpreter pointer and return nothing, so they report no
		/// status to the caller.
		/// </summary>
		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_Start(Interpreter* p0);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_Stop(Interpreter* p0);

		[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
			[SuppressUnmanagedCodeSecurity]
			public static extern unsafe void Interpreter_EmptyQueue(Interpreter* p0);

	}
	#endregion

	#region Delegator instances
	/// <summary>
	/// Shared static pointers for the delegator calls above. As static fields they start as null
	/// and these declarations never set them, so they must be assigned before use.
	/// </summary>
	public static unsafe CCommunicationsProviderDelegator* communicationsProviderDelegator;
	public static unsafe CMethodUIProviderDelegator* methodUIProviderDelegator;
	public static unsafe CDDSBuiltinDelegator* builtinDelegator;
	#endregion
}
