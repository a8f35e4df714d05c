/*
 * Shared list form for the query screens: each derived constructor fills query, delete, edit and
 * infoName, and Load then shows page one. The query and paging buttons all go through BindData,
 * which moves NowPage, calls query with the saved keyword, and binds the returned table and the
 * page label. Edit and delete act on the first cell of the current row.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 查询窗体：学生、教师、课程、班级查询界面共用的列表、关键字查询、翻页、编辑和删除
    /// </summary>
    public partial class FrmQueryBase : Form
    {
        /// <summary>
        /// 与业务层分页获取方法相同的签名
        /// </summary>
        protected delegate DataTable PageQuery(int NowPage, int PageSize, out int AllPage, out int DataCount, string p);
        /// <summary>
        /// Called on every bind; the page count and the row count come back through the out
        /// parameters.
        /// </summary>
        protected PageQuery query;
        /// <summary>
        /// 删除选中编号的记录
        /// </summary>
        protected Func<string, bool> delete;
        /// <summary>
        /// 打开选中编号的编辑窗体
        /// </summary>
        protected Action<string> edit;
        /// <summary>
        /// 删除提示中的信息名称，如“学生信息”
        /// </summary>
        protected string infoName;
        /// <summary>
        /// NowPage is 1-based; AllPage stays 0 until the first query fills it, and is 0 again
        /// whenever no row matches.
        /// </summary>
        int NowPage = 1, PageSize = 10, AllPage;
        string keyword = "";

        public FrmQueryBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 绑定列表：query、first、prev、next、last 翻到对应页，refresh 保持当前页
        /// </summary>
        public void BindData(string flag)
        {
            if (flag == "query")
                keyword = txt_keyword.Text;
            if (flag == "query" || flag == "first")
                NowPage = 1;
            else if (flag == "prev" && NowPage > 1)
                NowPage--;
            else if (flag == "next" && NowPage < AllPage)
                NowPage++;
            else if (flag == "last")
                NowPage = Math.Max(AllPage, 1);
            int DataCount;
            DataTable dt = query(NowPage, PageSize, out AllPage, out DataCount, keyword);
            // 删除记录后当前页可能已超出总页数，改为显示最后一页
            if (NowPage > Math.Max(AllPage, 1))
            {
                // Example: 11 rows at 10 per page, on page 2; deleting one gives AllPage 1, so
                // page 2 exceeds it and this call rebinds page 1.
                BindData("last");
                return;
            }
            dgv_Info.DataSource = dt;
            // Math.Max shows an empty result as page 1 of 1 instead of page 1 of 0.
            lbl_Page.Text = string.Format("第{0}/{1}页  共{2}条记录", NowPage, Math.Max(AllPage, 1), DataCount);
        }

        /// <summary>
        /// 选中行的编号（第一列），没有选中时为 null
        /// </summary>
        private string SelectedNumber()
        {
            return dgv_Info.CurrentRow == null ? null : dgv_Info.CurrentRow.Cells[0].Value.ToString();
        }

        private void FrmQueryBase_Load(object sender, EventArgs e)
        {
            BindData("first");
        }

        /// <summary>
        /// 查询和翻页按钮把各自 Tag 上的词交给 BindData
        /// </summary>
        private void Btn_Page_Click(object sender, EventArgs e)
        {
            BindData((string)((Button)sender).Tag);
        }

        private void Btn_Edit_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber();
            if (number != null)
                edit(number);
        }

        private void Btn_Del_Click(object sender, EventArgs e)
        {
            string number = SelectedNumber();
            if (number == null)
                return;
            if (delete(number))
                MessageBox.Show(infoName + "删除成功!");
            else
                MessageBox.Show(infoName + "删除失败!");
            // Refresh keeps NowPage, and the check in BindData steps back a page if the delete
            // emptied the last one.
            BindData("refresh");
        }
    }
}
