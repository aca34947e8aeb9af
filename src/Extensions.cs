using System;
using System.ComponentModel;

namespace Gartetix.GartetixX.Admin
{
	public static class Extensions
	{
		/// <summary>
		/// Safely helper function for calling Delegate on a gui element from another thread.
		/// </summary>
		/// <param name="sync">Control or other component that inplements ISynchronizeInvoke</param>
		/// <param name="action">Action to perform</param>

		public static void SynchronizedInvoke(
		  this ISynchronizeInvoke sync, Action action)
		{
			// If the invoke is not required, then invoke here and get out.
			try
			{
				// Runs the action directly on the owning thread; otherwise it blocks until the
				// target thread has run it. Any exception from either path is swallowed, so
				// callers never see failures.
				if (!sync.InvokeRequired)
				{
					// Execute action.
					action();

					// Get out.
					return;
				}

				// Marshal to the required context.
				sync.Invoke(action, new object[] { });
			}
			catch (Exception) { }
		}
	}
}
