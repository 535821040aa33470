/*
 * Runs SQL text against the program's SQLite file (LanteNix.db in the working directory). A new
 * file is first given the shipped schema (Schema.sql). Each call opens its own connection, binds
 * the given parameters and closes the connection again.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.IO;
using System.Reflection;

namespace WeChat.NET.DAL
{
    public class SQLliteHelper
    {
        private static readonly object locker = new object();

        private readonly string connectStr;

        public SQLliteHelper()
        {
            string dbFile = Path.Combine(Environment.CurrentDirectory, "LanteNix.db");
            this.connectStr = "Data Source=" + dbFile;
            lock (locker)
            {
                if (!File.Exists(dbFile))
                {
                    using (Stream stream = Assembly.GetExecutingAssembly().GetManifestResourceStream("WeChat.NET.DAL.Schema.sql"))
                    using (StreamReader reader = new StreamReader(stream))
                    {
                        this.ExecteNonQueryText(reader.ReadToEnd(), null);
                    }
                }
            }
        }

        /// <summary>
        /// Runs the text and returns every result set it yields, one table each.
        /// </summary>
        public DataTableCollection GetTableText(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectStr))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                // Values come back as stored: a text kept in a column declared INTEGER (the group
                // names of the rule helper tables) is read as that text, not as 0.
                conn.Flags |= SQLiteConnectionFlags.UseConnectionTypes;
                conn.Open();
                conn.AddTypeMapping("INTEGER", DbType.Object, false);
                DataSet ds = new DataSet();
                using (SQLiteDataAdapter adapter = new SQLiteDataAdapter(cmd))
                {
                    adapter.Fill(ds);
                }
                return ds.Tables;
            }
        }

        /// <summary>
        /// Runs the text and returns the number of rows it changed.
        /// </summary>
        public int ExecteNonQueryText(string sql, SQLiteParameter[] parameters)
        {
            using (SQLiteConnection conn = new SQLiteConnection(this.connectStr))
            using (SQLiteCommand cmd = new SQLiteCommand(sql, conn))
            {
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters);
                }
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }
    }
}
