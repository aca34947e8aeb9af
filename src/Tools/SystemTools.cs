using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace Gartetix.GartetixX.Tools
{
	public static class SystemTools
	{
		/// <summary>
		/// Starts aFile from aDirectory unless a process of its name runs: false when one runs, true when
		/// it was started, null when it could not be started.
		/// </summary>
		public static bool? OpenProcessIfNotRunning(string aFile, string aDirectory, bool aMinimized, bool aWaitForExit)
		{
			try
			{
				string name = Path.GetFileNameWithoutExtension(aFile);
				if (Process.GetProcesses().Any(process => process.ProcessName == name || ReadCommandLine(process.Id).Contains(aFile)))
					return false;
				string path = Path.Combine(aDirectory, aFile);
				if (!File.Exists(path))
					return null;
				ProcessStartInfo startInfo = new ProcessStartInfo(path)
				{
					WorkingDirectory = aDirectory,
					UseShellExecute = false,
					WindowStyle = aMinimized ? ProcessWindowStyle.Minimized : ProcessWindowStyle.Normal
				};
				Process process = Process.Start(startInfo);
				if (aWaitForExit)
					process.WaitForExit();
				return true;
			}
			catch (Exception)
			{
				return null;
			}
		}

		/// <summary>
		/// The process's command line where the system shows it (Linux), else an empty text. Under Mono a
		/// program's process bears the runtime's name, and only its command line names the program.
		/// </summary>
		private static string ReadCommandLine(int aProcessId)
		{
			string path = $"/proc/{aProcessId}/cmdline";
			return File.Exists(path) ? File.ReadAllText(path) : "";
		}
	}
}
