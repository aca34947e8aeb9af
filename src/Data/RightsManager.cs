using System;
using System.Drawing;
using Gartetix.GartetixX.Tools;

namespace Gartetix.GartetixX.Data
{
	/// <summary>
	/// The logged-in user's environment and the rights and settings that the launcher read for it.
	/// </summary>
	public static class RightsManager
	{
		public static UserEnvironment UserEnvironment { get; } = new UserEnvironment();

		public static bool IsHostingUser { get; internal set; }

		/// <summary>
		/// True when the settings file marks the database as local ([Database] LocalDatabase=1).
		/// </summary>
		public static bool IsLocalDatabase => IniTools.ReadValue("Database", "LocalDatabase") == "1";

		/// <summary>
		/// True unless the program runs from a network path.
		/// </summary>
		public static bool AppIsLocallyInstalled => !new Uri(AppDomain.CurrentDomain.BaseDirectory).IsUnc;

		/// <summary>
		/// database_info.app_border_color, or null when it is not set.
		/// </summary>
		public static Color? CustomAppBorderColor { get; internal set; }
	}
}
