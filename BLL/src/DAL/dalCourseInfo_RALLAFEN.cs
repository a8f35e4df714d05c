/*
 * Stores and queries courseInfo rows through DBHelper, taking @parameter values from the
 * CourseInfo_RALLAFEN properties of the same name. Inserts report failure as false. Update and
 * delete let database errors propagate and return false only when no row matched the course
 * number.
 */
using System.Data;

namespace DAL
{
    public class dalCourseInfo_RALLAFEN
    {
        /// <summary>
        /// 添加课程信息，课程编号已存在等无法保存时返回 false
        /// </summary>
        public static bool AddCourseInfo_RALLAFEN(Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN)
        {
            string sql = "insert into courseInfo(courseNumber,courseName,courseTeacher,courseTime,coursePlace,courseScore,courseMemo)"
                + " values(@courseNumber,@courseName,@courseTeacher,@courseTime,@coursePlace,@courseScore,@courseMemo)";
            // A duplicate courseNumber, or any other MySqlException, gives false.
            return DBHelper.TryExecuteNonQuery(sql, courseInfo_RALLAFEN);
        }

        /// <summary>
        /// 通过课程编号查找某一课程信息，没有时返回 null
        /// </summary>
        public static Model.CourseInfo_RALLAFEN getSomeCourseInfo_RALLAFEN(string courseNumber)
        {
            // courseScore is a float property, so GetModel can copy it only if the column value
            // comes back as that exact type.
            return DBHelper.GetModel<Model.CourseInfo_RALLAFEN>("select * from courseInfo where courseNumber=@courseNumber", new { courseNumber });
        }

        /// <summary>
        /// 编辑课程信息
        /// </summary>
        public static bool EditCourseInfo_RALLAFEN(Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN)
        {
            string sql = "update courseInfo set courseName=@courseName,courseTeacher=@courseTeacher,courseTime=@courseTime,coursePlace=@coursePlace,courseScore=@courseScore,courseMemo=@courseMemo where courseNumber=@courseNumber";
            return DBHelper.ExecuteNonQuery(sql, courseInfo_RALLAFEN) > 0;
        }

        /// <summary>
        /// 删除课程信息
        /// </summary>
        public static bool DelCourseInfo_RALLAFEN(string p)
        {
            // p is the course number to delete; the result is false when no such course exists.
            return DBHelper.ExecuteNonQuery("delete from courseInfo where courseNumber=@p", new { p }) > 0;
        }

        /// <summary>
        /// 按课程名称关键字分页获取课程信息
        /// </summary>
        public static DataTable GetCourseInfo_RALLAFEN(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // The order by stays inside the query, because GetPage wraps it in a count subquery
            // and then appends limit. p is the name keyword; GetPage wraps it in % so it matches
            // anywhere in courseName.
            string sql = "select * from courseInfo where courseName like @p order by courseNumber";
            return DBHelper.GetPage(sql, NowPage, PageSize, out AllPage, out DataCount, p);
        }

        /// <summary>
        /// 获取所有课程信息
        /// </summary>
        public static DataSet getAllCourseInfo_RALLAFEN()
        {
            // Returns every course with all of its columns, ordered by number.
            return DBHelper.GetDataSet("select * from courseInfo order by courseNumber");
        }
    }
}
