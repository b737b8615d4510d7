namespace dummyReader
{
	/// <summary>
	/// Values shared by the main window, the instance windows and the discovery window.
	/// </summary>
	public static class Globals
	{
		// Set while the whole application closes, so the instance windows close without asking.
		public static bool exit = false;
		public static bool formDiscoveryShowing = false;
		public static string chameleonInstance = string.Empty;
		public static string apikey = string.Empty;
	}
}
