/*
 * Moves data between DataTables and two list forms. The Ole pair uses one Item per column, holding
 * its name, its type's full name and every row's value in row order. ConvertListToDataTable and
 * ConvertTableToList match column names to public instance properties and fields through the
 * shared reflection helpers. Tables built here get AcceptChanges, so their rows start Unchanged
 * rather than Added.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Reflection;

namespace ConvertDataTableAndList
{
    /// <summary>
    /// DataTable 与 List 互转
    /// </summary>
    public class ConvertTableAndList
    {
        /// <summary>
        /// 一列：列名、类型与各行的值
        /// </summary>
        [Serializable]
        public class Item
        {
            public string Name { get; set; }
            public string Type { get; set; }
            public object[] Values { get; set; }
        }

        public static List<Item> OleDataTableToList(DataTable tTable)
        {
            List<Item> tList = new List<Item>();
            foreach (DataColumn col in tTable.Columns)
            {
                object[] tValues = new object[tTable.Rows.Count];
                for (int i = 0; i < tValues.Length; i++)
                {
                    tValues[i] = tTable.Rows[i][col];
                }
                tList.Add(new Item { Name = col.ColumnName, Type = col.DataType.FullName, Values = tValues });
            }
            return tList;
        }

        public static DataTable ConvertOleListToDataTable(List<Item> tList, string tTableName)
        {
            DataTable tTable = new DataTable(tTableName);
            foreach (Item item in tList)
            {
                // The type is looked up by full name alone, which Type.GetType resolves for core
                // types such as System.String or System.Int32 and for types in the calling
                // assembly.
                tTable.Columns.Add(item.Name, Type.GetType(item.Type));
            }
            // Row count comes from the first Item, so every Item must hold at least that many
            // values. An empty list gives a table with no columns and no rows.
            int nRows = tList.Count == 0 ? 0 : tList[0].Values.Length;
            for (int i = 0; i < nRows; i++)
            {
                DataRow dr = tTable.NewRow();
                foreach (Item item in tList)
                {
                    dr[item.Name] = item.Values[i];
                }
                tTable.Rows.Add(dr);
            }
            tTable.AcceptChanges();
            return tTable;
        }

        public static DataTable ConvertListToDataTable(IList tList, string tTableName)
        {
            // A generic list supplies its element type. An array, another non-generic list or a
            // List<object> falls back to the first element's runtime type. An empty one stays
            // object, which yields a table with no columns.
            Type tType = tList.GetType().IsGenericType ? tList.GetType().GetGenericArguments()[0] : typeof(object);
            if (tType == typeof(object) && tList.Count > 0)
            {
                tType = tList[0].GetType();
            }
            DataTable tTable = new DataTable(tTableName);
            List<MemberInfo> tMembers = Members(tType);
            foreach (MemberInfo m in tMembers)
            {
                Type t = MemberType(m);
                // DataTable columns cannot be Nullable<T>, so an int? member becomes an Int32
                // column, and a null value is stored as DBNull below.
                tTable.Columns.Add(m.Name, Nullable.GetUnderlyingType(t) ?? t);
            }
            foreach (object o in tList)
            {
                DataRow dr = tTable.NewRow();
                foreach (MemberInfo m in tMembers)
                {
                    dr[m.Name] = GetValue(m, o) ?? DBNull.Value;
                }
                tTable.Rows.Add(dr);
            }
            tTable.AcceptChanges();
            return tTable;
        }

        public static List<T> ConvertTableToList<T>(DataTable tTable) where T : new()
        {
            List<T> tList = new List<T>();
            List<MemberInfo> tMembers = Members(typeof(T));
            foreach (DataRow dr in tTable.Rows)
            {
                T o = new T();
                foreach (MemberInfo m in tMembers)
                {
                    // Members with no matching column or with a DBNull cell are skipped and keep
                    // the value the parameterless constructor gave them.
                    if (!tTable.Columns.Contains(m.Name) || dr[m.Name] == DBNull.Value) continue;
                    Type t = Nullable.GetUnderlyingType(MemberType(m)) ?? MemberType(m);
                    object tValue = dr[m.Name];
                    // Values already of the member's type are set directly; others go through
                    // Convert.ChangeType. An Int64 cell of 5 becomes int 5 for an int or int?
                    // member, while a cell that cannot convert throws and ends the whole
                    // conversion.
                    SetValue(m, o, t.IsInstanceOfType(tValue) ? tValue : Convert.ChangeType(tValue, t));
                }
                tList.Add(o);
            }
            return tList;
        }

        private static List<MemberInfo> Members(Type tType)
        {
            List<MemberInfo> tMembers = new List<MemberInfo>();
            tMembers.AddRange(tType.GetProperties(BindingFlags.Public | BindingFlags.Instance));
            tMembers.AddRange(tType.GetFields(BindingFlags.Public | BindingFlags.Instance));
            return tMembers;
        }

        private static Type MemberType(MemberInfo m)
        {
            return m is PropertyInfo ? ((PropertyInfo)m).PropertyType : ((FieldInfo)m).FieldType;
        }

        private static object GetValue(MemberInfo m, object o)
        {
            return m is PropertyInfo ? ((PropertyInfo)m).GetValue(o, null) : ((FieldInfo)m).GetValue(o);
        }

        private static void SetValue(MemberInfo m, object o, object tValue)
        {
            if (m is PropertyInfo) ((PropertyInfo)m).SetValue(o, tValue, null);
            else ((FieldInfo)m).SetValue(o, tValue);
        }
    }
}
