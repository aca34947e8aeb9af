using DevExpress.Utils.Svg;

namespace Gartetix.GartetixX.Resources
{
	/// <summary>
	/// The ribbon's images. The art is missing, so each is a blank placeholder.
	/// </summary>
	public static class SvgResources
	{
		public static SvgImage Database { get; } = new SvgImage();
		public static SvgImage About { get; } = new SvgImage();
		public static SvgImage LicenceInfo { get; } = new SvgImage();
		public static SvgImage ExitApp { get; } = new SvgImage();
	}
}
