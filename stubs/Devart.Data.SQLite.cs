// Stand-in for Devart.Data.SQLite (Devart's dotConnect for SQLite), which no package registry serves.
// Only the members that this program calls; each hands on to Mono.Data.Sqlite (Debian's libmono-sqlite4.0-cil).
using System;
using System.Data;
using System.Globalization;
using Mono.Data.Sqlite;

namespace Devart.Data.SQLite
{
    /// <summary>
    /// The wrappers keep their Mono object in an internal field so that each can reach another's: a
    /// command is built on connection.inner, the adapter on command.inner, and adding a
    /// SQLiteParameter adds its inner parameter to the command's Mono collection, which
    /// SQLiteCommand wraps once in its constructor.
    /// </summary>
    public class SQLiteConnection : IDisposable
    {
        internal readonly SqliteConnection inner;

        public SQLiteConnection(string connectionString)
        {
            inner = new SqliteConnection(connectionString);
        }

        public void Open() { inner.Open(); }

        public void Close() { inner.Close(); }

        public void Dispose() { inner.Dispose(); }
    }

    public class SQLiteParameter
    {
        internal readonly SqliteParameter inner;

        public SQLiteParameter(string parameterName, object value)
        {
            inner = new SqliteParameter(parameterName, value);
        }
    }

    public class SQLiteParameterCollection
    {
        readonly SqliteParameterCollection inner;

        internal SQLiteParameterCollection(SqliteParameterCollection inner)
        {
            this.inner = inner;
        }

        public void Add(SQLiteParameter parameter) { inner.Add(parameter.inner); }

        public void AddWithValue(string parameterName, object value) { inner.AddWithValue(parameterName, value); }
    }

    public class SQLiteCommand
    {
        internal readonly SqliteCommand inner;

        public SQLiteCommand(string commandText, SQLiteConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.inner);
            Parameters = new SQLiteParameterCollection(inner.Parameters);
        }

        public SQLiteParameterCollection Parameters { get; }

        public SQLiteDataReader ExecuteReader()
        {
            return new SQLiteDataReader(inner.ExecuteReader());
        }
    }

    public class SQLiteDataReader
    {
        readonly SqliteDataReader inner;

        internal SQLiteDataReader(SqliteDataReader inner)
        {
            this.inner = inner;
        }

        public object this[string name] { get { return inner[name]; } }

        public bool Read() { return inner.Read(); }

        public void Close() { inner.Close(); }

        // Devart converts the column's value, where Mono's typed getters throw InvalidCastException
        // (an INTEGER id read as a string, a count() read as a double).
        public double GetDouble(int i) { return Convert.ToDouble(inner.GetValue(i), CultureInfo.InvariantCulture); }

        public string GetString(int i) { return Convert.ToString(inner.GetValue(i), CultureInfo.InvariantCulture); }
    }

    public class SQLiteDataAdapter
    {
        readonly SqliteDataAdapter inner;

        public SQLiteDataAdapter(SQLiteCommand selectCommand)
        {
            inner = new SqliteDataAdapter(selectCommand.inner);
        }

        public int Fill(DataSet dataSet, string srcTable) { return inner.Fill(dataSet, srcTable); }
    }
}
