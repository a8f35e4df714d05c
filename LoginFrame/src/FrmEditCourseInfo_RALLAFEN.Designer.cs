namespace LoginFrame
{
    partial class FrmEditCourseInfo_RALLAFEN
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddCourseInfo_RALLAFEN));
            this.Btn_Update = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_courseNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_courseName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cb_courseTeacher = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_courseTime = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_coursePlace = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_courseScore = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_courseMemo = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "课程编号：";
            // 
            // txt_courseNumber
            // 
            this.txt_courseNumber.Location = new System.Drawing.Point(194, 44);
            this.txt_courseNumber.Name = "txt_courseNumber";
            this.txt_courseNumber.Size = new System.Drawing.Size(199, 21);
            this.txt_courseNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(95, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "课程名称：";
            // 
            // txt_courseName
            // 
            this.txt_courseName.Location = new System.Drawing.Point(194, 79);
            this.txt_courseName.Name = "txt_courseName";
            this.txt_courseName.Size = new System.Drawing.Size(199, 20);
            this.txt_courseName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "上课老师：";
            // 
            // cb_courseTeacher
            // 
            this.cb_courseTeacher.FormattingEnabled = true;
            this.cb_courseTeacher.Location = new System.Drawing.Point(194, 114);
            this.cb_courseTeacher.Name = "cb_courseTeacher";
            this.cb_courseTeacher.Size = new System.Drawing.Size(199, 20);
            this.cb_courseTeacher.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "上课时间：";
            // 
            // txt_courseTime
            // 
            this.txt_courseTime.Location = new System.Drawing.Point(194, 149);
            this.txt_courseTime.Name = "txt_courseTime";
            this.txt_courseTime.Size = new System.Drawing.Size(199, 40);
            this.txt_courseTime.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(95, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "上课地点：";
            // 
            // txt_coursePlace
            // 
            this.txt_coursePlace.Location = new System.Drawing.Point(194, 184);
            this.txt_coursePlace.Name = "txt_coursePlace";
            this.txt_coursePlace.Size = new System.Drawing.Size(199, 40);
            this.txt_coursePlace.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(95, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "课程学分：";
            // 
            // txt_courseScore
            // 
            this.txt_courseScore.Location = new System.Drawing.Point(194, 219);
            this.txt_courseScore.Name = "txt_courseScore";
            this.txt_courseScore.Size = new System.Drawing.Size(199, 21);
            this.txt_courseScore.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "附加信息：";
            // 
            // txt_courseMemo
            // 
            this.txt_courseMemo.Location = new System.Drawing.Point(194, 254);
            this.txt_courseMemo.Name = "txt_courseMemo";
            this.txt_courseMemo.Size = new System.Drawing.Size(199, 100);
            this.txt_courseMemo.TabIndex = 13;
            // 
            // Btn_Update
            // 
            this.Btn_Update.Location = new System.Drawing.Point(208, 292);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(142, 25);
            this.Btn_Update.TabIndex = 14;
            this.Btn_Update.Text = "更新课程信息";
            this.Btn_Update.UseVisualStyleBackColor = true;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // FrmEditCourseInfo_RALLAFEN
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(601, 513);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_courseNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_courseName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_courseTeacher);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_courseTime);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_coursePlace);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_courseScore);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_courseMemo);
            this.Controls.Add(this.Btn_Update);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateCourseInfo_RALLAFEN";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "课程信息编辑界面";
            this.Load += new System.EventHandler(this.FrmEditCourseInfo_RALLAFEN_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_courseNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_courseName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_courseTeacher;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_courseTime;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_coursePlace;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_courseScore;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_courseMemo;
        private System.Windows.Forms.Button Btn_Update;
    }
}
