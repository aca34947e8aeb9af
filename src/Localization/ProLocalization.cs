using System.Resources;

namespace Gartetix.GartetixX.Localization
{
	/// <summary>
	/// The program's texts (resMan) and error texts (resManError).
	/// </summary>
	public static class ProLocalization
	{
		public static readonly ResourceManager resMan = new ResourceManager("Gartetix.GartetixX.Localization.Strings", typeof(ProLocalization).Assembly);
		public static readonly ResourceManager resManError = new ResourceManager("Gartetix.GartetixX.Localization.Errors", typeof(ProLocalization).Assembly);
	}
}
