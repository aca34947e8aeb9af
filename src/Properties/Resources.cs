using System.Drawing;
using System.IO;

namespace Gartetix.GartetixX.Admin.Properties
{
	/// <summary>
	/// The program's icon and status images. The art is missing, so the embedded files are blank
	/// placeholders.
	/// </summary>
	internal static class Resources
	{
		internal static Icon icon_v2_admintool { get; } = new Icon(Open("icon_v2_admintool.ico"));
		internal static Image waiting_icon { get; } = Image.FromStream(Open("waiting_icon.png"));
		internal static Image error_icon_transparent { get; } = Image.FromStream(Open("error_icon_transparent.png"));

		private static Stream Open(string aName)
		{
			return typeof(Resources).Assembly.GetManifestResourceStream(aName);
		}
	}
}
