/*
 * Keeps one shared SQLite connection per context and hands out one Table<T> per entity type.
 * Table<T> calls GetConnection for every command and reads TableNames while creating its schema.
 * The connection is guarded by a lock and reopened on demand. RefreshConnection drops it so that
 * the next GetConnection builds a fresh one, which Table<T> relies on after rebuilding a table.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;

namespace QualaRex.Framework.DataBase
{
    public class DBContext
    {
        /// <summary>
        /// Static, so the Table&lt;T&gt; cache is shared by every DBContext; the first context to
        /// request a type is the one that Table keeps using.
        /// </summary>
        private static Dictionary<Type, object> tables = new Dictionary<Type, object>();
        private List<string> tableNames;

        public DBContext(string connStr = "Data Source=db.db;Version=3;")
        {
            DataSource = connStr;
        }

        public string DataSource { get; set; }
        public List<string> TableNames
        {
            get {
                // The list is cached after the first non-empty read, so tables created later do
                // not appear in it; an empty result is queried again on each access.
                if (tableNames == null || tableNames.Count == 0)
                {
                    var sql = string.Format("select name from sqlite_master where type = 'table'");
                    var conn = GetConnection();
                    tableNames = conn.Query<string>(sql).ToList();
                }
                return tableNames; }
        }

       

       public Table<T> GetTable<T>() where T : class
        {
            Type type = typeof(T);
            if (!tables.ContainsKey(type))
            {
                Table<T> table = new Table<T>(this);
                tables.Add(type, table);
            }

            return tables[type] as Table<T>;
        }

        private object locker = new object();

        private SQLiteConnection connection;
        public SQLiteConnection GetConnection()
        {
            lock (locker)
            {
                try
                {
                    if (connection == null || connection.State == ConnectionState.Closed || connection.State == ConnectionState.Broken)
                    {
                        connection = new SQLiteConnection(DataSource);
                        connection.Open();
                    }
                    else if (connection.State != ConnectionState.Open)
                    {
                        connection.Open();
                    }
                }
                catch (Exception ex)
                {
                    connection = new SQLiteConnection(DataSource);
                    connection.Open();
                    Log.LogHelper.Error(ex);
                }
                
            }
            return connection;

            
        }

        public void RefreshConnection()
        {
            lock (locker)
            {
                connection = null;
            }
        }
    }
}
