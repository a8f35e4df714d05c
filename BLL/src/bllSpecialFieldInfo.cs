/*
 * Returns every specialFieldInfo row, ordered by number, straight from dalSpecialFieldInfo.
 */
using System.Data;

namespace BLL
{
    public class bllSpecialFieldInfo
    {
        /// <summary>
        /// 获取所有专业信息
        /// </summary>
        public static DataSet getAllSpecialFieldInfo()
        {
            return DAL.dalSpecialFieldInfo.getAllSpecialFieldInfo();
        }
    }
}
