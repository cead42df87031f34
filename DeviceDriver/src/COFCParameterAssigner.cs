/*
 * A singleton with a private constructor: GetInstance creates the instance on first call and
 * returns the stored object afterwards.
 */
using DeviceDriverAccess;
using Types;


namespace DeviceDriver
{
public class COFCParameterAssigner
{
	private COFCParameterAssigner()
	{
	}

	public static COFCParameterAssigner GetInstance()
	{
		if(_Instance == null)
		{
			_Instance = new COFCParameterAssigner();
		}
		return _Instance;
    }

	private static COFCParameterAssigner _Instance;
}

} // namespace DeviceDriver
