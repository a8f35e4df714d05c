/*
 * Gives teacher add, lookup, edit, delete and listing as static methods, each a single call into
 * the matching DAL.dalTeacher_RENNOTEC method whose result is returned as is; this class holds no
 * state and adds no checks.
 */
using System.Data;

namespace BLL
{
    public class bllTeacher_RENNOTEC
    {
        
        /// <summary>
        /// 添加老师信息
        /// </summary>

        public static bool AddTeacher_RENNOTEC(Model.Teacher_RENNOTEC teacher_RENNOTEC)
        {
            return DAL.dalTeacher_RENNOTEC.AddTeacher_RENNOTEC(teacher_RENNOTEC);
        }

        /// <summary>
        /// 通过老师编号查找某一老师
        /// </summary>

        public static Model.Teacher_RENNOTEC getSomeTeacher_RENNOTEC(string teacherNumber)
        {
            return DAL.dalTeacher_RENNOTEC.getSomeTeacher_RENNOTEC(teacherNumber);
        }

        /// <summary>
        /// 编辑老师信息
        /// </summary>
        public static bool EditTeacher_RENNOTEC(Model.Teacher_RENNOTEC teacher_RENNOTEC)
        {
            // The success flag is passed back exactly as the DAL reports it.
            return DAL.dalTeacher_RENNOTEC.EditTeacher_RENNOTEC(teacher_RENNOTEC);
        }

        /// <summary>
        /// 删除老师信息
        /// </summary>
        public static bool DelTeacher_RENNOTEC(string p)
        {
            return DAL.dalTeacher_RENNOTEC.DelTeacher_RENNOTEC(p);//调用删除老师的方法，传递老师的编号
        }

        /// <summary>
        /// 获取老师信息
        /// </summary>
        public static DataTable GetTeacher_RENNOTEC(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // NowPage, PageSize and p go to the DAL unchanged, and the DAL call assigns the out
            // values AllPage and DataCount.
            return DAL.dalTeacher_RENNOTEC.GetTeacher_RENNOTEC(NowPage, PageSize, out AllPage, out DataCount, p);//调用获取老师信息的方法
        }
        /// <summary>
        /// 获取所有老师信息
        /// </summary>
        public static DataSet getAllTeacher_RENNOTEC()
        {
            // Returns the full DataSet from the DAL with no paging or filter applied at this
            // layer.
            return DAL.dalTeacher_RENNOTEC.getAllTeacher_RENNOTEC();  //调用获取所有老师信息的方法
        }
    }
}
