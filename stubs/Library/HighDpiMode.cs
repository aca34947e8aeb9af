// Stand-in shim: net48 has no Application.SetHighDpiMode; this keeps Program.cs's call as it is and
// leaves the DPI handling to the runtime.
namespace System.Windows.Forms
{
	public enum HighDpiMode { SystemAware }

	public static class HighDpiModeShim
	{
		extension(Application)
		{
			/// <summary>Does nothing on net48 and says so by returning false.</summary>
			public static bool SetHighDpiMode(HighDpiMode aMode) => false;
		}
	}
}
