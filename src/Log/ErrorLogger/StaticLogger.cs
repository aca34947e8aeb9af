/*
 * Appends one timestamped line per call to GartetixX.log in the program's base folder, serializing
 * writers through one lock.
 */
using System;
using System.IO;

namespace Gartetix.GartetixX.Log.ErrorLogger
{
	/// <summary>
	/// Appends lines to GartetixX.log in the program's folder.
	/// </summary>
	public static class StaticLogger
	{
		private static readonly object sLock = new object();

		public static string LogFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "GartetixX.log");

		public static void Log(ErrorLogLevel aLevel, string aSource, string aMessage, Exception aException = null)
		{
			string line = $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {aLevel} {aSource}: {aMessage}";
			// The exception's ToString, including its stack trace, is appended to the same entry.
			if (aException != null)
				line += " " + aException;
			// The lock keeps concurrent calls within this process from interleaving their appends.
			lock (sLock)
				File.AppendAllText(LogFile, line + Environment.NewLine);
		}
	}
}
