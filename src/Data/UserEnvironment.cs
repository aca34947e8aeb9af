/*
 * Holds the logged-in user, which Launcher sets from the users table, and forwards log calls to
 * StaticLogger under the sender's full type name.
 */
using System;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Log.ErrorLogger;

namespace Gartetix.GartetixX.Data
{
	public class User
	{
		public User(string aUserName, int aUserID)
		{
			UserName = aUserName;
			UserID = aUserID;
		}

		public string UserName { get; }
		public int UserID { get; }
	}

	public class UserEnvironment
	{
		public User CurrentUser { get; internal set; }

		public void Log(ErrorLogLevel aLevel, object aSender, string aMessage, Exception aException)
		{
			StaticLogger.Log(aLevel, aSender.GetType().FullName, aMessage, aException);
		}
	}
}
