using System.Windows.Forms;

namespace Gartetix.GartetixX.Message
{
	public static class GartetixDefs
	{
		/// <summary>
		/// The program's main window.
		/// </summary>
		public static Form MainForm { get; set; }
	}
}
