/*
 * Declares a callback delegate type that takes no arguments and returns a bool.
 */
namespace DeviceDriver
{
	public delegate bool tTLODatasetTimerCallbackFunction();
}
