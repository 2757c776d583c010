/*
 * Maps a class marked with Table and Column attributes onto a SQLite table and performs keyed CRUD
 * through Dapper. Construction reads the mapping by reflection, creates or migrates the table to
 * match it, then prebuilds the insert, update, keyed select and delete statements from the column
 * list. Every operation takes its connection from the shared DBContext and runs under a lock on
 * the Table instance. Most failures are logged and reported as 0 rows or a null result.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Reflection;
using System.Text;

namespace QualaRex.Framework.DataBase
{
    public class Table<T> where T:class
    {
        private string TableName { get; set; }

        private DBContext context;

        private string insertSql { get; set; }

        private string updateSql { get; set; }

        private string querySql { get; set; }

        private string delSql { get; set; }

        private string delAllSql { get; set; }

        /// <summary>
        /// Filled only by GetTableInfo, in the order reflection returns the properties; it drives
        /// both the schema and the generated statements.
        /// </summary>
        private List<ColumnInfo> columnInfos = new List<ColumnInfo>();
        public Table(DBContext context)
        {
            this.context = context;
            // GetTableInfo must run first, because CreateTable and InitSql both read TableName and
            // columnInfos; it throws before any database work when the mapping is incomplete.
            GetTableInfo();
            CreateTable();
            InitSql();
        }

        /// <summary>
        /// Used only when a Column attribute gives no TypeName. Only int, the floating and decimal
        /// types and bool get their own type; everything else, including enums, long, DateTime and
        /// nullable types, becomes varchar(500).
        /// </summary>
        public string GetColumnType(Type type)
        {
            string str = "varchar(500)";
            if (type == typeof(Int32))
            {
                str = "int";
            }
            else if (type == typeof(double) || type == typeof(float) || type == typeof(decimal))
            {
                str = "double";
            }else if (type == typeof(System.Boolean) || type == typeof(bool))
            {
                str = "Boolean";
            }
            return str;
        }

        /// <summary>
        /// Returns the affected row count, or 0 if the insert throws, for example on a duplicate
        /// key.
        /// </summary>
        public int Insert(T obj)
        {
            int num = 0;
            
            var con =context.GetConnection();
            try
            {
                lock (this)
                {
                    num = con.Execute(insertSql, obj);
                }
                
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex);
            }
            return num;
        }

        /// <summary>
        /// Dapper runs the insert once per list element, all inside one transaction. A single
        /// failure rolls back every row, is rethrown to the outer handler and logged, and 0 is
        /// returned.
        /// </summary>
        public int Insert(List<T> obj)
        {
            int num = 0;
            
            
            try
            {
                var con = context.GetConnection();
                lock (this)
                {
                    using (var tran = con.BeginTransaction())
                    {
                        try
                        {
                            num = con.Execute(insertSql, obj);
                            tran.Commit();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            throw ex;
                        }
                    }
                }
                
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex);
            }
            return num;
        }

        /// <summary>
        /// Tries the keyed update first and inserts only when no row matched. SQLite counts a
        /// matched row as changed even when its values are identical, so such a row is not inserted
        /// again.
        /// </summary>
        public int UpdateOrInsert(T obj)
        {
            int num = 0;
            var con = context.GetConnection();
            lock (this)
            {
                try
                {
                    num = con.Execute(updateSql, obj);
                    if (num == 0)
                    {
                        num = con.Execute(insertSql, obj);

                    }
                }
                catch (Exception ex)
                {
                    Log.LogHelper.Error(ex);
                }
            }
                
            return num;
        }

        /// <summary>
        /// Returns null, not an empty list, when the query throws, so callers must check for null.
        /// </summary>
        public List<T> Query()
        {
            List<T> list = null;
            var con = context.GetConnection();
            try
            {
                lock (this)
                {
                    list = con.Query<T>(string.Format("Select * From {0}", this.TableName)).ToList();
                }
                
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex);
            }
            return list;
        }

        /// <summary>
        /// Looks up the row by the key properties of obj only; its other properties are ignored.
        /// Returns null when no row matches or the query fails.
        /// </summary>
        public T Query(T obj)
        {
            T t = null;
            var con = context.GetConnection();
            try
            {
                lock (this)
                {
                    t = con.QueryFirstOrDefault<T>(querySql, obj);
                }

            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex);
            }
            return t;
        }

        /// <summary>
        /// Matches on the key columns and overwrites every non-key column from obj; returns 0 when
        /// no row has that key.
        /// </summary>
        public int Update(T obj)
        {
            int num = 0;
            var con = context.GetConnection();
            try
            {
                lock (this)
                {
                    num = con.Execute(updateSql, obj);
                }
                
            }
            catch (Exception ex)
            {
                Log.LogHelper.Error(ex);
            }
            return num;
        }

        public int DeleteAll()
        {
            int num = 0;
            var con = context.GetConnection();
            lock (this)
            {
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        num = con.Execute(delAllSql);
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        Log.LogHelper.Error(ex);
                    }
                }
            }
            return num;
        }

        /// <summary>
        /// Deletes each element's row by its key values inside one transaction; any failure rolls
        /// back all deletions and returns 0.
        /// </summary>
        public int Delete(List<T> obj)
        {
            int num = 0;
            var con = context.GetConnection();
            lock (this)
            {
                using (var tran = con.BeginTransaction())
                {
                    try
                    {
                        num = con.Execute(delSql, obj);
                        tran.Commit();
                    }
                    catch (Exception ex)
                    {
                        tran.Rollback();
                        Log.LogHelper.Error(ex);
                    }
                }
            }
            return num;
        }

        public void InitDelSql()
        {
            delSql = string.Format("delete from {0} where {1}", this.TableName, string.Join(" and ", this.columnInfos.Where(x => x.IsKey).Select(x => string.Format("{0}=@{1}", x.Name, x.Name))));
            delAllSql = string.Format("delete from {0}", this.TableName);
        }
        private void InitInsertSql()
        {
            insertSql = string.Format("insert into {0}({1}) values({2})", this.TableName, string.Join(" , ", this.columnInfos.Select(x => x.Name)), string.Join(" , ", this.columnInfos.Select(x => "@" + x.Name)));
        }

        private void InitUpdateSql()
        {
            // For NetworkItem the statement has the form update NetWork set Name=@Name , IP=@IP ,
            // ... where Key=@Key, with every non-key column in the set list.
            updateSql = string.Format("update {0} set {1} where {2}", this.TableName, string.Join(" , ", this.columnInfos.Where(x => !x.IsKey).Select(x => string.Format("{0}=@{1}", x.Name, x.Name))), string.Join(" and ", this.columnInfos.Where(x => x.IsKey).Select(x => string.Format("{0}=@{1}", x.Name, x.Name))));
        }

        private void InitQuerySql()
        {
            querySql = string.Format("select * from {0} where {1}", this.TableName, string.Join(" and ", this.columnInfos.Where(x => x.IsKey).Select(x => string.Format("{0}=@{1}", x.Name, x.Name))));
        }

        private void InitSql()
        {
            InitInsertSql();
            InitUpdateSql();
            InitQuerySql();
            InitDelSql();
        }

        /// <summary>
        /// Handles three cases. A missing table is created. An existing table with a column whose
        /// declared type differs from the mapping, ignoring case, is rebuilt. Otherwise only
        /// missing columns are added, and extra database columns are left alone.
        /// </summary>
        private void CreateTable()
        {
            if (context.TableNames.Contains(this.TableName))
            {
                List<ColumnInfo> columns = null;

                lock (this)
                {
                    var con = context.GetConnection();
                    columns = con.Query<ColumnInfo>("Pragma Table_Info(" + this.TableName + ")").ToList();
                }
                if (columns == null)
                {
                    return;
                }
                // For example, a property mapped to int whose existing column is varchar(500)
                // triggers the rebuild, while int against INT does not.
                if (columnInfos.Any(x => columns.Any(y => x.Name == y.Name && x.Type.ToLower() != y.Type.ToLower())))
                {
                    // The rebuild uses its own connection and transaction, so the rename, create,
                    // copy and drop commit together or not at all.
                    using (SQLiteConnection con = new SQLiteConnection(context.DataSource))
                    {
                        con.Open();
                        var tran = con.BeginTransaction();
                        string backupTableName = this.TableName + "_Backup";
                        try
                        {
                            var sql = "ALTER TABLE " + this.TableName + " RENAME TO " + backupTableName + ";";
                            con.Execute(sql);
                            sql = CreateTableSql();
                            con.Execute(sql);

                            var num = con.ExecuteScalar("select count(*) from " + backupTableName);
                            int count = 0;
                            if (num != null && int.TryParse(num.ToString(), out count) && count > 0)
                            {
                                StringBuilder sb = new StringBuilder();

                                // Only columns present both in the old table and in the mapping
                                // are copied. Data of unmapped columns is lost, and new columns
                                // take their defaults. The rebuild is only triggered by a column
                                // name found on both sides, so the trailing-comma removal below
                                // always has a comma to remove.
                                foreach (var item in columns)
                                {
                                    if (columnInfos.Any(x => x.Name == item.Name))
                                    {
                                        sb.Append(item.Name).Append(',');
                                    }
                                }

                                sb.Remove(sb.Length - 1, 1);
                                // The same list serves as target and source, for example INSERT
                                // INTO T (A,B) SELECT A,B FROM T_Backup;, so SQLite applies the
                                // new column types to each copied value.
                                sql = string.Format("INSERT INTO {0} ({1}) SELECT {2} FROM {3};", this.TableName, sb, sb, backupTableName);
                                con.Execute(sql);
                            }

                            sql = "DROP TABLE " + backupTableName + ";";
                            con.Execute(sql);
                            tran.Commit();
                            // Drops the shared connection so that later commands open a new one
                            // that sees the rebuilt schema.
                            context.RefreshConnection();
                        }
                        catch (Exception ex)
                        {
                            tran.Rollback();
                            Log.LogHelper.Error(ex.ToString());
                        }
                    }
                }
                else
                {
                    using (SQLiteConnection con = new SQLiteConnection(context.DataSource))
                    {
                        // New columns get the mapped type but no key or DEFAULT clause, so
                        // existing rows hold NULL in them.
                        foreach (var item in this.columnInfos)
                        {
                            var ci = columns.FirstOrDefault(x => x.Name == item.Name);
                            if (ci == null)
                            {
                                var alertSql = string.Format("alter table {0} add column {1} {2}", this.TableName, item.Name, item.Type);
                                con.Execute(alertSql);
                            }
                        }
                        con.Close();
                    }
                }
            }
            else
            {
                // Because of the if not exists clause, a table created after TableNames was cached
                // is left as it is.
                using (SQLiteConnection con = new SQLiteConnection(context.DataSource))
                {
                    var sql = CreateTableSql();
                    con.Execute(sql);
                }
            }
               
        }

        /// <summary>
        /// A DEFAULT clause is written only for non-key columns, through the value's ToString
        /// inside quotes. For example, a bool with DefaultValue(false) becomes IsReadOnly Boolean
        /// DEFAULT 'False'.
        /// </summary>
        private string CreateTableSql()
        {
            StringBuilder str = new StringBuilder(string.Format("create table if not exists {0} (", this.TableName));
            
            List<string> cols = new List<string>();
            foreach (var item in columnInfos)
            {
                if (item.IsKey)
                {
                    cols.Add(string.Format("{0} {1} Primary key", item.Name, item.Type));
                }
                else
                {
                    if (item.Default != null)
                    {
                        cols.Add(string.Format("{0} {1} DEFAULT '{2}'", item.Name, item.Type, item.Default));
                    }
                    else
                    {
                        cols.Add(string.Format("{0} {1}", item.Name, item.Type));
                    }
                    
                }
            }
            str.Append(string.Join(",", cols));
            str.Append(")");
            return str.ToString();
        }

        private void GetTableInfo()
        { 
            // Only TableAttribute entries are taken; any other attributes are skipped.
            var arr = typeof(T).GetCustomAttributes(false).OfType<System.ComponentModel.DataAnnotations.Schema.TableAttribute>();
            if (arr.Count() == 0)
            {
                throw new NotSupportedException("Not Find Table Attribute");
            }
            // The first TableAttribute's Name is used verbatim as the table name in every
            // statement.
            TableName = arr.First().Name;
            PropertyInfo[] infos = typeof(T).GetProperties(BindingFlags.Instance | BindingFlags.Public);
            foreach (var item in infos)
            {
                var attrs = item.GetCustomAttributes(true).ToList();

                // Attributes are matched by exact type, so subclasses of ColumnAttribute,
                // KeyAttribute or DefaultValueAttribute are not recognised. Properties without a
                // Column attribute are not mapped at all.
                var colAttr = attrs.FirstOrDefault(x => x.GetType() == typeof(System.ComponentModel.DataAnnotations.Schema.ColumnAttribute)) as System.ComponentModel.DataAnnotations.Schema.ColumnAttribute;
                if (colAttr != null)
                {
                    var column = new ColumnInfo();
                    column.Name = item.Name;
                    if (string.IsNullOrWhiteSpace(colAttr.TypeName))
                    {
                        column.Type = GetColumnType(item.PropertyType);
                    }
                    else
                    {
                        // An explicit TypeName overrides GetColumnType, and it is also the value
                        // CreateTable compares against the existing column type.
                        column.Type = colAttr.TypeName;
                    }

                    if (attrs.FirstOrDefault(x => x.GetType() == typeof(System.ComponentModel.DataAnnotations.KeyAttribute)) != null)
                    {
                        column.IsKey = true;
                    }

                    var defaultValue = attrs.FirstOrDefault(x => x.GetType() == typeof(System.ComponentModel.DefaultValueAttribute));
                    if (defaultValue != null)
                    {
                        column.Default = ((DefaultValueAttribute)defaultValue).Value;
                    }
                    columnInfos.Add(column);
                }

            }
            // Both checks run before any table work, since the generated statements need at least
            // one column and at least one key column.
            if (columnInfos.Count == 0)
            {
                throw new NotSupportedException("Not Find Table Columns");
            }

            if (!columnInfos.Any(x => x.IsKey))
            {
                throw new NotSupportedException("Not Find Primary Key");
            }
        }

        public class ColumnInfo
        {
            public string Name { get; set; }

            public bool IsKey { get; set; }

            public string Type { get; set; }

            public object Default { get; set; }
        } 
    }
}
