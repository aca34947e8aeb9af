// Stand-in for the GartetixX task manager helper: it only stays running until it is ended, so the
// admin tool finds it running or starts it.
using System.Threading;

namespace Gartetix.GartetixX.Taskmanager
{
	internal static class Program
	{
		private static void Main() => Thread.Sleep(Timeout.Infinite);
	}
}
