// Stand-in for System.Data.OleDb's OleDbConnection and OleDbTransaction (the Jet engine and
// Mono's OleDb cannot be used here): the Access file named by Data Source is an SQLite database,
// created from bast.sql beside the program when it does not exist yet.
using System;
using System.Data.Common;
using System.IO;
using Microsoft.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : SqliteConnection
    {
        public OleDbConnection(string connectionString)
            : base("Data Source=" + DataSourceOf(connectionString) + ";Pooling=False")
        {
        }

        private static string DataSourceOf(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            return (string)builder["Data Source"];
        }

        public override void Open()
        {
            bool created = !File.Exists(DataSource);
            base.Open();
            // Access's mid() (1-based) and len(), which the program's SQL uses.
            CreateFunction("mid", (string s, int start, int length) => s == null ? null : s.Substring(Math.Min(start - 1, s.Length), Math.Min(length, Math.Max(s.Length - start + 1, 0))));
            CreateFunction("len", (string s) => s == null ? (int?)null : s.Length);
            if (created)
            {
                using (SqliteCommand schema = base.CreateCommand())
                {
                    schema.CommandText = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "bast.sql"));
                    schema.ExecuteNonQuery();
                }
            }
        }

        public new OleDbCommand CreateCommand()
        {
            return new OleDbCommand("", this);
        }

        public new OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(base.BeginTransaction());
        }
    }

    internal class OleDbTransaction
    {
        internal readonly SqliteTransaction Inner;

        internal OleDbTransaction(SqliteTransaction inner)
        {
            Inner = inner;
        }

        public void Commit()
        {
            Inner.Commit();
        }

        public void Rollback()
        {
            Inner.Rollback();
        }
    }
}
