/*
 * Stores and queries teacherInfo rows through DBHelper, filling each @parameter from the
 * Teacher_RENNOTEC property of the same name. The insert turns database errors into false. Edit
 * and delete return false only when no row has the teacher number, and otherwise let errors
 * propagate.
 */
using System.Data;

namespace DAL
{
    public class dalTeacher_RENNOTEC
    {
        /// <summary>
        /// 添加老师信息，编号已存在等无法保存时返回 false
        /// </summary>
        public static bool AddTeacher_RENNOTEC(Model.Teacher_RENNOTEC teacher_RENNOTEC)
        {
            string sql = "insert into teacherInfo(teacherNumber,teacherName,teacherPassword,teacherSex,teacherBirthday,teacherArriveDate,teacherCardNumber,teacherPhone,teacherPhoto,teacherAddress,teacherMemo)"
                + " values(@teacherNumber,@teacherName,@teacherPassword,@teacherSex,@teacherBirthday,@teacherArriveDate,@teacherCardNumber,@teacherPhone,@teacherPhoto,@teacherAddress,@teacherMemo)";
            // A duplicate teacherNumber, or any other MySqlException, gives false.
            return DBHelper.TryExecuteNonQuery(sql, teacher_RENNOTEC);
        }

        /// <summary>
        /// 通过老师编号查找某一老师，没有时返回 null
        /// </summary>
        public static Model.Teacher_RENNOTEC getSomeTeacher_RENNOTEC(string teacherNumber)
        {
            // teacherBirthday and teacherArriveDate are DateTime properties, so those columns must
            // come back as DateTime to be copied.
            return DBHelper.GetModel<Model.Teacher_RENNOTEC>("select * from teacherInfo where teacherNumber=@teacherNumber", new { teacherNumber });
        }

        /// <summary>
        /// 编辑老师信息
        /// </summary>
        public static bool EditTeacher_RENNOTEC(Model.Teacher_RENNOTEC teacher_RENNOTEC)
        {
            string sql = "update teacherInfo set teacherName=@teacherName,teacherPassword=@teacherPassword,teacherSex=@teacherSex,teacherBirthday=@teacherBirthday,teacherArriveDate=@teacherArriveDate,"
                + "teacherCardNumber=@teacherCardNumber,teacherPhone=@teacherPhone,teacherPhoto=@teacherPhoto,teacherAddress=@teacherAddress,teacherMemo=@teacherMemo where teacherNumber=@teacherNumber";
            // All ten non-key columns are overwritten, and a null photo becomes NULL.
            return DBHelper.ExecuteNonQuery(sql, teacher_RENNOTEC) > 0;
        }

        /// <summary>
        /// 删除老师信息
        /// </summary>
        public static bool DelTeacher_RENNOTEC(string p)
        {
            // Deletes by teacher number only; the result is false when no row matched.
            return DBHelper.ExecuteNonQuery("delete from teacherInfo where teacherNumber=@p", new { p }) > 0;
        }

        /// <summary>
        /// 按姓名关键字分页获取老师信息
        /// </summary>
        public static DataTable GetTeacher_RENNOTEC(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // The password and photo are left out of the page. The order by stays inside the query
            // because GetPage appends limit and also wraps the query to count its rows.
            string sql = "select teacherNumber,teacherName,teacherSex,teacherBirthday,teacherArriveDate,teacherCardNumber,teacherPhone,teacherAddress,teacherMemo"
                + " from teacherInfo where teacherName like @p order by teacherNumber";
            return DBHelper.GetPage(sql, NowPage, PageSize, out AllPage, out DataCount, p);
        }

        /// <summary>
        /// 获取所有老师信息
        /// </summary>
        public static DataSet getAllTeacher_RENNOTEC()
        {
            // Returns every column, including the password and the photo.
            return DBHelper.GetDataSet("select * from teacherInfo order by teacherNumber");
        }
    }
}
