// Stand-in for System.Data.OleDb's OleDbParameter, OleDbType and OleDbException, on SQLite
// (Microsoft.Data.Sqlite).
using System.Runtime.InteropServices;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Binary = 128
    }

    internal class OleDbParameter : SqliteParameter
    {
        public OleDbParameter(string name, object value)
            : base(name, value)
        {
        }

        /// <summary>
        /// The OleDbType argument is ignored; every such parameter is a blob.
        /// </summary>
        public OleDbParameter(string name, OleDbType type)
            : base(name, SqliteType.Blob)
        {
        }
    }

    internal class OleDbException : ExternalException
    {
        public OleDbException(SqliteException inner)
            : base(inner.Message, inner)
        {
        }
    }
}
