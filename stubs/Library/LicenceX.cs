// Stand-in for the maker's LicenceX library: no licence is ever loaded, so sLicenceXFile stays null
// and the program shows that it has none. It holds no key and no loader.
namespace LicenceX
{
	public class LicenceXFile
	{
		public string CompanyShort { get; }
		public string LicenceNumber { get; }
	}

	public static class LicenceStaticTools
	{
		/// <summary>The loaded licence; always null here.</summary>
		public static LicenceXFile sLicenceXFile { get; }
	}
}
