/*
 * Passes class requests straight to dalClassInfo and adds no checks of its own, so its results
 * follow the DAL rules. AddClassInfo turns database errors into false, EditClassInfo lets them
 * propagate, and getSomeClassInfo returns null for an unknown number.
 */
using System.Data;

namespace BLL
{
    public class bllClassInfo
    {
        /// <summary>
        /// 添加班级信息
        /// </summary>
        public static bool AddClassInfo(Model.ClassInfo classInfo)
        {
            return DAL.dalClassInfo.AddClassInfo(classInfo);
        }

        /// <summary>
        /// 通过班级编号查找某一班级
        /// </summary>
        public static Model.ClassInfo getSomeClassInfo(string classNumber)
        {
            return DAL.dalClassInfo.getSomeClassInfo(classNumber);
        }

        /// <summary>
        /// 编辑班级信息
        /// </summary>
        public static bool EditClassInfo(Model.ClassInfo classInfo)
        {
            return DAL.dalClassInfo.EditClassInfo(classInfo);
        }

        /// <summary>
        /// 获取所有班级信息
        /// </summary>
        public static DataSet getAllClassInfo()
        {
            return DAL.dalClassInfo.getAllClassInfo();
        }
    }
}
