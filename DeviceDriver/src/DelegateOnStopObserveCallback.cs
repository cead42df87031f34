/*
 * Declares a callback delegate type that takes no arguments and returns nothing.
 */
namespace DeviceDriver
{
	public delegate void OnStopObserveCallback();
}
