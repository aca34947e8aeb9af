/*
 * Opens one connection and checks the schema version. It then looks up the settings file's user
 * and copies that user's data into RightsManager and LoginManager. Init does this synchronously
 * and raises LaunchStateUpdated once. The connection stays open until CloseLauncher or Dispose.
 */
using System;
using System.Drawing;
using Gartetix.GartetixX.Data;
using Gartetix.GartetixX.Log;
using Gartetix.GartetixX.Log.ErrorLogger;
using Gartetix.GartetixX.Tools;
using Npgsql;

namespace Gartetix.GartetixX.StartUp
{
	/// <summary>
	/// Opens the database, logs the settings' user in and reports whether the program may run.
	/// </summary>
	public class Launcher : IDisposable
	{
		private readonly GartetixApplicationFamily _applicationFamily;
		/// <summary>
		/// This stays null if opening the connection threw. Otherwise it stays open after Init,
		/// whatever the outcome.
		/// </summary>
		private Database _database;

		public Launcher(GartetixApplicationFamily aApplicationFamily)
		{
			_applicationFamily = aApplicationFamily;
		}

		public event EventHandler<LaunchStateEventArgs> LaunchStateUpdated;

		public ApplicationSpecialLaunchMode SpecialLaunchMode { get; private set; }

		/// <summary>
		/// Reads the database and raises LaunchStateUpdated once; returns after its handler has.
		/// </summary>
		public void Init()
		{
			// With no handler attached, the ?. operator skips evaluating the argument as well, so
			// the database is not read at all.
			LaunchStateUpdated?.Invoke(this, new LaunchStateEventArgs(ReadLaunchState()));
		}

		private LaunchState ReadLaunchState()
		{
			string source = $"{_applicationFamily} Launch";
			try
			{
				_database = new Database();
				int? version = _database.ReadVersion();
				// A database without a database_info table counts as empty: the program may run in
				// Installation mode and no login takes place.
				if (version == null)
				{
					SpecialLaunchMode = ApplicationSpecialLaunchMode.Installation;
					return LaunchState.OkToRun;
				}
				// Any other version, for example 2 against cVersion 1, stops the launch before
				// login.
				if (version != Database.cVersion)
				{
					StaticLogger.Log(ErrorLogLevel.Error, source, $"Database version {version} differs from the program's {Database.cVersion}.");
					return LaunchState.MigrationProblem;
				}
				string userName = IniTools.ReadValue("Login", "User");
				if (LogIn(userName))
					return LaunchState.OkToRun;
				StaticLogger.Log(ErrorLogLevel.Error, source, $"User {userName} not found.");
			}
			catch (Exception ex)
			{
				StaticLogger.Log(ErrorLogLevel.Error, source, "Database unreachable.", ex);
			}
			return LaunchState.Failed;
		}

		private bool LogIn(string aUserName)
		{
			// The scalar subquery repeats the border colour on every row and gives NULL when
			// database_info has no row.
			using (NpgsqlCommand command = _database.CreateCommand("SELECT user_id, hosting_user, skin_style, (SELECT app_border_color FROM database_info) FROM users WHERE user_name = @name"))
			{
				command.Parameters.AddWithValue("name", aUserName);
				using (NpgsqlDataReader reader = command.ExecuteReader())
				{
					// Only the first matching row is read. With no match, nothing in RightsManager
					// or LoginManager changes.
					if (!reader.Read())
						return false;
					RightsManager.UserEnvironment.CurrentUser = new User(aUserName, reader.GetInt32(0));
					RightsManager.IsHostingUser = reader.GetBoolean(1);
					LoginManager.UserSettings = new UserSettings(reader.IsDBNull(2) ? null : reader.GetString(2));
					// FromHtml accepts text such as "#FF8800" or a colour name. Unparsable text
					// throws, and ReadLaunchState turns that into Failed after the user and the
					// other fields are already set.
					RightsManager.CustomAppBorderColor = reader.IsDBNull(3) ? (Color?)null : ColorTranslator.FromHtml(reader.GetString(3));
					return true;
				}
			}
		}

		public void CloseLauncher()
		{
			_database?.Dispose();
		}

		public void Dispose()
		{
			CloseLauncher();
		}
	}
}
