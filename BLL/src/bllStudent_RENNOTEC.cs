/*
 * Offers student add, lookup, edit, delete and listing as static calls that each hand their
 * arguments to the matching DAL.dalStudent_RENNOTEC method and return whatever it gives back,
 * without validation, caching or error handling here.
 */
using System.Data;

namespace BLL
{
    public class bllStudent_RENNOTEC
    {

        /// <summary>
        /// 添加学生信息
        /// </summary>

        public static bool AddStudent_RENNOTEC(Model.Student_RENNOTEC student_RENNOTEC)
        {
            return DAL.dalStudent_RENNOTEC.AddStudent_RENNOTEC(student_RENNOTEC);
        }

        /// <summary>
        /// 通过学生编号查找某一学生
        /// </summary>

        public static Model.Student_RENNOTEC getSomeStudent_RENNOTEC(string studentNumber)
        {
            // Returns the DAL's Model.Student_RENNOTEC as given, with no null check added at this
            // layer.
            return DAL.dalStudent_RENNOTEC.getSomeStudent_RENNOTEC(studentNumber);
        }

        /// <summary>
        /// 编辑学生信息
        /// </summary>
        public static bool EditStudent_RENNOTEC(Model.Student_RENNOTEC student_RENNOTEC)
        {
            return DAL.dalStudent_RENNOTEC.EditStudent_RENNOTEC(student_RENNOTEC);
        }

        /// <summary>
        /// 删除学生信息
        /// </summary>
        public static bool DelStudent_RENNOTEC(string p)
        {
            return DAL.dalStudent_RENNOTEC.DelStudent_RENNOTEC(p);//调用删除学生的方法，传递学生的编号
        }

        /// <summary>
        /// 获取学生信息
        /// </summary>
        public static DataTable GetStudent_RENNOTEC(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // The out values AllPage and DataCount come straight from the DAL; nothing here
            // computes or adjusts them.
            return DAL.dalStudent_RENNOTEC.GetStudent_RENNOTEC(NowPage, PageSize, out AllPage, out DataCount, p);//调用获取学生信息的方法
        }
        /// <summary>
        /// 获取所有学生信息
        /// </summary>
        public static DataSet getAllStudent_RENNOTEC()
        {
            // Unlike the paged method, this takes no page size or filter and returns a DataSet.
            return DAL.dalStudent_RENNOTEC.getAllStudent_RENNOTEC();  //调用获取所有学生信息的方法
        }
    }
}
