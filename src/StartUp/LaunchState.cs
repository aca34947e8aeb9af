/*
 * Defines the outcomes that Launcher reports, the application family, and the Installation mode
 * used when the database has no schema.
 */
using System;

namespace Gartetix.GartetixX.StartUp
{
	public enum GartetixApplicationFamily
	{
		SyvaNex
	}

	public enum ApplicationSpecialLaunchMode
	{
		None,
		Installation
	}

	public enum LaunchState
	{
		OkToRun,
		MigrationProblem,
		Failed
	}

	public class LaunchStateEventArgs : EventArgs
	{
		public LaunchStateEventArgs(LaunchState aStatus)
		{
			Status = aStatus;
		}

		public LaunchState Status { get; }
	}
}
