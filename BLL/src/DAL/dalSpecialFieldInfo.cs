/*
 * Reads every specialFieldInfo row, ordered by specialFieldNumber, as a DataSet with one table.
 */
using System.Data;

namespace DAL
{
    public class dalSpecialFieldInfo
    {
        /// <summary>
        /// 获取所有专业信息
        /// </summary>
        public static DataSet getAllSpecialFieldInfo()
        {
            return DBHelper.GetDataSet("select * from specialFieldInfo order by specialFieldNumber");
        }
    }
}
