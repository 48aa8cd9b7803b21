/*
 * Service classes use these helpers in two ways. They either pass a connection they own, as
 * FinanceService.SaveCollection does for its transaction, or call the Query overload that opens
 * and closes one per call. Command turns a flat name, value list into parameters, and Query,
 * Scalar and Execute all build on it. The reader extensions turn a database NULL into null.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using Npgsql;

namespace SS.Services
{
    /// <summary>
    /// Connections to the brivaVik database (connection string "brivaVik") and parameterised commands.
    /// </summary>
    internal static class Db
    {
        public static NpgsqlConnection Open()
        {
            // A missing brivaVik entry makes the indexer return null and this line throw. The
            // caller owns the open connection and must dispose it.
            var connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["brivaVik"].ConnectionString);
            connection.Open();
            return connection;
        }

        /// <summary>
        /// A command on the connection; the parameters come as name, value pairs.
        /// </summary>
        public static NpgsqlCommand Command(NpgsqlConnection connection, string sql, params object[] parameters)
        {
            var command = new NpgsqlCommand(sql, connection);
            // Steps by two over name, value pairs: ("id", 5, "reason", null) adds @id = 5 and
            // @reason = NULL. An odd count makes parameters[i + 1] throw IndexOutOfRangeException.
            for (int i = 0; i < parameters.Length; i += 2)
                command.Parameters.AddWithValue((string)parameters[i], parameters[i + 1] ?? DBNull.Value);
            return command;
        }

        public static List<T> Query<T>(NpgsqlConnection connection, string sql, Func<NpgsqlDataReader, T> read, params object[] parameters)
        {
            var list = new List<T>();
            using (var command = Command(connection, sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                // Copies every row out before the reader is disposed, so the read delegate must
                // not keep hold of the reader.
                while (reader.Read())
                    list.Add(read(reader));
            }
            return list;
        }

        public static List<T> Query<T>(string sql, Func<NpgsqlDataReader, T> read, params object[] parameters)
        {
            using (var connection = Open())
                return Query(connection, sql, read, parameters);
        }

        public static object Scalar(NpgsqlConnection connection, string sql, params object[] parameters)
        {
            using (var command = Command(connection, sql, parameters))
            {
                object value = command.ExecuteScalar();
                // ExecuteScalar gives null when there is no row and DBNull.Value for a NULL
                // column; both come back as null.
                return value == DBNull.Value ? null : value;
            }
        }

        public static int Execute(NpgsqlConnection connection, string sql, params object[] parameters)
        {
            using (var command = Command(connection, sql, parameters))
                return command.ExecuteNonQuery();
        }

        public static T? Get<T>(this NpgsqlDataReader reader, int ordinal) where T : struct
        {
            return reader.IsDBNull(ordinal) ? (T?)null : reader.GetFieldValue<T>(ordinal);
        }

        public static string Text(this NpgsqlDataReader reader, int ordinal)
        {
            return reader.IsDBNull(ordinal) ? null : reader.GetString(ordinal);
        }
    }
}
