using System;
using System.IO;
using Gartetix.GartetixX.Tools;
using Npgsql;

namespace Gartetix.GartetixX.Data
{
	public enum DatabaseAvailability
	{
		Good,
		Bad,
		Unavailable
	}

	/// <summary>
	/// An open connection to the database that the settings file names.
	/// </summary>
	public class Database : IDisposable
	{
		/// <summary>
		/// The database version this program works with; schema.sql creates it.
		/// </summary>
		public const int cVersion = 1;

		private readonly NpgsqlConnection _connection;

		public Database()
		{
			_connection = new NpgsqlConnection(IniTools.ReadValue("Database", "ConnectionString"));
			_connection.Open();
		}

		/// <summary>
		/// Good with this program's version, Bad when reachable with no or another version, else Unavailable.
		/// </summary>
		public static DatabaseAvailability GetAvailability()
		{
			try
			{
				using (Database database = new Database())
					return database.ReadVersion() == cVersion ? DatabaseAvailability.Good : DatabaseAvailability.Bad;
			}
			catch (Exception)
			{
				return DatabaseAvailability.Unavailable;
			}
		}

		public NpgsqlCommand CreateCommand(string aSql)
		{
			return new NpgsqlCommand(aSql, _connection);
		}

		/// <summary>
		/// The version in database_info, or null when the database holds no schema.
		/// </summary>
		public int? ReadVersion()
		{
			using (NpgsqlCommand exists = CreateCommand("SELECT to_regclass('database_info') IS NOT NULL"))
			using (NpgsqlCommand version = CreateCommand("SELECT version FROM database_info"))
				return (bool)exists.ExecuteScalar() ? (int)version.ExecuteScalar() : (int?)null;
		}

		/// <summary>
		/// Creates the schema from the embedded schema.sql.
		/// </summary>
		public void InitiateFromSchema()
		{
			using (StreamReader schema = new StreamReader(typeof(Database).Assembly.GetManifestResourceStream("schema.sql")))
			using (NpgsqlCommand command = CreateCommand(schema.ReadToEnd()))
				command.ExecuteNonQuery();
		}

		public void Dispose()
		{
			_connection.Dispose();
		}
	}
}
