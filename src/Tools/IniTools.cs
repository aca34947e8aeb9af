using System;
using System.IO;
using System.Linq;

namespace Gartetix.GartetixX.Tools
{
	/// <summary>
	/// Reads the settings file (ini) that the first start argument names.
	/// </summary>
	public static class IniTools
	{
		public static string sIniFile = Environment.GetCommandLineArgs().Skip(1).FirstOrDefault();

		/// <summary>
		/// The value of the key in the section, or null when the file or the key is missing.
		/// </summary>
		public static string ReadValue(string aSection, string aKey)
		{
			if (sIniFile == null || !File.Exists(sIniFile))
				return null;
			string section = null;
			foreach (string line in File.ReadAllLines(sIniFile).Select(each => each.Trim()))
			{
				int separator = line.IndexOf('=');
				if (line.StartsWith("[") && line.EndsWith("]"))
					section = line.Substring(1, line.Length - 2);
				else if (separator > 0 && section == aSection && line.Substring(0, separator).Trim() == aKey)
					return line.Substring(separator + 1).Trim();
			}
			return null;
		}

		/// <summary>
		/// True when the settings file exists and names the database connection and the user.
		/// </summary>
		public static bool CheckParameterComplete()
		{
			return !string.IsNullOrEmpty(ReadValue("Database", "ConnectionString")) && !string.IsNullOrEmpty(ReadValue("Login", "User"));
		}
	}
}
