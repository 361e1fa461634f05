namespace GTimeSync.Core
{
	/// <summary>
	/// TimeServersStorageDeviceEnum
	/// </summary>
	public enum TimeServersStorageDeviceEnum
	{
		/// <summary>
		/// Chosen by the -sr and -sf switches. Registry is the default.
		/// </summary>
		Registry,
		File
	}
}
