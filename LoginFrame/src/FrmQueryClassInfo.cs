/*
 * Reuses the shared query form to list every class as one unpaged table, hiding the search, paging
 * and delete controls; delete is left unset.
 */
using System.Data;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 班级信息查询窗体：一次列出所有班级，不按关键字查询，也不删除
    /// </summary>
    public class FrmQueryClassInfo : FrmQueryBase
    {
        public FrmQueryClassInfo()
        {
            Text = "班级信息查询界面";
            // Out parameters force explicit lambda parameter types; the paging inputs and keyword
            // are ignored, and all rows count as page 1.
            query = (int NowPage, int PageSize, out int AllPage, out int DataCount, string p) =>
            {
                DataTable dt = BLL.bllClassInfo.getAllClassInfo().Tables[0];
                DataCount = dt.Rows.Count;
                AllPage = 1;
                return dt;
            };
            edit = classNumber => new FrmEditClassInfo(classNumber, this).ShowDialog();
            foreach (Control control in new Control[] { label1, txt_keyword, Btn_Query, Btn_First, Btn_Prev, Btn_Next, Btn_Last, Btn_Del })
                control.Visible = false;
        }
    }
}
