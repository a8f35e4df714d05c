/*
 * Stores and queries studentInfo rows through DBHelper, filling each @parameter from the
 * Student_RENNOTEC property of the same name. The insert turns database errors into false. Edit
 * and delete return false only when no row has the student number, and otherwise let errors
 * propagate.
 */
using System.Data;

namespace DAL
{
    public class dalStudent_RENNOTEC
    {
        /// <summary>
        /// 添加学生信息，学号已存在等无法保存时返回 false
        /// </summary>
        public static bool AddStudent_RENNOTEC(Model.Student_RENNOTEC student_RENNOTEC)
        {
            string sql = "insert into studentInfo(studentNumber,studentName,studentPassword,studentSex,studentClassNumber,studentBirthday,studentState,studentPhoto,studentTelephone,studentEmail,studentQQ,studentAddress,studentMemo)"
                + " values(@studentNumber,@studentName,@studentPassword,@studentSex,@studentClassNumber,@studentBirthday,@studentState,@studentPhoto,@studentTelephone,@studentEmail,@studentQQ,@studentAddress,@studentMemo)";
            // Writes thirteen columns, one for each model property; a duplicate studentNumber
            // gives false.
            return DBHelper.TryExecuteNonQuery(sql, student_RENNOTEC);
        }

        /// <summary>
        /// 通过学生编号查找某一学生，没有时返回 null
        /// </summary>
        public static Model.Student_RENNOTEC getSomeStudent_RENNOTEC(string studentNumber)
        {
            // select * also reads studentPassword and studentPhoto, and the photo column must come
            // back as byte[] to be set on the model.
            return DBHelper.GetModel<Model.Student_RENNOTEC>("select * from studentInfo where studentNumber=@studentNumber", new { studentNumber });
        }

        /// <summary>
        /// 编辑学生信息
        /// </summary>
        public static bool EditStudent_RENNOTEC(Model.Student_RENNOTEC student_RENNOTEC)
        {
            string sql = "update studentInfo set studentName=@studentName,studentPassword=@studentPassword,studentSex=@studentSex,studentClassNumber=@studentClassNumber,studentBirthday=@studentBirthday,studentState=@studentState,studentPhoto=@studentPhoto,"
                + "studentTelephone=@studentTelephone,studentEmail=@studentEmail,studentQQ=@studentQQ,studentAddress=@studentAddress,studentMemo=@studentMemo where studentNumber=@studentNumber";
            // Every column is overwritten, so a field left null on the model, such as the photo,
            // is stored as NULL.
            return DBHelper.ExecuteNonQuery(sql, student_RENNOTEC) > 0;
        }

        /// <summary>
        /// 删除学生信息
        /// </summary>
        public static bool DelStudent_RENNOTEC(string p)
        {
            return DBHelper.ExecuteNonQuery("delete from studentInfo where studentNumber=@p", new { p }) > 0;
        }

        /// <summary>
        /// 按姓名关键字分页获取学生信息
        /// </summary>
        public static DataTable GetStudent_RENNOTEC(int NowPage, int PageSize, out int AllPage, out int DataCount, string p)
        {
            // The paging list leaves out studentPassword and studentPhoto. p is a name keyword
            // that GetPage wraps in %, so an empty keyword lists every student whose name is not
            // null.
            string sql = "select studentNumber,studentName,studentSex,studentClassNumber,studentBirthday,studentState,studentTelephone,studentEmail,studentQQ,studentAddress,studentMemo"
                + " from studentInfo where studentName like @p order by studentNumber";
            return DBHelper.GetPage(sql, NowPage, PageSize, out AllPage, out DataCount, p);
        }

        /// <summary>
        /// 获取所有学生信息
        /// </summary>
        public static DataSet getAllStudent_RENNOTEC()
        {
            // Unlike the paging list, this returns every column, including the password and the
            // photo.
            return DBHelper.GetDataSet("select * from studentInfo order by studentNumber");
        }
    }
}
