// Stands in for the native DD interpreter's types (the unmanaged engine behind the Module externs of DeviceDriver); that engine isn't rebuilt.

namespace DDInterpreter
{
	public unsafe struct ArrayList
	{
	}

	public unsafe struct Thread
	{
	}
}

public class CCallbackDispatcher
{
}
