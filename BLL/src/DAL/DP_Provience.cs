/*
 * Reads the provience table ordered by provienceNumber. When strWhere is not empty, it is placed
 * as raw SQL text after where and before the order by.
 */
using System.Data;

namespace DAL
{
    public class DP_Provience
    {
        /// <summary>
        /// 获取省份列表，strWhere 不为空时作为查询条件
        /// </summary>
        public DataSet GetList(string strWhere)
        {
            string sql = "select * from provience";
            if (!string.IsNullOrEmpty(strWhere))
                sql += " where " + strWhere;
            return DBHelper.GetDataSet(sql + " order by provienceNumber");
        }
    }
}
