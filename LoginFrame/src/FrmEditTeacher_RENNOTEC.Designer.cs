namespace LoginFrame
{
    partial class FrmEditTeacher_RENNOTEC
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddTeacher_RENNOTEC));
            this.Btn_Update = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_teacherNumber = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_teacherName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_teacherPassword = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_teacherSex = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_teacherBirthday = new System.Windows.Forms.DateTimePicker();
            this.txt_teacherBirthday = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_teacherArriveDate = new System.Windows.Forms.DateTimePicker();
            this.txt_teacherArriveDate = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_teacherCardNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txt_teacherPhone = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox_teacherPhoto = new System.Windows.Forms.PictureBox();
            this.txt_teacherPhoto = new System.Windows.Forms.TextBox();
            this.btn_teacherPhoto = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_teacherAddress = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_teacherMemo = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teacherPhoto)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "教师编号：";
            // 
            // txt_teacherNumber
            // 
            this.txt_teacherNumber.Location = new System.Drawing.Point(194, 44);
            this.txt_teacherNumber.Name = "txt_teacherNumber";
            this.txt_teacherNumber.Size = new System.Drawing.Size(199, 21);
            this.txt_teacherNumber.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(95, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "教师姓名：";
            // 
            // txt_teacherName
            // 
            this.txt_teacherName.Location = new System.Drawing.Point(194, 79);
            this.txt_teacherName.Name = "txt_teacherName";
            this.txt_teacherName.Size = new System.Drawing.Size(199, 12);
            this.txt_teacherName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "登录密码：";
            // 
            // txt_teacherPassword
            // 
            this.txt_teacherPassword.Location = new System.Drawing.Point(194, 114);
            this.txt_teacherPassword.Name = "txt_teacherPassword";
            this.txt_teacherPassword.Size = new System.Drawing.Size(199, 30);
            this.txt_teacherPassword.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "性别：";
            // 
            // txt_teacherSex
            // 
            this.txt_teacherSex.Location = new System.Drawing.Point(194, 149);
            this.txt_teacherSex.Name = "txt_teacherSex";
            this.txt_teacherSex.Size = new System.Drawing.Size(199, 2);
            this.txt_teacherSex.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(95, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "出生日期：";
            // 
            // dtp_teacherBirthday
            // 
            this.dtp_teacherBirthday.Location = new System.Drawing.Point(194, 184);
            this.dtp_teacherBirthday.Name = "dtp_teacherBirthday";
            this.dtp_teacherBirthday.Size = new System.Drawing.Size(208, 21);
            this.dtp_teacherBirthday.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(95, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "入职日期：";
            // 
            // dtp_teacherArriveDate
            // 
            this.dtp_teacherArriveDate.Location = new System.Drawing.Point(194, 219);
            this.dtp_teacherArriveDate.Name = "dtp_teacherArriveDate";
            this.dtp_teacherArriveDate.Size = new System.Drawing.Size(208, 21);
            this.dtp_teacherArriveDate.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "身份证号：";
            // 
            // txt_teacherCardNumber
            // 
            this.txt_teacherCardNumber.Location = new System.Drawing.Point(194, 254);
            this.txt_teacherCardNumber.Name = "txt_teacherCardNumber";
            this.txt_teacherCardNumber.Size = new System.Drawing.Size(199, 20);
            this.txt_teacherCardNumber.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(95, 292);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "联系电话：";
            // 
            // txt_teacherPhone
            // 
            this.txt_teacherPhone.Location = new System.Drawing.Point(194, 289);
            this.txt_teacherPhone.Name = "txt_teacherPhone";
            this.txt_teacherPhone.Size = new System.Drawing.Size(199, 20);
            this.txt_teacherPhone.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 327);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "教师照片：";
            // 
            // pictureBox_teacherPhoto
            // 
            this.pictureBox_teacherPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_teacherPhoto.Location = new System.Drawing.Point(194, 324);
            this.pictureBox_teacherPhoto.Name = "pictureBox_teacherPhoto";
            this.pictureBox_teacherPhoto.Size = new System.Drawing.Size(156, 140);
            this.pictureBox_teacherPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_teacherPhoto.TabIndex = 17;
            this.pictureBox_teacherPhoto.TabStop = false;
            // 
            // txt_teacherPhoto
            // 
            this.txt_teacherPhoto.Location = new System.Drawing.Point(194, 473);
            this.txt_teacherPhoto.Name = "txt_teacherPhoto";
            this.txt_teacherPhoto.ReadOnly = true;
            this.txt_teacherPhoto.Size = new System.Drawing.Size(300, 21);
            this.txt_teacherPhoto.TabIndex = 18;
            // 
            // btn_teacherPhoto
            // 
            this.btn_teacherPhoto.Location = new System.Drawing.Point(365, 441);
            this.btn_teacherPhoto.Name = "btn_teacherPhoto";
            this.btn_teacherPhoto.Size = new System.Drawing.Size(60, 26);
            this.btn_teacherPhoto.TabIndex = 19;
            this.btn_teacherPhoto.Text = "上 传";
            this.btn_teacherPhoto.UseVisualStyleBackColor = true;
            this.btn_teacherPhoto.Click += new System.EventHandler(this.btn_teacherPhoto_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(95, 505);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "家庭地址：";
            // 
            // txt_teacherAddress
            // 
            this.txt_teacherAddress.Location = new System.Drawing.Point(194, 502);
            this.txt_teacherAddress.Name = "txt_teacherAddress";
            this.txt_teacherAddress.Size = new System.Drawing.Size(199, 100);
            this.txt_teacherAddress.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(95, 540);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "附加信息：";
            // 
            // txt_teacherMemo
            // 
            this.txt_teacherMemo.Location = new System.Drawing.Point(194, 537);
            this.txt_teacherMemo.Name = "txt_teacherMemo";
            this.txt_teacherMemo.Size = new System.Drawing.Size(199, 100);
            this.txt_teacherMemo.TabIndex = 23;
            // 
            // Btn_Update
            // 
            this.Btn_Update.Location = new System.Drawing.Point(208, 575);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(142, 25);
            this.Btn_Update.TabIndex = 24;
            this.Btn_Update.Text = "更新教师信息";
            this.Btn_Update.UseVisualStyleBackColor = true;
            this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
            // 
            // FrmEditTeacher_RENNOTEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(601, 513);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_teacherNumber);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_teacherName);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_teacherPassword);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_teacherSex);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtp_teacherBirthday);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_teacherArriveDate);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_teacherCardNumber);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_teacherPhone);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox_teacherPhoto);
            this.Controls.Add(this.txt_teacherPhoto);
            this.Controls.Add(this.btn_teacherPhoto);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_teacherAddress);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_teacherMemo);
            this.Controls.Add(this.Btn_Update);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateTeacher_RENNOTEC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教师信息编辑界面";
            this.Load += new System.EventHandler(this.FrmEditTeacher_RENNOTEC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teacherPhoto)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_teacherNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_teacherName;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_teacherPassword;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_teacherSex;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_teacherBirthday;
        private System.Windows.Forms.DateTimePicker dtp_teacherBirthday;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_teacherArriveDate;
        private System.Windows.Forms.DateTimePicker dtp_teacherArriveDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_teacherCardNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_teacherPhone;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.PictureBox pictureBox_teacherPhoto;
        private System.Windows.Forms.TextBox txt_teacherPhoto;
        private System.Windows.Forms.Button btn_teacherPhoto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_teacherAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_teacherMemo;
        private System.Windows.Forms.Button Btn_Update;
    }
}
