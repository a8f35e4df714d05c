/*
 * Exposes course operations as static methods that each forward their arguments to the matching
 * DAL.dalCourseInfo_RALLAFEN method and return its result unchanged; no state is kept and nothing
 * here checks input or catches errors.
 */
using System.Data;

namespace BLL
{
    public class bllCourseInfo_RALLAFEN
    {

        /// <summary>
        /// 添加课程信息
        /// </summary>

        public static bool AddCourseInfo_RALLAFEN(Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN)
        {
            // The bool is the DAL's own result, so callers learn whether the add worked straight
            // from the data layer.
            return DAL.dalCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(courseInfo_RALLAFEN);
        }

        /// <summary>
        /// 通过课程编号查找某一课程信息
        /// </summary>

        public static Model.CourseInfo_RALLAFEN getSomeCourseInfo_RALLAFEN(string courseNumber)
        {
            return DAL.dalCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN(courseNumber);
        }

        /// <summary>
        /// 编辑课程信息
        /// </summary>
        public static bool EditCourseInfo_RALLAFEN(Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN)
        {
            return DAL.dalCourseInfo_RALLAFEN.EditCourseInfo_RALLAFEN(courseInfo_RALLAFEN);
        }

        /// <summary>
        /// 删除课程信息
        /// </summary>
        public static bool DelCourseInfo_RALLAFEN(string p)
        {
            return DAL.dalCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN(p);//调用删除课程的方法，传递课程的编号
        }

        /// <summary>
        /// 获取课程信息
        /// </summary>
        public static DataTable GetCourseInfo_RALLAFEN(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // AllPage and DataCount are filled by the DAL call itself; this method does no paging
            // arithmetic of its own.
            return DAL.dalCourseInfo_RALLAFEN.GetCourseInfo_RALLAFEN(NowPage, PageSize, out AllPage, out DataCount, p);//调用获取课程信息的方法
        }
        /// <summary>
        /// 获取所有课程信息
        /// </summary>
        public static DataSet getAllCourseInfo_RALLAFEN()
        {
            // Returns a DataSet rather than the paged DataTable and takes no page or filter
            // arguments.
            return DAL.dalCourseInfo_RALLAFEN.getAllCourseInfo_RALLAFEN();  //调用获取所有课程信息的方法
        }
    }
}
