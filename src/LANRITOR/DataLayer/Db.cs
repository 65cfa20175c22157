using System;
using System.Configuration;
using System.Data;
using Npgsql;

namespace LANRITOR.DataLayer.DataObjects
{
    /// <summary>
    /// The one way to the LANRITOR database (PostgreSQL). Values travel as parameters @p0, @p1, ...
    /// in the order they are given; null is sent as NULL.
    /// </summary>
    public static class Db
    {
        public static NpgsqlConnection Open()
        {
            NpgsqlConnection connection = new NpgsqlConnection(ConfigurationManager.ConnectionStrings["LANRITOR"].ConnectionString);
            connection.Open();
            return connection;
        }

        static NpgsqlCommand Command(NpgsqlConnection connection, string sql, object[] values)
        {
            NpgsqlCommand command = new NpgsqlCommand(sql, connection);
            for (int i = 0; values != null && i < values.Length; i++)
                command.Parameters.AddWithValue("p" + i, values[i] ?? DBNull.Value);
            return command;
        }

        /// <summary>Runs a statement and returns the number of rows it touched.</summary>
        public static int Execute(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = Command(connection, sql, values))
                return command.ExecuteNonQuery();
        }

        /// <summary>Runs a query and returns the first column of its first row, or null.</summary>
        public static object Scalar(string sql, params object[] values)
        {
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = Command(connection, sql, values))
            {
                object value = command.ExecuteScalar();
                return value == DBNull.Value ? null : value;
            }
        }

        /// <summary>
        /// Fills a DataSet from a query, or from the stored function of that name when the text
        /// is a single word (its arguments are the values, in order).
        /// </summary>
        public static DataSet GetDataSet(string sqlOrFunction, params object[] values)
        {
            string sql = sqlOrFunction;
            if (sql.IndexOf(' ') < 0)
            {
                string[] args = new string[values == null ? 0 : values.Length];
                for (int i = 0; i < args.Length; i++) args[i] = "@p" + i;
                sql = "SELECT * FROM " + sqlOrFunction + "(" + string.Join(", ", args) + ")";
            }
            DataSet ds = new DataSet();
            using (NpgsqlConnection connection = Open())
            using (NpgsqlCommand command = Command(connection, sql, values))
            using (NpgsqlDataAdapter adapter = new NpgsqlDataAdapter(command))
                adapter.Fill(ds);
            return ds;
        }

        /// <summary>Writes one row to the LogEvents table, as LookupDao.InsertLogEvents does.</summary>
        public static void LogError(string methodName, string waybillNumber, string parcelNumber, string message, string reference, string source, string logType, string description, string stackTrace)
        {
            new LookupDao().InsertLogEvents(methodName, waybillNumber, parcelNumber, message, reference, source, logType, description, stackTrace);
        }
    }
}
