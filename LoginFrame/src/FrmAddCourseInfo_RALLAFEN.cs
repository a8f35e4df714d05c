/*
 * Builds a new course from the form's inputs and hands it to the business layer to save. Load
 * fills the teacher list first, so the click handler can read a teacher number from it. The click
 * handler copies fields into one entity held by the form and stops at the first failed check,
 * focusing that control.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 课程信息添加窗体
    /// </summary>
    public partial class FrmAddCourseInfo_RALLAFEN : Form
    {
        /// <summary>
        /// 课程实体对象
        /// </summary>
        Model.CourseInfo_RALLAFEN courseInfo_RALLAFEN = new Model.CourseInfo_RALLAFEN();

        public FrmAddCourseInfo_RALLAFEN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 添加课程信息：编号和名称不能为空，学分须为数字
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected, so text made only of spaces passes.
            if (txt_courseNumber.Text == "")
            {
                MessageBox.Show("课程编号输入不能为空!");
                txt_courseNumber.Focus();
                return;
            }
            courseInfo_RALLAFEN.courseNumber = txt_courseNumber.Text;
            if (txt_courseName.Text == "")
            {
                MessageBox.Show("课程名称输入不能为空!");
                txt_courseName.Focus();
                return;
            }
            courseInfo_RALLAFEN.courseName = txt_courseName.Text;
            // SelectedValue is null when nothing is selected, for example when the teacher table
            // has no rows.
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
                // Parsing uses the current culture, so "3.5" gives 3.5. Empty or non-numeric text
                // throws, and the handler returns without saving.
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
            if (BLL.bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(courseInfo_RALLAFEN))
                MessageBox.Show("课程信息添加成功!");
            else
                MessageBox.Show("课程信息添加失败!");
            // The form closes after either result, so a failed add must be retyped in a new form.
            Close();
        }

        /// <summary>
        /// 上课老师列表显示教师姓名，取值为教师编号
        /// </summary>
        private void FrmAddCourseInfo_RALLAFEN_Load(object sender, EventArgs e)
        {
            DataSet ds = BLL.bllTeacher_RENNOTEC.getAllTeacher_RENNOTEC();
            cb_courseTeacher.DataSource = ds.Tables[0];
            cb_courseTeacher.DisplayMember = "teacherName";
            // With ValueMember set, SelectedValue yields teacherNumber while the list shows
            // teacherName.
            cb_courseTeacher.ValueMember = "teacherNumber";
        }
    }
}
