using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using LoginFrame;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 窗体在 Xvfb 下按程序的方式打开；不点击以消息框结束的按钮
    /// </summary>
    public class FormTests
    {
        public FormTests()
        {
            // 添加窗体按工作目录读取 pic/NoImage.jpg
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        static int GridRows(Form form)
        {
            return Find<DataGridView>(form, "dgv_Info").Rows.Count;
        }

        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        [Fact]
        public void MainMenu_OpensEveryAddAndQueryForm()
        {
            using (var main = new FrmMain())
            {
                main.Show();
                var menu = (MenuStrip)main.Controls.Cast<Control>().Single(c => c is MenuStrip);
                foreach (ToolStripMenuItem item in menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()))
                    item.PerformClick();
                var opened = main.OwnedForms.Select(f => f.GetType()).ToArray();
                Assert.Equal(new[] {
                    typeof(FrmAddClassInfo), typeof(FrmQueryClassInfo), typeof(FrmAddStudent_RENNOTEC), typeof(FrmQueryStudent_RENNOTEC),
                    typeof(FrmAddTeacher_RENNOTEC), typeof(FrmQueryTeacher_RENNOTEC), typeof(FrmAddCourseInfo_RALLAFEN), typeof(FrmQueryCourseInfo_RALLAFEN) }, opened);
                Assert.All(main.OwnedForms, f => Assert.True(f.Visible));
                foreach (var form in main.OwnedForms)
                    form.Close();
            }
        }

        [Fact]
        public void AddForms_OpenWithIconAndPlaceholderPicture()
        {
            foreach (Form form in new Form[] { new FrmAddClassInfo(), new FrmAddStudent_RENNOTEC(), new FrmAddTeacher_RENNOTEC(), new FrmAddCourseInfo_RALLAFEN() })
            {
                using (form)
                {
                    form.Show();
                    Assert.Equal(16, form.Icon.Width);
                    var picture = form.Controls.OfType<PictureBox>().SingleOrDefault();
                    if (picture != null)
                        Assert.Equal(120, picture.Image.Width);
                }
            }
        }

        [Fact]
        public void EditForms_ShowTheStoredRecord()
        {
            try
            {
                bllClassInfo.AddClassInfo(BllTests.NewClass("ZZC1", "编辑班级"));
                bllStudent_RENNOTEC.AddStudent_RENNOTEC(BllTests.NewStudent("ZZS1", "编辑学生"));
                var teacher = BllTests.NewTeacher("ZZT1", "编辑教师");
                teacher.teacherPhoto = System.IO.File.ReadAllBytes("pic/NoImage.jpg");
                bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(teacher);
                bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(BllTests.NewCourse("ZZK1", "编辑课程"));

                using (var form = new FrmEditClassInfo("ZZC1", new FrmQueryClassInfo()))
                {
                    form.Show();
                    Assert.Equal("编辑班级", Find<TextBox>(form, "txt_className").Text);
                    Assert.Equal("软件工程", Find<ComboBox>(form, "cb_classSpecialFieldNumber").Text);
                }
                using (var form = new FrmEditTeacher_RENNOTEC("ZZT1", new FrmQueryTeacher_RENNOTEC()))
                {
                    form.Show();
                    Assert.Equal("编辑教师", Find<TextBox>(form, "txt_teacherName").Text);
                    Assert.Equal(new[] { new DateTime(1980, 1, 2), new DateTime(2010, 9, 1) }, form.Controls.OfType<DateTimePicker>().Select(d => d.Value));
                    Assert.Equal(120, Find<PictureBox>(form, "pictureBox_teacherPhoto").Image.Width);
                }
                using (var form = new FrmEditCourseInfo_RALLAFEN("ZZK1", new FrmQueryCourseInfo_RALLAFEN()))
                {
                    form.Show();
                    Assert.Equal("编辑课程", Find<TextBox>(form, "txt_courseName").Text);
                    Assert.Equal("编辑教师", Find<ComboBox>(form, "cb_courseTeacher").Text);
                    Assert.Equal("2.5", Find<TextBox>(form, "txt_courseScore").Text);
                }
                var student = BllTests.NewStudent("ZZS1", "编辑学生");
                student.studentPhoto = teacher.teacherPhoto;
                bllStudent_RENNOTEC.EditStudent_RENNOTEC(student);
                using (var form = new FrmEditStudent_RENNOTEC("ZZS1", new FrmQueryStudent_RENNOTEC()))
                {
                    form.Show();
                    Assert.Equal("编辑学生", Find<TextBox>(form, "txt_studentName").Text);
                    Assert.Equal("编辑班级", Find<ComboBox>(form, "cb_studentClassNumber").Text);
                    Assert.True(Find<TextBox>(form, "txt_studentNumber").ReadOnly);
                }
            }
            finally
            {
                BllTests.DeleteClass("ZZC1");
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1");
                bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1");
                bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1");
            }
        }

        [Fact]
        public void StudentQuery_KeywordAndPagingChangeTheGrid()
        {
            string[] numbers = Enumerable.Range(10, 12).Select(i => "ZZS" + i).ToArray();
            try
            {
                foreach (var number in numbers)
                    bllStudent_RENNOTEC.AddStudent_RENNOTEC(BllTests.NewStudent(number, "翻页学生" + number));
                using (var form = new FrmQueryStudent_RENNOTEC())
                {
                    form.Show();
                    Find<TextBox>(form, "txt_keyword").Text = "翻页学生";
                    Click(form, "Btn_Query");
                    Assert.Equal(10, GridRows(form));
                    Assert.Equal("第1/2页  共12条记录", Find<Label>(form, "lbl_Page").Text);
                    Click(form, "Btn_Next");
                    Assert.Equal(2, GridRows(form));
                    Click(form, "Btn_Next");
                    Assert.Equal("第2/2页  共12条记录", Find<Label>(form, "lbl_Page").Text);
                    Click(form, "Btn_Prev");
                    Assert.Equal(10, GridRows(form));
                    Click(form, "Btn_Last");
                    Assert.Equal("ZZS20", Find<DataGridView>(form, "dgv_Info").Rows[0].Cells[0].Value);

                    // 删除后刷新，当前页已不存在时显示最后一页
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS20");
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS21");
                    form.BindData("refresh");
                    Assert.Equal("第1/1页  共10条记录", Find<Label>(form, "lbl_Page").Text);

                    Find<TextBox>(form, "txt_keyword").Text = "翻页学生ZZS11";
                    Click(form, "Btn_Query");
                    Assert.Equal(1, GridRows(form));
                }
            }
            finally
            {
                foreach (var number in numbers)
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC(number);
            }
        }

        [Fact]
        public void TeacherCourseAndClassQueries_ListStoredRows()
        {
            try
            {
                bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(BllTests.NewTeacher("ZZT1", "列表教师"));
                bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(BllTests.NewCourse("ZZK1", "列表课程"));
                bllClassInfo.AddClassInfo(BllTests.NewClass("ZZC1", "列表班级"));
                foreach (var form in new FrmQueryBase[] { new FrmQueryTeacher_RENNOTEC(), new FrmQueryCourseInfo_RALLAFEN() })
                {
                    using (form)
                    {
                        form.Show();
                        Find<TextBox>(form, "txt_keyword").Text = "列表";
                        Click(form, "Btn_Query");
                        Assert.Equal(1, GridRows(form));
                    }
                }
                using (var form = new FrmQueryClassInfo())
                {
                    form.Show();
                    var grid = Find<DataGridView>(form, "dgv_Info");
                    Assert.Contains(grid.Rows.Cast<DataGridViewRow>(), r => (string)r.Cells[0].Value == "ZZC1");
                    Assert.False(Find<Button>(form, "Btn_Del").Visible);
                }
            }
            finally
            {
                bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1");
                bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1");
                BllTests.DeleteClass("ZZC1");
            }
        }
    }
}
