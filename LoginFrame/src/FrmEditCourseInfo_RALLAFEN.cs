/*
 * Loads one course into an edit form, lets the user change every field but the number, and saves
 * it through the business layer. The constructor only stores the course number and the query form.
 * Load fetches the course entity and the teacher list, and it must run before the update button is
 * used, because the click handler writes into that entity. After saving, the query form is
 * refreshed and this form closes.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 课程信息编辑窗体
    /// </summary>
    public partial class FrmEditCourseInfo_RALLAFEN : Form
    {
        /// <summary>
        /// 课程实体对象
        /// </summary>
        Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN;
        /// <summary>
        /// 课程编号
        /// </summary>
        string courseNumber;
        /// <summary>
        /// 课程查询窗体
        /// </summary>
        FrmQueryCourseInfo_RALLAFEN frmQueryCourseInfo_RALLAFEN;
        /// <summary>
        /// 课程信息编辑构造函数
        /// </summary>
        /// <param name="courseNumber">课程编号</param>
        /// <param name="frmQueryCourseInfo_RALLAFEN">课程查询窗体</param>
        public FrmEditCourseInfo_RALLAFEN(string courseNumber, FrmQueryCourseInfo_RALLAFEN frmQueryCourseInfo_RALLAFEN)
        {
            InitializeComponent();
            // Kept until Load, which uses it to fetch the course; the constructor does no data
            // access.
            this.courseNumber = courseNumber;
            // Held so that the query form can be told to rebind its grid through BindData after an
            // update.
            this.frmQueryCourseInfo_RALLAFEN = frmQueryCourseInfo_RALLAFEN;
        }
        /// <summary>
        /// 更新课程信息
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            // Only an exactly empty name is rejected; a name made of spaces passes.
            if (txt_courseName.Text == "")
            {
                MessageBox.Show("课程名称输入不能为空!");
                txt_courseName.Focus();
            }
            else
            {
                // Fields are copied onto the entity as each check passes, so a later check that
                // returns early leaves the earlier fields already changed in memory. The next
                // click copies them all again.
                courseInfo_RALLAFEN.courseName = txt_courseName.Text;
                // SelectedValue is null when no teacher is selected in the list.
                if (cb_courseTeacher.SelectedValue == null)
                {
                    MessageBox.Show("请选择上课老师!");
                    cb_courseTeacher.Focus();
                    return;
                }
                courseInfo_RALLAFEN.courseTeacher = cb_courseTeacher.SelectedValue.ToString();
                courseInfo_RALLAFEN.courseTime = txt_courseTime.Text;
                courseInfo_RALLAFEN.coursePlace = txt_coursePlace.Text;
                try
                {
                    // Convert.ToSingle uses the current culture. An empty box or text such as
                    // "abc" throws and goes to the catch; "3.5" stores 3.5.
                    courseInfo_RALLAFEN.courseScore = Convert.ToSingle(txt_courseScore.Text);
                }
                catch
                {
                    MessageBox.Show("课程学分请输入正确的格式!");
                    txt_courseScore.SelectAll();
                    txt_courseScore.Focus();
                    return;
                }
                courseInfo_RALLAFEN.courseMemo = txt_courseMemo.Text;
                if (BLL.bllCourseInfo_RALLAFEN.EditCourseInfo_RALLAFEN(courseInfo_RALLAFEN))
                    MessageBox.Show("课程信息更新成功!");
                else
                    MessageBox.Show("课程信息更新失败!");
                // Runs after both success and failure, so the query form is rebound and this form
                // closes either way.
                frmQueryCourseInfo_RALLAFEN.BindData("refresh");
                Close();
            }
        }
        /// <summary>
        /// 载入课程信息
        /// </summary>
        private void FrmEditCourseInfo_RALLAFEN_Load(object sender, EventArgs e)
        {
            courseInfo_RALLAFEN = BLL.bllCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN(courseNumber);
            DataSet ds1 = BLL.bllTeacher_RENNOTEC.getAllTeacher_RENNOTEC();
            // The data source is set before DisplayMember and ValueMember, so the list shows
            // teacherName while SelectedValue returns teacherNumber.
            cb_courseTeacher.DataSource = ds1.Tables[0];
            cb_courseTeacher.DisplayMember = "teacherName";
            cb_courseTeacher.ValueMember = "teacherNumber";
            // The course stores the teacher's number, so matching it against the ValueMember
            // column selects that teacher in the list.
            cb_courseTeacher.SelectedValue = courseInfo_RALLAFEN.courseTeacher.ToString();
            // The update handler never copies the number back from this box, so it is made
            // read-only.
            txt_courseNumber.ReadOnly = true;
            txt_courseNumber.Text = courseInfo_RALLAFEN.courseNumber;
            txt_courseName.Text = courseInfo_RALLAFEN.courseName;
            txt_courseTime.Text = courseInfo_RALLAFEN.courseTime;
            txt_coursePlace.Text = courseInfo_RALLAFEN.coursePlace;
            txt_courseScore.Text = courseInfo_RALLAFEN.courseScore.ToString();
            txt_courseMemo.Text = courseInfo_RALLAFEN.courseMemo;
        }
    }
}
