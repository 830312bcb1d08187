// Stand-in for the Access (Jet OLE DB) provider, which Mono does not implement:
// the System.Data.OleDb types that BasedeDatos calls, handing on to SQLite (Mono.Data.Sqlite).
// The Access SQL the model classes write is translated only where SQLite differs:
// "SELECT TOP n ..." becomes "... LIMIT n", #yyyy/MM/dd# date literals become 'yyyy-MM-dd'
// and @@IDENTITY (the key the connection's last INSERT was given) becomes last_insert_rowid().
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection : IDisposable
    {
        internal SqliteConnection Sqlite;

        /// <summary>
        /// Only the Data Source key of the connection string is used, and it is opened as a SQLite
        /// version 3 file. The real OleDbConnection hands the whole string, Provider included, to
        /// the OLE DB provider.
        /// </summary>
        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder datos = new DbConnectionStringBuilder();
            datos.ConnectionString = connectionString;
            Sqlite = new SqliteConnection("Data Source=" + datos["Data Source"] + ";Version=3;");
        }

        public ConnectionState State
        {
            get { return Sqlite.State; }
        }

        public void Open()
        {
            Sqlite.Open();
            // Unlike the real class, Open also sets a 5000 ms SQLite busy timeout, so a locked
            // file is waited on for that long before an error is raised.
            using (SqliteCommand pragma = new SqliteCommand("PRAGMA busy_timeout=5000;", Sqlite))
            {
                pragma.ExecuteNonQuery();
            }
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public sealed class OleDbCommand : IDisposable
    {
        private readonly SqliteCommand comando;

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            comando = new SqliteCommand(TraducirSql(commandText), connection.Sqlite);
        }

        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(comando.ExecuteReader());
        }

        public int ExecuteNonQuery()
        {
            return comando.ExecuteNonQuery();
        }

        public void Dispose()
        {
            comando.Dispose();
        }

        internal static string TraducirSql(string sql)
        {
            sql = Regex.Replace(sql, @"#(\d{4})[/-](\d{1,2})[/-](\d{1,2})#", m =>
                string.Format("'{0}-{1:00}-{2:00}'", m.Groups[1].Value, int.Parse(m.Groups[2].Value), int.Parse(m.Groups[3].Value)));
            sql = sql.Replace("@@IDENTITY", "last_insert_rowid()");
            Match top = Regex.Match(sql, @"^\s*SELECT\s+TOP\s+(\d+)\s+", RegexOptions.IgnoreCase);
            if (top.Success)
            {
                // For example, "SELECT TOP 1 * FROM T ORDER BY A;" becomes "SELECT * FROM T ORDER
                // BY A LIMIT 1;". A TOP that does not start the statement is left untranslated.
                sql = "SELECT " + sql.Substring(top.Length).TrimEnd().TrimEnd(';') + " LIMIT " + top.Groups[1].Value + ";";
            }
            return sql;
        }
    }

    public sealed class OleDbDataReader : DbDataReader
    {
        private readonly SqliteDataReader lector;

        internal OleDbDataReader(SqliteDataReader lector)
        {
            this.lector = lector;
        }

        public override object this[int ordinal] { get { return lector[ordinal]; } }
        public override object this[string name] { get { return lector[name]; } }
        public override int Depth { get { return lector.Depth; } }
        public override int FieldCount { get { return lector.FieldCount; } }
        public override bool HasRows { get { return lector.HasRows; } }
        public override bool IsClosed { get { return lector.IsClosed; } }
        public override int RecordsAffected { get { return lector.RecordsAffected; } }
        public override bool Read() { return lector.Read(); }
        public override bool NextResult() { return lector.NextResult(); }
        public override void Close() { lector.Close(); }
        public override DataTable GetSchemaTable() { return lector.GetSchemaTable(); }
        public override string GetName(int ordinal) { return lector.GetName(ordinal); }
        public override int GetOrdinal(string name) { return lector.GetOrdinal(name); }
        public override string GetDataTypeName(int ordinal) { return lector.GetDataTypeName(ordinal); }
        public override Type GetFieldType(int ordinal) { return lector.GetFieldType(ordinal); }
        public override object GetValue(int ordinal) { return lector.GetValue(ordinal); }
        public override int GetValues(object[] values) { return lector.GetValues(values); }
        public override bool IsDBNull(int ordinal) { return lector.IsDBNull(ordinal); }
        public override bool GetBoolean(int ordinal) { return lector.GetBoolean(ordinal); }
        public override byte GetByte(int ordinal) { return lector.GetByte(ordinal); }
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return lector.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override char GetChar(int ordinal) { return lector.GetChar(ordinal); }
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return lector.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
        public override DateTime GetDateTime(int ordinal) { return lector.GetDateTime(ordinal); }
        public override decimal GetDecimal(int ordinal) { return lector.GetDecimal(ordinal); }
        public override double GetDouble(int ordinal) { return lector.GetDouble(ordinal); }
        public override float GetFloat(int ordinal) { return lector.GetFloat(ordinal); }
        public override Guid GetGuid(int ordinal) { return lector.GetGuid(ordinal); }
        public override short GetInt16(int ordinal) { return lector.GetInt16(ordinal); }
        public override int GetInt32(int ordinal) { return lector.GetInt32(ordinal); }
        public override long GetInt64(int ordinal) { return lector.GetInt64(ordinal); }
        public override string GetString(int ordinal) { return lector.GetString(ordinal); }
        public override IEnumerator GetEnumerator() { return lector.GetEnumerator(); }
    }
}
