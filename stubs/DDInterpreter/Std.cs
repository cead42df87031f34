// Stands in for the native DD interpreter's types (the unmanaged engine behind the Module externs of DeviceDriver); that engine isn't rebuilt.

namespace std
{
	public unsafe struct j
	{
	}

	public unsafe struct ak
	{
	}

	public unsafe struct bj
	{
	}

	public unsafe struct h
	{
	}

	public unsafe struct i
	{
	}

	public unsafe struct logic_error
	{
	}

	public unsafe struct _Int_iterator_tag
	{
	}

}
