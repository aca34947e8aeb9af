/*
 * Severity levels, written by name into each log line.
 */
namespace Gartetix.GartetixX.Log
{
	public enum ErrorLogLevel
	{
		NoError,
		Info,
		Error
	}
}
