/*
 * Maps ClassInfo objects to classInfo rows through DBHelper. Each @name in the SQL is filled from
 * the ClassInfo property of the same name, so renaming a property or a column breaks the matching
 * statement.
 */
using System.Data;

namespace DAL
{
    public class dalClassInfo
    {
        /// <summary>
        /// 添加班级信息，班级编号已存在等无法保存时返回 false
        /// </summary>
        public static bool AddClassInfo(Model.ClassInfo classInfo)
        {
            string sql = "insert into classInfo(classNumber,className,classSpecialFieldNumber,classBirthDate,classTeacherCharge,classTelephone,classMemo)"
                + " values(@classNumber,@className,@classSpecialFieldNumber,@classBirthDate,@classTeacherCharge,@classTelephone,@classMemo)";
            // A duplicate classNumber, or any other MySqlException, yields false instead of
            // throwing.
            return DBHelper.TryExecuteNonQuery(sql, classInfo);
        }

        /// <summary>
        /// 通过班级编号查找某一班级，没有时返回 null
        /// </summary>
        public static Model.ClassInfo getSomeClassInfo(string classNumber)
        {
            // Columns that have no matching property are ignored when the result is filled.
            return DBHelper.GetModel<Model.ClassInfo>("select * from classInfo where classNumber=@classNumber", new { classNumber });
        }

        /// <summary>
        /// 编辑班级信息
        /// </summary>
        public static bool EditClassInfo(Model.ClassInfo classInfo)
        {
            string sql = "update classInfo set className=@className,classSpecialFieldNumber=@classSpecialFieldNumber,classBirthDate=@classBirthDate,classTeacherCharge=@classTeacherCharge,classTelephone=@classTelephone,classMemo=@classMemo where classNumber=@classNumber";
            // Unlike the insert, this call is not wrapped, so database errors propagate; false
            // means no row had this classNumber.
            return DBHelper.ExecuteNonQuery(sql, classInfo) > 0;
        }

        /// <summary>
        /// 获取所有班级信息
        /// </summary>
        public static DataSet getAllClassInfo()
        {
            return DBHelper.GetDataSet("select * from classInfo order by classNumber");
        }
    }
}
