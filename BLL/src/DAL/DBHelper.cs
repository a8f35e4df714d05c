/*
 * Runs MySQL statements for the data-access classes and opens a new connection for each call,
 * which is disposed before the call returns. Every public method builds its command through
 * CreateCommand, which turns each public property of a values object into an @-parameter of the
 * same name. GetModel and GetPage build on GetDataSet, and TryExecuteNonQuery builds on
 * ExecuteNonQuery.
 */
using System;
using System.Configuration;
using System.Data;
using MySqlConnector;

namespace DAL
{
    /// <summary>
    /// 数据库访问帮助类：连接取自配置文件中名为 school 的连接字符串，
    /// SQL 中的 @参数 取自所传对象的同名属性
    /// </summary>
    public static class DBHelper
    {
        /// <summary>
        /// Read once, when the class is first used; if there is no school entry, that first use
        /// fails with a TypeInitializationException.
        /// </summary>
        private static readonly string connectionString = ConfigurationManager.ConnectionStrings["school"].ConnectionString;

        /// <summary>
        /// 执行增删改语句，返回受影响的行数
        /// </summary>
        public static int ExecuteNonQuery(string sql, object values)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlCommand cmd = CreateCommand(conn, sql, values))
            {
                conn.Open();
                return cmd.ExecuteNonQuery();
            }
        }

        /// <summary>
        /// 执行添加语句，记录无法保存（如编号已存在）时返回 false
        /// </summary>
        public static bool TryExecuteNonQuery(string sql, object values)
        {
            try
            {
                // Returns true only when at least one row changed. Only MySqlException, such as a
                // duplicate key, is turned into false; other exceptions still propagate.
                return ExecuteNonQuery(sql, values) > 0;
            }
            catch (MySqlException)
            {
                return false;
            }
        }

        /// <summary>
        /// 执行查询语句，返回数据集
        /// </summary>
        public static DataSet GetDataSet(string sql, object values = null)
        {
            using (MySqlConnection conn = new MySqlConnection(connectionString))
            using (MySqlDataAdapter da = new MySqlDataAdapter(CreateCommand(conn, sql, values)))
            {
                DataSet ds = new DataSet();
                da.Fill(ds);
                return ds;
            }
        }

        /// <summary>
        /// 查询一条记录并填入实体对象，没有记录时返回 null
        /// </summary>
        public static T GetModel<T>(string sql, object values) where T : new()
        {
            DataTable dt = GetDataSet(sql, values).Tables[0];
            if (dt.Rows.Count == 0)
                return default(T);
            T model = new T();
            foreach (var property in typeof(T).GetProperties())
            {
                // Only the first row is read. A column is copied only when a property has its name
                // and the value is not NULL, and it is set without conversion, so its type must
                // fit the property.
                if (dt.Columns.Contains(property.Name) && dt.Rows[0][property.Name] != DBNull.Value)
                    property.SetValue(model, dt.Rows[0][property.Name]);
            }
            return model;
        }

        /// <summary>
        /// 分页查询：p 为名称关键字（sql 中的 @p），NowPage 从 1 开始
        /// </summary>
        public static DataTable GetPage(string sql, int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            var values = new { p = "%" + p + "%", offset = (NowPage - 1) * PageSize, PageSize };
            DataCount = Convert.ToInt32(GetDataSet("select count(*) from (" + sql + ") t", values).Tables[0].Rows[0][0]);
            // This is ceiling division: 23 rows with PageSize 10 give (23+9)/10 = 3 pages, and
            // NowPage 3 gives offset 20. A PageSize of 0 throws a DivideByZeroException.
            AllPage = (DataCount + PageSize - 1) / PageSize;
            return GetDataSet(sql + " limit @offset, @PageSize", values).Tables[0];
        }

        private static MySqlCommand CreateCommand(MySqlConnection conn, string sql, object values)
        {
            MySqlCommand cmd = new MySqlCommand(sql, conn);
            if (values != null)
            {
                foreach (var property in values.GetType().GetProperties())
                    cmd.Parameters.AddWithValue("@" + property.Name, property.GetValue(values) ?? DBNull.Value);
            }
            return cmd;
        }
    }
}
