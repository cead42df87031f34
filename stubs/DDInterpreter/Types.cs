// Stands in for the native DD interpreter's types (the unmanaged engine behind the Module externs of DeviceDriver); that engine isn't rebuilt.
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

public unsafe struct VMBlock
{
	public VMVarTable* variables;
	public VMMenuTable* menus;
	public VMMethodTable* methods;
	public VMItemCollection* axes;
	public VMItemCollection* sources;
	public VMItemCollection* waveforms;
	public VMItemCollection* charts;
	public VMItemCollection* graphs;
	public VMItemCollection* grids;
	public VMItemCollection* images;
	public VMItemCollection* files;
}

public unsafe struct VMVar
{
	public sbyte* ddsName;
	public VarType varTypeTag;
	public ushort minMaxCount;
	public ushort size;
	public ushort enumCount;
	public ulong* enumValues;
}

public unsafe struct VMWaveForm
{
}

public unsafe struct ENV_INFO
{
}

public unsafe struct OFC_DDSWrapper
{
}

public unsafe struct EVAL_VAR_VALUE
{
	public ushort type;
	public ushort size;
	public EVAL_VAR_VALUE_UNION val;
}

public unsafe struct InterpreterDeviceImage
{
	public Interpreter** working_interpreter;
}

public unsafe struct VMSource
{
}

public unsafe struct VarReadWriteAgent
{
}

public unsafe struct VMMenu
{
}

public unsafe struct VMBlockItem
{
	public uint id;
	public uint parentId;
	public int symbolKind;
}

public unsafe struct VMGrid
{
}

public unsafe struct OFC_DeviceValue
{
	public fixed byte value[264];
	public int size;
}

public unsafe struct ITEM_ID_LIST
{
	public ushort count;
	public uint* list;
}

public unsafe struct VMGraph
{
}

public unsafe struct VMAxis
{
}

public unsafe struct DATA_ITEM_LIST
{
}

public unsafe struct VMList
{
	public int isConfig;
}

public unsafe struct VMImage
{
}

public unsafe struct exception
{
}

public unsafe struct ci
{
}

public unsafe struct VMMethod
{
}

public unsafe struct VMFile
{
}

public unsafe struct VMChart
{
}

public unsafe struct VMArray
{
}

public unsafe struct OFC_CommunicationsProvider
{
}

public unsafe struct LIST
{
}

public unsafe struct P_REF
{
	public int flags;
	public P_REF_VARIABLE variable;
}

public unsafe struct OFC_MethodUIProvider
{
}

public unsafe struct FFErrorState
{
}

public unsafe struct _iobuf
{
	public int _file;
}

public unsafe struct VMRecord
{
}

public unsafe struct VMParameter
{
}

public unsafe struct VMBlockIssue
{
}

public unsafe struct SystemConfiguration
{
}

public unsafe struct LISTCURSOR
{
}

public unsafe struct EventListener
{
}

public unsafe struct ENV_INFO2
{
}

public unsafe struct CDDSBuiltinDelegator
{
}

public unsafe struct VMDependencies
{
}

public unsafe struct OP_REF_TRAIL
{
}

public unsafe struct HashTable
{
}

public unsafe struct VMVarTimeValue
{
}

public unsafe struct VMVarTime
{
}

public unsafe struct VMVarParameter
{
}

public unsafe struct VMVarDuration
{
}

public unsafe struct VMVarDate
{
}

public unsafe struct VMMenuItem
{
	public VMBlockItem* item;
	public int qualifier;
}

public unsafe struct VMItemArray
{
}

public unsafe struct VMEDDLConstruct
{
}

public unsafe struct VMCollection
{
}

public unsafe struct VECTOR
{
}

public unsafe struct STRING
{
	public byte* str;
	public ushort len;
	public ushort flags;
}

public unsafe struct OP_REF
{
}

public unsafe struct DD_DEVICE_ID
{
}

public unsafe struct gq
{
}

public unsafe struct _s__ThrowInfo
{
}

public unsafe struct CMethodUIProviderDelegator
{
}

public unsafe struct CCommunicationsProviderDelegator
{
}

public unsafe struct VarReadWriteListener
{
}

public unsafe struct Interpreter
{
}

public unsafe struct VMVarTable
{
}

public unsafe struct VMMenuTable
{
}

public unsafe struct VMMethodTable
{
}

public unsafe struct VMItemCollection
{
}

public enum eVMChartType
{
	Unknown = 0,
	Scope = 1,
	Horizontal = 2,
	XY = 3,
	EveryNPoint = 4,
	Undefined = 5,
}

public enum eDataLineType
{
	Data = 0,
	Straight = 1,
	Bar = 2,
	Spline = 3,
	Horizontal = 4,
	Vertical = 5,
}

public enum eOFCWaveFormType
{
	XY = 0,
	YT = 1,
	Horizontal = 2,
	Vertical = 3,
}

public struct P_REF_VARIABLE
{
	public uint id;
	public int subindex;
}

public enum VarType
{
	VT_integer = 2,
	VT_unsigned = 3,
	VT_float = 4,
	VT_double = 5,
	VT_enumerated = 6,
	VT_bit_enumerated = 7,
	VT_index = 8,
	VT_ascii = 9,
	VT_packed_ascii = 10,
	VT_password = 11,
	VT_bit_string = 12,
	VT_date = 13,
	VT_time = 14,
	VT_date_time = 15,
	VT_duration = 16,
	VT_euc_string = 17,
	VT_octet_string = 18,
	VT_visible_string = 19,
	VT_time_value = 20,
	VT_boolean = 21,
}

public enum Attribute_Tags
{
	LABEL = 0,
	HELP = 1,
	HANDLING = 2,
	VALIDITY = 3,
	WRITE_PROTECTED = 4,
	DEFAULT_VALUE = 5,
	MAX_VALUE = 6,
	VALUE = 7,
	ITEMS = 8,
	TYPE = 9,
	UNIT_REL_ITEM = 10,
	VIEW = 12,
	DOWNLOAD_DIR = 19,
	DEBUG_INFO = 20,
}

public enum vmMethodAccessMode_t
{
	METHOD_ACCESS_ONLINE_OR_OFFLINE = 0,
	METHOD_ACCESS_ONLINE = 1,
	METHOD_ACCESS_OFFLINE = 2,
}

public static class ResponseCode
{
	public const int SUCCESS = 0;
}

public unsafe class CVMBlock
{
	public int BlockId;
	public uint ObjectIndex;

	/// <summary>
	/// Declared with no body, so there is no implementation here to call, unlike the native engine,
	/// where it is implemented.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern CVMBlock Get(VMBlock* block);
}

public static unsafe class OFC
{
	/// <summary>
	/// Also bodiless here, unlike the engine's own function.
	/// </summary>
	[MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
	public static extern Types.tValueClass getVMVarType(VMVar* variable);
}

[StructLayout(LayoutKind.Explicit)]
public unsafe struct EVAL_VAR_VALUE_UNION
{
	[FieldOffset(0)] public long i;
	[FieldOffset(0)] public ulong u;
	[FieldOffset(0)] public float f;
	[FieldOffset(0)] public double d;
	[FieldOffset(0)] public STRING s;
}
