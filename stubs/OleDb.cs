// Stand-in for System.Data.OleDb with the Jet provider, which Mono does not implement ("OleDb is not
// implemented"). It holds only the OleDb members ThumbTack calls and hands the work on to SQLite through
// Mono.Data.Sqlite: the database is the file named by the "data source=" part of the connection string,
// and parameters bind to '?' by position, as OleDb's do (their names are not matched).
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
	public class OleDbConnection
	{
		internal SqliteConnection sqlite;

		public OleDbConnection() { }

		public OleDbConnection(string connectionString)
		{
			ConnectionString = connectionString;
		}

		public string ConnectionString { get; set; }

		public void Open()
		{
			if (sqlite == null)
				sqlite = new SqliteConnection("Data Source=" + DataSource() + ";FailIfMissing=True");
			sqlite.Open();
		}

		public void Close()
		{
			if (sqlite != null) sqlite.Close();
		}

		private string DataSource()
		{
			foreach (string part in ConnectionString.Split(';'))
			{
				string[] pair = part.Split(new char[] { '=' }, 2);
				if (pair.Length == 2 && pair[0].Trim().ToLower() == "data source") return pair[1].Trim();
			}
			throw new ArgumentException("The connection string names no data source.");
		}
	}

	public class OleDbParameter
	{
		internal object value;

		public OleDbParameter(string name, object value)
		{
			this.value = value;
		}
	}

	public class OleDbParameterCollection
	{
		private SqliteCommand command;

		internal OleDbParameterCollection(SqliteCommand command)
		{
			this.command = command;
		}

		public void Add(OleDbParameter parameter)
		{
			command.Parameters.Add(new SqliteParameter { Value = parameter.value });
		}
	}

	public class OleDbCommand
	{
		private SqliteCommand command;

		public OleDbCommand(string sql, OleDbConnection connection)
		{
			command = new SqliteCommand(sql, connection.sqlite);
			Parameters = new OleDbParameterCollection(command);
		}

		public OleDbParameterCollection Parameters { get; private set; }

		public int ExecuteNonQuery() { return command.ExecuteNonQuery(); }

		public object ExecuteScalar() { return command.ExecuteScalar(); }

		public OleDbDataReader ExecuteReader() { return new OleDbDataReader(command.ExecuteReader()); }

		public void Dispose() { command.Dispose(); }
	}

	public class OleDbDataReader
	{
		private SqliteDataReader reader;

		internal OleDbDataReader(SqliteDataReader reader)
		{
			this.reader = reader;
		}

		public object this[int ordinal] { get { return reader[ordinal]; } }

		public bool Read() { return reader.Read(); }

		public string GetString(int ordinal) { return reader.GetString(ordinal); }

		public void Close() { reader.Close(); }
	}
}
