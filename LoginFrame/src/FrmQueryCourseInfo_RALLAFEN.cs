/*
 * Hooks the course business methods into the shared query form; they convert as method groups
 * because their signatures match PageQuery and Func<string, bool>. Edit opens a modal course
 * dialog.
 */
namespace LoginFrame
{
    /// <summary>
    /// 课程信息查询窗体
    /// </summary>
    public class FrmQueryCourseInfo_RALLAFEN : FrmQueryBase
    {
        public FrmQueryCourseInfo_RALLAFEN()
        {
            Text = "课程信息查询界面";
            label1.Text = "课程名称：";
            infoName = "课程信息";
            query = BLL.bllCourseInfo_RALLAFEN.GetCourseInfo_RALLAFEN;
            delete = BLL.bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN;
            edit = courseNumber => new FrmEditCourseInfo_RALLAFEN(courseNumber, this).ShowDialog();
        }
    }
}
