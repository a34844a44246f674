// A small stand-in for the framework the reporting components are built on:
// the database provider, one SQLite connection shared by every component of a signed-in user.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Data.Sqlite;

namespace Welririx.Core.Data
{
    public sealed class DataProvider : IDisposable
    {
        internal const string DateFormat = "yyyy-MM-dd HH:mm:ss";

        /// <summary>Opens the database file; a new one gets the framework's schema, then every
        /// schema (*.sql) that a component assembly ships.</summary>
        public DataProvider(string databasePath)
        {
            Connection = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = databasePath }.ToString());
            Connection.Open();
            if (Convert.ToInt64(Scalar("SELECT COUNT(*) FROM sqlite_master", null)) == 0)
            {
                foreach (Assembly assembly in SchemaRegistry.ComponentAssemblies())
                {
                    foreach (string name in assembly.GetManifestResourceNames().Where(n => n.EndsWith(".sql")).OrderBy(n => n))
                    {
                        using (var reader = new StreamReader(assembly.GetManifestResourceStream(name)))
                        {
                            Execute(reader.ReadToEnd(), null);
                        }
                    }
                }
            }
        }

        public SqliteConnection Connection { get; private set; }

        internal int Execute(string sql, IList<object> args)
        {
            using (SqliteCommand command = Command(sql, args))
            {
                return command.ExecuteNonQuery();
            }
        }

        internal object Scalar(string sql, IList<object> args)
        {
            using (SqliteCommand command = Command(sql, args))
            {
                return command.ExecuteScalar();
            }
        }

        internal DataTable Query(string sql, IList<object> args)
        {
            using (SqliteCommand command = Command(sql, args))
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                var table = new DataTable();
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    string name = reader.GetName(i);
                    table.Columns.Add(table.Columns.Contains(name) ? name + "_" + i : name, typeof(object));
                }
                while (reader.Read())
                {
                    object[] values = new object[reader.FieldCount];
                    reader.GetValues(values);
                    table.Rows.Add(values);
                }
                return table;
            }
        }

        /// <summary>The next key of a key generator table (ZEQ_...), which holds the last key used.</summary>
        internal int NextKey(string generator)
        {
            Execute("UPDATE " + generator + " SET SEQVAL = SEQVAL + 1", null);
            return Convert.ToInt32(Scalar("SELECT SEQVAL FROM " + generator, null));
        }

        internal Result Savepoint(string sql, string name)
        {
            try
            {
                Execute(string.Format(sql, name.Replace("\"", "\"\"")), null);
                return Result.Success;
            }
            catch (SqliteException e)
            {
                return new Result(0, ResultSeverity.Error, e);
            }
        }

        /// <summary>The value a column is stored with: dates as ISO text.</summary>
        internal static object ToDb(object value)
        {
            if (value == null) return DBNull.Value;
            if (value is DateTime) return ((DateTime)value).ToString(DateFormat, CultureInfo.InvariantCulture);
            if (value is bool) return (bool)value ? "Y" : "N";
            if (value is Enum) return Convert.ToInt32(value);
            return value;
        }

        /// <summary>A stored value converted to the type of the field that holds it.</summary>
        internal static object FromDb(object value, Type type)
        {
            if (value == null || value is DBNull)
            {
                if (type == typeof(int)) return Welririx.Core.Business.NullDefault.IntDefault;
                if (type == typeof(DateTime)) return Welririx.Core.Business.NullDefault.DateTimeDefault;
                if (type == typeof(bool)) return false;
                return Welririx.Core.Business.NullDefault.StringDefault;
            }
            if (type == typeof(int)) return Convert.ToInt32(value);
            if (type == typeof(bool)) return "Y".Equals(value);
            if (type == typeof(DateTime)) return DateTime.Parse(Convert.ToString(value), CultureInfo.InvariantCulture);
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void Dispose()
        {
            Connection.Dispose();
        }

        private SqliteCommand Command(string sql, IList<object> args)
        {
            SqliteCommand command = Connection.CreateCommand();
            command.CommandText = sql;
            for (int i = 0; args != null && i < args.Count; i++)
            {
                command.Parameters.AddWithValue("@p" + i, ToDb(args[i]));
            }
            return command;
        }
    }
}
