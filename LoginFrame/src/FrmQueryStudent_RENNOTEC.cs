/*
 * Hooks the student business methods into the shared query form; their signatures must match
 * PageQuery and Func<string, bool>. Edit opens a modal student dialog.
 */
namespace LoginFrame
{
    /// <summary>
    /// 学生信息查询窗体
    /// </summary>
    public class FrmQueryStudent_RENNOTEC : FrmQueryBase
    {
        public FrmQueryStudent_RENNOTEC()
        {
            Text = "学生信息查询界面";
            label1.Text = "学生姓名：";
            infoName = "学生信息";
            query = BLL.bllStudent_RENNOTEC.GetStudent_RENNOTEC;
            delete = BLL.bllStudent_RENNOTEC.DelStudent_RENNOTEC;
            edit = studentNumber => new FrmEditStudent_RENNOTEC(studentNumber, this).ShowDialog();
        }
    }
}
