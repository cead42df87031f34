namespace DeviceDriver
{
	/// <summary>
	/// Empty holder class with only a default constructor; it has no members yet.
	/// </summary>
	public class CAllowedBlocks
	{
		/// <summary>
		/// constructor
		/// </summary>
		public CAllowedBlocks()
		{
		}
	}
}
