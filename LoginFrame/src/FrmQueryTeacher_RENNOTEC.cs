/*
 * Hooks the teacher business methods into the shared query form; their signatures must match
 * PageQuery and Func<string, bool>. Edit opens a modal teacher dialog.
 */
namespace LoginFrame
{
    /// <summary>
    /// 教师信息查询窗体
    /// </summary>
    public class FrmQueryTeacher_RENNOTEC : FrmQueryBase
    {
        public FrmQueryTeacher_RENNOTEC()
        {
            Text = "教师信息查询界面";
            label1.Text = "教师姓名：";
            infoName = "教师信息";
            query = BLL.bllTeacher_RENNOTEC.GetTeacher_RENNOTEC;
            delete = BLL.bllTeacher_RENNOTEC.DelTeacher_RENNOTEC;
            edit = teacherNumber => new FrmEditTeacher_RENNOTEC(teacherNumber, this).ShowDialog();
        }
    }
}
