// Stand-in for System.Data.OleDb's OleDbCommand, OleDbDataReader, OleDbDataAdapter and
// OleDbCommandBuilder, on SQLite (Microsoft.Data.Sqlite). As with OleDb, @name parameters are
// bound in the order they are added, and a failing statement throws OleDbException.
using System.Data.Common;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbCommand : SqliteCommand
    {
        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
            : base(commandText, connection)
        {
        }

        /// <summary>
        /// Unlike OleDb's Transaction, this one can only be set, not read; null clears it.
        /// </summary>
        public new OleDbTransaction Transaction
        {
            set { base.Transaction = value == null ? null : value.Inner; }
        }

        private void BindInOrder()
        {
            MatchCollection names = Regex.Matches(CommandText, @"@\w+");
            for (int i = 0; i < Parameters.Count && i < names.Count; i++)
            {
                Parameters[i].ParameterName = names[i].Value;
            }
        }

        /// <summary>Runs a statement with its parameters bound in order; SQLite's errors surface as OleDbException.</summary>
        private T Execute<T>(Func<T> execute)
        {
            BindInOrder();
            try
            {
                return execute();
            }
            catch (SqliteException e)
            {
                throw new OleDbException(e);
            }
        }

        public override int ExecuteNonQuery()
        {
            return Execute(() => base.ExecuteNonQuery());
        }

        public override object ExecuteScalar()
        {
            return Execute(() => base.ExecuteScalar());
        }

        /// <summary>
        /// OleDb streams rows and, with CloseConnection, closes the connection only when the reader
        /// is closed; this stub loads every row first and closes the connection before returning
        /// the reader.
        /// </summary>
        public new OleDbDataReader ExecuteReader(CommandBehavior behavior)
        {
            DataTable table = Execute(() =>
            {
                DataTable rows = new DataTable();
                using (SqliteDataReader reader = base.ExecuteReader())
                {
                    rows.Load(reader);
                }
                return rows;
            });
            if ((behavior & CommandBehavior.CloseConnection) != 0)
            {
                Connection.Close();
            }
            return new OleDbDataReader(table);
        }
    }

    /// <summary>The rows of a query, read in full before the reader is handed on.</summary>
    internal class OleDbDataReader : DbDataReader
    {
        private readonly DataTableReader r;

        public OleDbDataReader(DataTable table)
        {
            r = table.CreateDataReader();
        }

        public override object this[int ordinal] => r[ordinal];
        public override object this[string name] => r[name];
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int ordinal) => r.GetBoolean(ordinal);
        public override byte GetByte(int ordinal) => r.GetByte(ordinal);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => r.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override char GetChar(int ordinal) => r.GetChar(ordinal);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => r.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => r.GetDataTypeName(ordinal);
        public override DateTime GetDateTime(int ordinal) => r.GetDateTime(ordinal);
        public override decimal GetDecimal(int ordinal) => r.GetDecimal(ordinal);
        public override double GetDouble(int ordinal) => r.GetDouble(ordinal);
        public override Type GetFieldType(int ordinal) => r.GetFieldType(ordinal);
        public override float GetFloat(int ordinal) => r.GetFloat(ordinal);
        public override Guid GetGuid(int ordinal) => r.GetGuid(ordinal);
        public override short GetInt16(int ordinal) => r.GetInt16(ordinal);
        public override int GetInt32(int ordinal) => r.GetInt32(ordinal);
        public override long GetInt64(int ordinal) => r.GetInt64(ordinal);
        public override string GetName(int ordinal) => r.GetName(ordinal);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override DataTable GetSchemaTable() => r.GetSchemaTable();
        public override string GetString(int ordinal) => r.GetString(ordinal);
        public override object GetValue(int ordinal) => r.GetValue(ordinal);
        public override int GetValues(object[] values) => r.GetValues(values);
        public override bool IsDBNull(int ordinal) => r.IsDBNull(ordinal);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override System.Collections.IEnumerator GetEnumerator() => r.GetEnumerator();
    }

    internal class OleDbDataAdapter
    {
        private readonly OleDbCommand _select;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            _select = new OleDbCommand(selectCommandText, connection);
        }

        public int Fill(DataSet dataSet)
        {
            // OleDb's Fill reuses a table named Table already in the DataSet; here Tables.Add
            // throws for such a DataSet, so each call needs a fresh one.
            DataTable table = dataSet.Tables.Add("Table");
            table.Load(_select.ExecuteReader(CommandBehavior.Default));
            return table.Rows.Count;
        }
    }

    /// <summary>Builds no commands: the program only creates it beside its adapter.</summary>
    internal class OleDbCommandBuilder
    {
        public OleDbCommandBuilder(OleDbDataAdapter adapter)
        {
        }
    }
}
