/*
 * Main window whose designer-built menu connects each add and query item to one handler here, and
 * each handler opens the matching form. Every click builds a new form instance and shows it
 * modelessly, so several copies of one screen can be open at once.
 */
using System;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 主窗体：菜单打开班级、学生、教师、课程的添加和查询界面
    /// </summary>
    public partial class FrmMain : Form
    {
        public FrmMain()
        {
            InitializeComponent();
        }

        private void menu_AddClassInfo_Click(object sender, EventArgs e)
        {
            // Passing this makes the main form the owner, so the opened window stays above it and
            // closes with it.
            new FrmAddClassInfo().Show(this);
        }

        private void menu_QueryClassInfo_Click(object sender, EventArgs e)
        {
            new FrmQueryClassInfo().Show(this);
        }

        private void menu_AddStudent_Click(object sender, EventArgs e)
        {
            new FrmAddStudent_RENNOTEC().Show(this);
        }

        private void menu_QueryStudent_Click(object sender, EventArgs e)
        {
            new FrmQueryStudent_RENNOTEC().Show(this);
        }

        private void menu_AddTeacher_Click(object sender, EventArgs e)
        {
            new FrmAddTeacher_RENNOTEC().Show(this);
        }

        private void menu_QueryTeacher_Click(object sender, EventArgs e)
        {
            new FrmQueryTeacher_RENNOTEC().Show(this);
        }

        private void menu_AddCourseInfo_Click(object sender, EventArgs e)
        {
            new FrmAddCourseInfo_RALLAFEN().Show(this);
        }

        private void menu_QueryCourseInfo_Click(object sender, EventArgs e)
        {
            new FrmQueryCourseInfo_RALLAFEN().Show(this);
        }
    }
}
