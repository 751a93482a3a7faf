// Stand-in for the Jet OLE DB provider (Provider=Microsoft.Jet.OLEDB.4.0), which Mono does not
// implement and this machine does not have. Only the OleDb members that CommDbFuc calls are here;
// a type in the project's source wins over System.Data's of the same name (warning CS0436). The
// work is done by SQLite through Mono.Data.Sqlite, on the file that the connection string's
// Data Source names, relative to the working folder. A missing file is created from the schema
// agent.sql beside it. Jet's #...# date literals become quoted text; the password is not used.
using Mono.Data.Sqlite;
using System.Data;
using System.Data.Common;
using System.IO;
using System.Text;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		private readonly string _dataSource;

		public OleDbConnection(string connectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = connectionString;
			this._dataSource = Convert.ToString(builder["Data Source"]);
		}

		// Each command opens the database for itself (see Run), so Open and Close hold nothing.
		public void Open()
		{
		}

		public void Close()
		{
		}

		/// <summary>
		/// Opens the SQLite database for one call, creating it from the schema when it is missing.
		/// Calls on one connection are taken one at a time.
		/// </summary>
		internal T Run<T>(string jetSql, Func<SqliteCommand, T> work)
		{
			lock (this)
			{
				bool isNew = !File.Exists(this._dataSource);
				using (SqliteConnection conn = new SqliteConnection("Data Source=" + this._dataSource))
				{
					conn.Open();
					using (SqliteCommand cmd = conn.CreateCommand())
					{
						if (isNew)
						{
							cmd.CommandText = File.ReadAllText(Path.Combine(Path.GetDirectoryName(Path.GetFullPath(this._dataSource)), "agent.sql"));
							cmd.ExecuteNonQuery();
						}
						cmd.CommandText = OleDbConnection.ToSqlite(jetSql);
						return work(cmd);
					}
				}
			}
		}

		/// <summary>
		/// Turns Jet's #...# date literals into quoted text, leaving quoted strings as they are.
		/// </summary>
		private static string ToSqlite(string jetSql)
		{
			StringBuilder sql = new StringBuilder(jetSql.Length);
			bool inString = false;
			foreach (char c in jetSql)
			{
				if (c == '\'')
				{
					inString = !inString;
				}
				sql.Append(c == '#' && !inString ? '\'' : c);
			}
			return sql.ToString();
		}
	}

	public class OleDbCommand
	{
		private readonly string _commandText;
		private readonly OleDbConnection _connection;

		public OleDbCommand(string cmdText, OleDbConnection connection)
		{
			this._commandText = cmdText;
			this._connection = connection;
		}

		public int ExecuteNonQuery()
		{
			return this._connection.Run(this._commandText, cmd => cmd.ExecuteNonQuery());
		}
	}

	public class OleDbDataAdapter
	{
		private readonly string _selectCommandText;
		private readonly OleDbConnection _selectConnection;

		public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
		{
			this._selectCommandText = selectCommandText;
			this._selectConnection = selectConnection;
		}

		public int Fill(DataTable dataTable)
		{
			return this._selectConnection.Run(this._selectCommandText, cmd => new SqliteDataAdapter(cmd).Fill(dataTable));
		}
	}
}
