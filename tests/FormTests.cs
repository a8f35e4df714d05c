/*
 * Drives the WinForms screens the way the program does: each form is built and shown, its controls
 * are found by name, and its buttons are pressed so the form's own handlers run against the data
 * layer. Test rows are written and removed through the BLL static classes and the BllTests
 * factories. Keys start with "ZZ", and each test deletes its rows in a finally block, so a failed
 * assertion still cleans up. Modal boxes raised during a click are closed by a UI timer so the
 * click can return.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using BLL;
using LoginFrame;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 窗体在 Xvfb 下按程序的方式打开；弹出的消息框由计时器关闭
    /// </summary>
    public class FormTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the directory is reset before each one;
        /// the teacher photo read from "pic/NoImage.jpg" below depends on it too.
        /// </summary>
        public FormTests()
        {
            // 添加窗体按工作目录读取 pic/NoImage.jpg
            Environment.CurrentDirectory = AppDomain.CurrentDomain.BaseDirectory;
        }

        /// <summary>
        /// The search covers nested containers, and Single throws unless exactly one control has
        /// the name, so a renamed or duplicated control fails the test instead of matching
        /// silently; the cast throws if the control is of another type.
        /// </summary>
        static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// Every query form is expected to name its result grid "dgv_Info"; the paging test reads
        /// the page size from this count.
        /// </summary>
        static int GridRows(Form form)
        {
            return Find<DataGridView>(form, "dgv_Info").Rows.Count;
        }

        /// <summary>
        /// PerformClick raises the button's Click event on the calling thread, so the handler has
        /// finished, and any box it showed has closed, before this returns.
        /// </summary>
        static void Click(Form form, string button)
        {
            Find<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// 点击按钮并关闭其间弹出的消息框，返回消息框的个数
        /// </summary>
        static int ClickAndCloseMessages(Form form, string button)
        {
            // Counted inside the Tick handler; for example, a click that shows two boxes one after
            // the other returns 2.
            int messages = 0;
            // This is the Windows Forms timer, so Tick runs on the UI thread and only while a
            // message loop runs, which during the click is the modal box's own loop; disposing it
            // after the click stops it.
            using (var timer = new Timer { Interval = 100 })
            {
                timer.Tick += (sender, e) =>
                {
                    // Every modal open form is taken to be a message box. ToArray takes a snapshot
                    // first because Close removes forms from OpenForms while it is being
                    // enumerated.
                    foreach (Form message in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                    {
                        messages++;
                        message.Close();
                    }
                };
                timer.Start();
                Click(form, button);
            }
            return messages;
        }

        /// <summary>
        /// Every named box gets the same "ZZ9", so the key fields hold the value the tests later
        /// look up and delete.
        /// </summary>
        static void Fill(Form form, params string[] textBoxes)
        {
            foreach (string name in textBoxes)
                Find<TextBox>(form, name).Text = "ZZ9";
        }

        /// <summary>
        /// The expected list follows menu order, so adding or reordering a menu entry changes this
        /// expectation.
        /// </summary>
        [Fact]
        public void MainMenu_OpensEveryAddAndQueryForm()
        {
            using (var main = new FrmMain())
            {
                main.Show();
                // Only direct children are searched, and Single requires exactly one MenuStrip
                // there.
                var menu = (MenuStrip)main.Controls.Cast<Control>().Single(c => c is MenuStrip);
                // Clicks every second-level entry; the Cast throws if any top-level or drop-down
                // entry is not a ToolStripMenuItem, such as a separator.
                foreach (ToolStripMenuItem item in menu.Items.Cast<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.Cast<ToolStripMenuItem>()))
                    item.PerformClick();
                // OwnedForms only holds the opened forms if the menu handlers make the main form
                // their owner.
                var opened = main.OwnedForms.Select(f => f.GetType()).ToArray();
                Assert.Equal(new[] {
                    typeof(FrmAddClassInfo), typeof(FrmQueryClassInfo), typeof(FrmAddStudent_RENNOTEC), typeof(FrmQueryStudent_RENNOTEC),
                    typeof(FrmAddTeacher_RENNOTEC), typeof(FrmQueryTeacher_RENNOTEC), typeof(FrmAddCourseInfo_RALLAFEN), typeof(FrmQueryCourseInfo_RALLAFEN) }, opened);
                Assert.All(main.OwnedForms, f => Assert.True(f.Visible));
                // Owned forms are closed before the main form is disposed at the end of the using
                // block.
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
                    // Only direct children are checked; a form without a PictureBox skips the
                    // image check, and a form with two would throw.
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
                // The placeholder file is stored as the photo, so the edit form's picture should
                // decode to the same 120-pixel width the add forms show.
                teacher.teacherPhoto = System.IO.File.ReadAllBytes("pic/NoImage.jpg");
                bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(teacher);
                bllCourseInfo_RALLAFEN.AddCourseInfo_RALLAFEN(BllTests.NewCourse("ZZK1", "编辑课程"));

                using (var form = new FrmEditClassInfo("ZZC1", new FrmQueryClassInfo()))
                {
                    form.Show();
                    Assert.Equal("编辑班级", Find<TextBox>(form, "txt_className").Text);
                    // The combo is expected to show display text rather than the stored number
                    // that NewClass sets.
                    Assert.Equal("软件工程", Find<ComboBox>(form, "cb_classSpecialFieldNumber").Text);
                }
                using (var form = new FrmEditTeacher_RENNOTEC("ZZT1", new FrmQueryTeacher_RENNOTEC()))
                {
                    form.Show();
                    Assert.Equal("编辑教师", Find<TextBox>(form, "txt_teacherName").Text);
                    // The two pickers are compared in Controls order, so the birth date must come
                    // before the hire date in the designer's add order.
                    Assert.Equal(new[] { new DateTime(1980, 1, 2), new DateTime(2010, 9, 1) }, form.Controls.OfType<DateTimePicker>().Select(d => d.Value));
                    Assert.Equal(120, Find<PictureBox>(form, "pictureBox_teacherPhoto").Image.Width);
                }
                using (var form = new FrmEditCourseInfo_RALLAFEN("ZZK1", new FrmQueryCourseInfo_RALLAFEN()))
                {
                    form.Show();
                    Assert.Equal("编辑课程", Find<TextBox>(form, "txt_courseName").Text);
                    // The course's teacher combo resolves to the name of teacher ZZT1, which is
                    // why the teacher is seeded before this form opens.
                    Assert.Equal("编辑教师", Find<ComboBox>(form, "cb_courseTeacher").Text);
                    Assert.Equal("2.5", Find<TextBox>(form, "txt_courseScore").Text);
                }
                var student = BllTests.NewStudent("ZZS1", "编辑学生");
                // The student is saved again with real photo bytes before its edit form opens.
                student.studentPhoto = teacher.teacherPhoto;
                bllStudent_RENNOTEC.EditStudent_RENNOTEC(student);
                using (var form = new FrmEditStudent_RENNOTEC("ZZS1", new FrmQueryStudent_RENNOTEC()))
                {
                    form.Show();
                    Assert.Equal("编辑学生", Find<TextBox>(form, "txt_studentName").Text);
                    Assert.Equal("编辑班级", Find<ComboBox>(form, "cb_studentClassNumber").Text);
                    // The student number is the key, so the edit form must not let it change.
                    Assert.True(Find<TextBox>(form, "txt_studentNumber").ReadOnly);
                }
            }
            finally
            {
                // Cleanup runs for every key even if an earlier add never happened; classes go
                // through the BllTests helper rather than the BLL class.
                BllTests.DeleteClass("ZZC1");
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1");
                bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1");
                bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZK1");
            }
        }

        [Fact]
        public void SaveWithNoListChoice_WarnsAndKeepsTheForm()
        {
            try
            {
                // Each add form is paired with the text boxes that must be filled so that only the
                // list choice is missing; the teacher add form is not part of this list.
                var addForms = new[] {
                    Tuple.Create<Form, string[]>(new FrmAddClassInfo(), new[] { "txt_classNumber", "txt_className" }),
                    Tuple.Create<Form, string[]>(new FrmAddStudent_RENNOTEC(), new[] { "txt_studentNumber", "txt_studentName", "txt_studentPassword", "txt_studentSex" }),
                    Tuple.Create<Form, string[]>(new FrmAddCourseInfo_RALLAFEN(), new[] { "txt_courseNumber", "txt_courseName", "txt_courseScore" }) };
                foreach (var add in addForms)
                {
                    using (add.Item1)
                    {
                        add.Item1.Show();
                        Fill(add.Item1, add.Item2);
                        // Requires exactly one ComboBox directly on the form; index -1 leaves it
                        // with no selection.
                        add.Item1.Controls.OfType<ComboBox>().Single().SelectedIndex = -1;
                        Assert.Equal(1, ClickAndCloseMessages(add.Item1, "Btn_Add"));
                        Assert.True(add.Item1.Visible);
                    }
                }
                // A save that warned must have written nothing under "ZZ9".
                Assert.Null(bllClassInfo.getSomeClassInfo("ZZ9"));
                Assert.Null(bllStudent_RENNOTEC.getSomeStudent_RENNOTEC("ZZ9"));
                Assert.Null(bllCourseInfo_RALLAFEN.getSomeCourseInfo_RALLAFEN("ZZ9"));

                // 已存的专业、班级不在列表中
                var classInfo = BllTests.NewClass("ZZC1", "无专业班级");
                // "ZZ-none" matches no list entry, so the edit form opens with nothing chosen, and
                // Update must warn instead of overwriting the stored value.
                classInfo.classSpecialFieldNumber = "ZZ-none";
                bllClassInfo.AddClassInfo(classInfo);
                var student = BllTests.NewStudent("ZZS1", "无班级学生", "ZZ-none");
                student.studentPhoto = null;
                bllStudent_RENNOTEC.AddStudent_RENNOTEC(student);
                foreach (Form form in new Form[] {
                    new FrmEditClassInfo("ZZC1", new FrmQueryClassInfo()), new FrmEditStudent_RENNOTEC("ZZS1", new FrmQueryStudent_RENNOTEC()) })
                {
                    using (form)
                    {
                        form.Show();
                        Assert.Equal(1, ClickAndCloseMessages(form, "Btn_Update"));
                        Assert.True(form.Visible);
                    }
                }
                Assert.Equal("ZZ-none", bllClassInfo.getSomeClassInfo("ZZC1").classSpecialFieldNumber);
                Assert.Equal("ZZ-none", bllStudent_RENNOTEC.getSomeStudent_RENNOTEC("ZZS1").studentClassNumber);
            }
            finally
            {
                BllTests.DeleteClass("ZZC1");
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1");
                // The "ZZ9" rows are deleted as well, in case a save went through before an
                // assertion failed.
                BllTests.DeleteClass("ZZ9");
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZ9");
                bllCourseInfo_RALLAFEN.DelCourseInfo_RALLAFEN("ZZ9");
            }
        }

        [Fact]
        public void EditForms_WithoutStoredPhoto_ShowTheWholeRecord()
        {
            try
            {
                var student = BllTests.NewStudent("ZZS1", "无照片学生");
                // A null photo and a zero-length one test two different empty cases.
                student.studentPhoto = null;
                bllStudent_RENNOTEC.AddStudent_RENNOTEC(student);
                var teacher = BllTests.NewTeacher("ZZT1", "无照片教师");
                teacher.teacherPhoto = new byte[0];
                bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(teacher);
                using (var form = new FrmEditStudent_RENNOTEC("ZZS1", new FrmQueryStudent_RENNOTEC()))
                {
                    form.Show();
                    // The memo is filled after the photo, so its text shows that loading got past
                    // the empty photo.
                    Assert.Equal("备注", Find<TextBox>(form, "txt_studentMemo").Text);
                }
                using (var form = new FrmEditTeacher_RENNOTEC("ZZT1", new FrmQueryTeacher_RENNOTEC()))
                {
                    form.Show();
                    Assert.Equal("备注", Find<TextBox>(form, "txt_teacherMemo").Text);
                }
            }
            finally
            {
                bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS1");
                bllTeacher_RENNOTEC.DelTeacher_RENNOTEC("ZZT1");
            }
        }

        [Fact]
        public void StudentQuery_KeywordAndPagingChangeTheGrid()
        {
            // Range(10, 12) gives ZZS10 to ZZS21, twelve students: with ten rows a page that is
            // page 1 with 10 rows and page 2 with 2 rows.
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
                    // A second Next on the last page stays there, so the label still reads page 2
                    // of 2.
                    Click(form, "Btn_Next");
                    Assert.Equal("第2/2页  共12条记录", Find<Label>(form, "lbl_Page").Text);
                    Click(form, "Btn_Prev");
                    Assert.Equal(10, GridRows(form));
                    Click(form, "Btn_Last");
                    // The last page begins at the eleventh record; sorted by number, that is
                    // ZZS20.
                    Assert.Equal("ZZS20", Find<DataGridView>(form, "dgv_Info").Rows[0].Cells[0].Value);

                    // 删除后刷新，当前页已不存在时显示最后一页
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS20");
                    bllStudent_RENNOTEC.DelStudent_RENNOTEC("ZZS21");
                    // Deleting ZZS20 and ZZS21 leaves 10 records and one page; the form was on
                    // page 2, so refreshing must fall back to page 1 of 1.
                    form.BindData("refresh");
                    Assert.Equal("第1/1页  共10条记录", Find<Label>(form, "lbl_Page").Text);

                    // The keyword matches the name of ZZS11 only, since the names are the shared
                    // prefix plus the number.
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
                        // Each form is expected to find exactly one row for "列表", so no other
                        // stored name may contain it.
                        Find<TextBox>(form, "txt_keyword").Text = "列表";
                        Click(form, "Btn_Query");
                        Assert.Equal(1, GridRows(form));
                    }
                }
                using (var form = new FrmQueryClassInfo())
                {
                    form.Show();
                    var grid = Find<DataGridView>(form, "dgv_Info");
                    // Cells[0] is cast to string, so the first column must hold the class number
                    // as text.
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
