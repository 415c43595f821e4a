/*
 * Fetches label captions and column maximum lengths in one stored-procedure call, then answers
 * lookups against the returned DataSet in memory. A caller loads the DataSet once with
 * Select_GetLabelByNum and passes it to the static getters, which search its tables by position
 * through Find without further queries.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace ZalvoNia
{
    public class SystemInfo
    {
        /// <summary>
        /// Loads in one call the captions of the label numbers (table 0: lbl_num, label_desc) and of the
        /// "table.column" keys with their maximum lengths (table 1: table_column, label_desc, max_length).
        /// </summary>
        public DataSet Select_GetLabelByNum(DataTable lblNums, DataTable tableCols)
        {
            DataAccess.DB db = new DataAccess.DB();
            DataSet ds = new DataSet();
            db.ConnectionOpen();
            try
            {
                SqlCommand cmd = new SqlCommand("sys_select_label_by_num", db.conn);
                cmd.CommandType = CommandType.StoredProcedure;
                // Joins the lblNum column of every row, so rows 5 and 12 send "5,12"; an empty
                // table sends an empty string.
                cmd.Parameters.AddWithValue("@lbl_nums", string.Join(",", lblNums.Rows.Cast<DataRow>().Select(r => r["lblNum"].ToString())));
                cmd.Parameters.AddWithValue("@table_columns", string.Join(",", tableCols.Rows.Cast<DataRow>().Select(r => r["table_column"].ToString())));
                new SqlDataAdapter(cmd).Fill(ds);
            }
            finally
            {
                db.ConnectionClose();
            }
            return ds;
        }

        public static string GetLabelByNum(int lblNum, DataSet labels)
        {
            DataRow row = Find(labels, 0, "lbl_num", lblNum.ToString());
            return row == null ? string.Empty : row["label_desc"].ToString();
        }

        public static string GetLabelByTabCol(string tableColumn, DataSet labels)
        {
            DataRow row = Find(labels, 1, "table_column", tableColumn);
            return row == null ? string.Empty : row["label_desc"].ToString();
        }

        public static int GetMaxByTabCol(string tableColumn, DataSet labels)
        {
            DataRow row = Find(labels, 1, "table_column", tableColumn);
            // A key that is not found and a NULL max_length both give 0.
            return row == null || row["max_length"] == DBNull.Value ? 0 : Convert.ToInt32(row["max_length"]);
        }

        private static DataRow Find(DataSet labels, int table, string column, string key)
        {
            // A null DataSet, or one with too few tables for the requested index, gives null,
            // which the getters turn into an empty string or 0.
            if (labels == null || labels.Tables.Count <= table) return null;
            // Compares text without regard to case, so the number 7 matches a cell reading "7" and
            // "Orders.Name" matches "orders.name"; the first matching row wins.
            return labels.Tables[table].Rows.Cast<DataRow>().FirstOrDefault(r => string.Equals(r[column].ToString(), key, StringComparison.OrdinalIgnoreCase));
        }
    }
}
