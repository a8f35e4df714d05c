namespace LoginFrame
{
    partial class FrmMain
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menu_ClassInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddClassInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_QueryClassInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Student = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_QueryStudent = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_Teacher = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_QueryTeacher = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_CourseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_AddCourseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menu_QueryCourseInfo = new System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_ClassInfo,
            this.menu_Student,
            this.menu_Teacher,
            this.menu_CourseInfo});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(800, 25);
            this.menuStrip1.TabIndex = 0;
            // 
            // menu_ClassInfo
            // 
            this.menu_ClassInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddClassInfo,
            this.menu_QueryClassInfo});
            this.menu_ClassInfo.Name = "menu_ClassInfo";
            this.menu_ClassInfo.Text = "班级管理";
            this.menu_AddClassInfo.Name = "menu_AddClassInfo";
            this.menu_AddClassInfo.Text = "添加班级";
            this.menu_AddClassInfo.Click += new System.EventHandler(this.menu_AddClassInfo_Click);
            this.menu_QueryClassInfo.Name = "menu_QueryClassInfo";
            this.menu_QueryClassInfo.Text = "查询班级";
            this.menu_QueryClassInfo.Click += new System.EventHandler(this.menu_QueryClassInfo_Click);
            // 
            // menu_Student
            // 
            this.menu_Student.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddStudent,
            this.menu_QueryStudent});
            this.menu_Student.Name = "menu_Student";
            this.menu_Student.Text = "学生管理";
            this.menu_AddStudent.Name = "menu_AddStudent";
            this.menu_AddStudent.Text = "添加学生";
            this.menu_AddStudent.Click += new System.EventHandler(this.menu_AddStudent_Click);
            this.menu_QueryStudent.Name = "menu_QueryStudent";
            this.menu_QueryStudent.Text = "查询学生";
            this.menu_QueryStudent.Click += new System.EventHandler(this.menu_QueryStudent_Click);
            // 
            // menu_Teacher
            // 
            this.menu_Teacher.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddTeacher,
            this.menu_QueryTeacher});
            this.menu_Teacher.Name = "menu_Teacher";
            this.menu_Teacher.Text = "教师管理";
            this.menu_AddTeacher.Name = "menu_AddTeacher";
            this.menu_AddTeacher.Text = "添加教师";
            this.menu_AddTeacher.Click += new System.EventHandler(this.menu_AddTeacher_Click);
            this.menu_QueryTeacher.Name = "menu_QueryTeacher";
            this.menu_QueryTeacher.Text = "查询教师";
            this.menu_QueryTeacher.Click += new System.EventHandler(this.menu_QueryTeacher_Click);
            // 
            // menu_CourseInfo
            // 
            this.menu_CourseInfo.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu_AddCourseInfo,
            this.menu_QueryCourseInfo});
            this.menu_CourseInfo.Name = "menu_CourseInfo";
            this.menu_CourseInfo.Text = "课程管理";
            this.menu_AddCourseInfo.Name = "menu_AddCourseInfo";
            this.menu_AddCourseInfo.Text = "添加课程";
            this.menu_AddCourseInfo.Click += new System.EventHandler(this.menu_AddCourseInfo_Click);
            this.menu_QueryCourseInfo.Name = "menu_QueryCourseInfo";
            this.menu_QueryCourseInfo.Text = "查询课程";
            this.menu_QueryCourseInfo.Click += new System.EventHandler(this.menu_QueryCourseInfo_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 500);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "学生信息管理系统";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menu_ClassInfo;
        private System.Windows.Forms.ToolStripMenuItem menu_AddClassInfo;
        private System.Windows.Forms.ToolStripMenuItem menu_QueryClassInfo;
        private System.Windows.Forms.ToolStripMenuItem menu_Student;
        private System.Windows.Forms.ToolStripMenuItem menu_AddStudent;
        private System.Windows.Forms.ToolStripMenuItem menu_QueryStudent;
        private System.Windows.Forms.ToolStripMenuItem menu_Teacher;
        private System.Windows.Forms.ToolStripMenuItem menu_AddTeacher;
        private System.Windows.Forms.ToolStripMenuItem menu_QueryTeacher;
        private System.Windows.Forms.ToolStripMenuItem menu_CourseInfo;
        private System.Windows.Forms.ToolStripMenuItem menu_AddCourseInfo;
        private System.Windows.Forms.ToolStripMenuItem menu_QueryCourseInfo;
    }
}
