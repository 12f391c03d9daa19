// Stand-in for the ccsPcService back end (not the real server): the one store that every stand-in service keeps
// its rows in, by the rules of the README. One SQLite database (Mono.Data.Sqlite) in App_Data, made from schema.sql
// on first use; a table is made on its first write, with an autoincrement recId, and columns are added as they come.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Linq;
using System.Web.Hosting;
using ConvertDataTableAndList;
using Mono.Data.Sqlite;

namespace StandIn
{
    public static class Store
    {
        static readonly object Gate = new object();
        public static readonly string DataFolder = HostingEnvironment.MapPath("~/App_Data");
        public static readonly string FileFolder = Path.Combine(DataFolder, "files");
        static readonly string Database = Path.Combine(DataFolder, "store.db");

        static Store()
        {
            Directory.CreateDirectory(FileFolder);
            if (!File.Exists(Database))
            {
                Execute(File.ReadAllText(HostingEnvironment.MapPath("~/schema.sql")));
            }
        }

        #region "SQL"
        static T Run<T>(string tSql, object[] tValues, Func<SqliteCommand, T> tWork)
        {
            lock (Gate)
            {
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + Database))
                using (SqliteCommand cmd = new SqliteCommand(tSql, conn))
                {
                    conn.Open();
                    for (int i = 0; i < tValues.Length; i++)
                    {
                        cmd.Parameters.AddWithValue("@p" + i, tValues[i] ?? DBNull.Value);
                    }
                    return tWork(cmd);
                }
            }
        }

        public static DataTable Query(string tSql, params object[] tValues)
        {
            return Run(tSql, tValues, cmd =>
            {
                DataTable dt = new DataTable();
                using (SqliteDataReader reader = cmd.ExecuteReader())
                {
                    dt.Load(reader);
                }
                return dt;
            });
        }

        public static int Execute(string tSql, params object[] tValues)
        {
            return Run(tSql, tValues, cmd => cmd.ExecuteNonQuery());
        }

        static object Scalar(string tSql, params object[] tValues)
        {
            object value = Run(tSql, tValues, cmd => cmd.ExecuteScalar());
            return value == DBNull.Value ? null : value;
        }

        static string Q(string tName)
        {
            return "\"" + tName.Trim().Replace("\"", "\"\"") + "\"";
        }

        /// <summary>WHERE of a filter: each element column=value, all must hold; the values go into tValues.</summary>
        static string Where(string[] tFilter, List<object> tValues)
        {
            List<string> terms = new List<string>();
            foreach (string f in tFilter ?? new string[0])
            {
                int eq = f.IndexOf('=');
                if (eq < 0) throw new Exception("Filter element '" + f + "' is not column=value.");
                terms.Add(Q(f.Substring(0, eq)) + " = @p" + tValues.Count);
                tValues.Add(f.Substring(eq + 1));
            }
            return terms.Count == 0 ? "" : " WHERE " + string.Join(" AND ", terms);
        }

        static Dictionary<string, string> Columns(string tTable)
        {
            return Query("PRAGMA table_info(" + Q(tTable) + ")").Rows.Cast<DataRow>()
                .ToDictionary(r => r["name"].ToString(), r => r["type"].ToString(), StringComparer.OrdinalIgnoreCase);
        }

        static bool Exists(string tTable)
        {
            return Columns(tTable).Count > 0;
        }

        static string SqlType(Type tType)
        {
            switch (Type.GetTypeCode(tType))
            {
                case TypeCode.Boolean: return "BOOLEAN";
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.Int32: return "INT";
                case TypeCode.Int64: return "BIGINT";
                case TypeCode.Decimal: return "DECIMAL";
                case TypeCode.Single:
                case TypeCode.Double: return "DOUBLE";
                case TypeCode.DateTime: return "DATETIME";
            }
            return tType == typeof(byte[]) ? "BLOB" : "TEXT";
        }

        /// <summary>Makes the table and the columns that the rows bring.</summary>
        static void Prepare(string tTable, DataTable tRows)
        {
            Dictionary<string, string> have = Columns(tTable);
            if (have.Count == 0)
            {
                Execute("CREATE TABLE " + Q(tTable) + " (\"recId\" INTEGER PRIMARY KEY AUTOINCREMENT)");
                have["recId"] = "INTEGER";
            }
            foreach (DataColumn col in tRows.Columns)
            {
                if (!have.ContainsKey(col.ColumnName))
                {
                    Execute("ALTER TABLE " + Q(tTable) + " ADD COLUMN " + Q(col.ColumnName) + " " + SqlType(col.DataType));
                }
            }
        }
        #endregion

        #region "Rules"
        /// <summary>Rows of what a call sends: a DataTable as it is, a list of items or objects, one object as a one-row list.</summary>
        public static DataTable Rows(object tObject)
        {
            if (tObject is byte[]) tObject = ZipClass.BZipDeCompress<object>((byte[])tObject);
            if (tObject == null || tObject is DataTable) return (DataTable)tObject;
            if (tObject is List<ConvertTableAndList.Item>)
            {
                return ConvertTableAndList.ConvertOleListToDataTable((List<ConvertTableAndList.Item>)tObject, "rows");
            }
            IList list = tObject as IList;
            if (list == null)
            {
                list = (IList)Activator.CreateInstance(typeof(List<>).MakeGenericType(tObject.GetType()));
                list.Add(tObject);
            }
            return ConvertTableAndList.ConvertListToDataTable(list, "rows");
        }

        /// <summary>One object as a row, with its picture in column pic.</summary>
        public static DataTable WithPic(object tObject, byte[] tPic)
        {
            DataTable row = Rows(tObject);
            row.Columns.Add("pic", typeof(byte[]));
            row.Rows[0]["pic"] = (object)tPic ?? DBNull.Value;
            return row;
        }

        /// <summary>Writes the rows: a row whose key exists updates it, the others are inserted. Returns the recId of the last row.</summary>
        public static int Write(string tTable, DataTable tRows, string tKey = "recId")
        {
            Prepare(tTable, tRows);
            bool byRecId = tKey.Equals("recId", StringComparison.OrdinalIgnoreCase);
            List<DataColumn> cols = tRows.Columns.Cast<DataColumn>().Where(c => !byRecId || !c.ColumnName.Equals("recId", StringComparison.OrdinalIgnoreCase)).ToList();
            string names = string.Join(", ", cols.Select(c => Q(c.ColumnName)));
            string marks = string.Join(", ", cols.Select((c, i) => "@p" + i));
            string sets = string.Join(", ", cols.Select((c, i) => Q(c.ColumnName) + " = @p" + i));
            int last = 0;
            foreach (DataRow row in tRows.Rows)
            {
                if (row.RowState == DataRowState.Deleted) continue;
                List<object> values = cols.Select(c => row[c]).ToList();
                object key = tRows.Columns.Contains(tKey) ? row[tKey] : DBNull.Value;
                object id = key == DBNull.Value ? null : Scalar("SELECT recId FROM " + Q(tTable) + " WHERE " + Q(tKey) + " = @p0", key);
                if (id != null)
                {
                    values.Add(key);
                    if (cols.Count > 0) Execute("UPDATE " + Q(tTable) + " SET " + sets + " WHERE " + Q(tKey) + " = @p" + cols.Count, values.ToArray());
                }
                else
                {
                    id = Scalar("INSERT INTO " + Q(tTable) + (cols.Count == 0 ? " DEFAULT VALUES" : " (" + names + ") VALUES (" + marks + ")")
                                + "; SELECT last_insert_rowid()", values.ToArray());
                }
                last = Convert.ToInt32(id);
            }
            return last;
        }

        /// <summary>A bill: the header to tForm, the detail sets to tForm_detail and tForm_detail2 with headId, replacing the header's details.</summary>
        public static int WriteBill(string tForm, DataTable tHead, params DataTable[] tDetails)
        {
            int id = Write(tForm, tHead);
            WriteDetails(tForm, id, tDetails);
            return id;
        }

        static void WriteDetails(string tForm, int tHeadId, params DataTable[] tDetails)
        {
            for (int i = 0; i < tDetails.Length; i++)
            {
                if (tDetails[i] == null) continue;
                string table = tForm + (i == 0 ? "_detail" : "_detail2");
                if (Exists(table)) Execute("DELETE FROM " + Q(table) + " WHERE headId = @p0", tHeadId);
                DataTable rows = tDetails[i].Copy();
                if (rows.Columns.Contains("recId")) rows.Columns.Remove("recId");
                if (!rows.Columns.Contains("headId")) rows.Columns.Add("headId", typeof(int));
                foreach (DataRow row in rows.Rows)
                {
                    row["headId"] = tHeadId;
                }
                Write(table, rows);
            }
        }

        /// <summary>A bill whose detail rows with a company_id already stored for the form are not stored again but given back.</summary>
        public static int WriteBill(string tForm, byte[] tObject, byte[] tTableBiao, ref byte[] Isexsit)
        {
            int id = Write(tForm, Rows(tObject));
            DataTable detail = Rows(tTableBiao);
            DataTable stored = detail == null ? new DataTable() : detail.Clone();
            if (detail != null && detail.Columns.Contains("company_id") && Columns(tForm + "_detail").ContainsKey("company_id"))
            {
                foreach (DataRow row in detail.Select())
                {
                    if (Scalar("SELECT recId FROM " + Q(tForm + "_detail") + " WHERE company_id = @p0 AND headId <> @p1", row["company_id"], id) == null) continue;
                    stored.ImportRow(row);
                    detail.Rows.Remove(row);
                }
            }
            WriteDetails(tForm, id, detail);
            Isexsit = Items(stored);
            return id;
        }

        /// <summary>Keeps one object by mode: ADD and EDIT write it by its key, DELETE deletes the rows with its key.</summary>
        public static void Save(string tTable, object tObject, string tMode, string tKey)
        {
            DataTable rows = Rows(tObject);
            if (Mode(tMode) == "DELETE") Delete(tTable, new[] { tKey + "=" + rows.Rows[0][tKey] });
            else Write(tTable, rows, tKey);
        }

        public static DataTable Read(string tTable, string[] tFilter, string tOrder = null)
        {
            List<object> values = new List<object>();
            string where = Where(tFilter, values);
            if (!Exists(tTable)) return new DataTable(tTable);
            DataTable dt = Query("SELECT * FROM " + Q(tTable) + where + (tOrder == null ? "" : " ORDER BY " + Q(tOrder)), values.ToArray());
            dt.TableName = tTable;
            return dt;
        }

        public static string MaxId(string tTable, string[] tFilter)
        {
            List<object> values = new List<object>();
            string where = Where(tFilter, values);
            return Exists(tTable) ? (Scalar("SELECT MAX(recId) FROM " + Q(tTable) + where, values.ToArray()) ?? 0).ToString() : "0";
        }

        /// <summary>Deletes the matching rows and their details; returns how many rows went.</summary>
        public static int Delete(string tTable, string[] tFilter)
        {
            List<object> values = new List<object>();
            string where = Where(tFilter, values);
            if (!Exists(tTable)) return 0;
            foreach (string detail in new[] { tTable + "_detail", tTable + "_detail2" })
            {
                if (Exists(detail)) Execute("DELETE FROM " + Q(detail) + " WHERE headId IN (SELECT recId FROM " + Q(tTable) + where + ")", values.ToArray());
            }
            return Execute("DELETE FROM " + Q(tTable) + where, values.ToArray());
        }

        /// <summary>Sets one column of the matching rows; returns how many changed.</summary>
        public static int Update(string tTable, string[] tFilter, string tColumn, object tValue)
        {
            List<object> values = new List<object> { tValue };
            string where = Where(tFilter, values);
            if (!Exists(tTable)) return 0;
            DataTable column = new DataTable();
            column.Columns.Add(tColumn, tValue == null ? typeof(string) : tValue.GetType());
            Prepare(tTable, column);
            return Execute("UPDATE " + Q(tTable) + " SET " + Q(tColumn) + " = @p0" + where, values.ToArray());
        }

        public static string Mode(string tMode)
        {
            string mode = (tMode ?? "").Trim().ToUpper();
            if (mode != "ADD" && mode != "EDIT" && mode != "DELETE") throw new Exception("Unknown mode '" + tMode + "'.");
            return mode;
        }

        public static string[] Filter(byte[] tSeekCondition)
        {
            return ((CCS2012.SeekCondition)new ZipSerial.Zip().DeCompress(tSeekCondition)).Conditions;
        }
        #endregion

        #region "Answers"
        public static byte[] Items(DataTable tTable)
        {
            return ZipClass.BZipCompress(ConvertTableAndList.OleDataTableToList(tTable));
        }

        public static byte[] Typed<T>(DataTable tTable) where T : new()
        {
            return ZipClass.BZipCompress(ConvertTableAndList.ConvertTableToList<T>(tTable));
        }

        public static byte[] Xml(object tObject)
        {
            return ZipClass.ByteZipCompress(ZipClass.SerializeObject(tObject));
        }

        public static byte[] Zipped(DataSet tDts)
        {
            return new ZipSerial.Zip().Compress(tDts);
        }

        /// <summary>The rows as a table named tName, and the details of the form where it has them.</summary>
        public static DataSet Set(string tForm, string tName, string[] tFilter)
        {
            DataSet ds = new DataSet();
            DataTable head = Read(tForm, tFilter);
            head.TableName = tName;
            ds.Tables.Add(head);
            if (Exists(tForm + "_detail"))
            {
                List<object> values = new List<object>();
                string where = Where(tFilter, values);
                DataTable detail = Query("SELECT * FROM " + Q(tForm + "_detail") + " WHERE headId IN (SELECT recId FROM " + Q(tForm) + where + ")", values.ToArray());
                detail.TableName = tForm + "_detail";
                ds.Tables.Add(detail);
            }
            return ds;
        }

        public static DataSet Set(DataTable tTable)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(tTable);
            return ds;
        }

        /// <summary>An answer of more than FileRows rows goes to a file that ccsFpService serves: no DataSet, the file's name in filename.</summary>
        public static DataSet Large(DataSet tDts, ref string filename)
        {
            filename = "";
            if (tDts.Tables.Cast<DataTable>().Sum(t => t.Rows.Count) <= int.Parse(ConfigurationManager.AppSettings["FileRows"])) return tDts;
            filename = Guid.NewGuid().ToString("N");
            File.WriteAllBytes(Path.Combine(FileFolder, filename), Zipped(tDts));
            return null;
        }
        #endregion
    }
}
