namespace LoginFrame
{
    partial class FrmEditStudent_RENNOTEC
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
    
            #region Windows 窗体设计器生成的代码
    
            /// <summary>
            /// 设计器支持所需的方法 - 不要修改
            /// 使用代码编辑器修改此方法的内容。
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddStudent_RENNOTEC));
                this.Btn_Update = new System.Windows.Forms.Button();
                this.label1 = new System.Windows.Forms.Label();
                this.txt_studentNumber = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label1);
                this.Controls.Add(this.txt_studentNumber);
                this.label1.AutoSize = true;
                this.label1.Location = new System.Drawing.Point(95, 47);
                this.label1.Name = "label1";
                this.label1.Size = new System.Drawing.Size(77, 12);
                this.label1.TabIndex = 0;
                this.label1.Text = "学号：";
                this.txt_studentNumber.Location = new System.Drawing.Point(194, 44);
                this.txt_studentNumber.Name = "txt_studentNumber";
                this.txt_studentNumber.Size = new System.Drawing.Size(199, 21);
                this.txt_studentNumber.TabIndex = 1;
                this.label2 = new System.Windows.Forms.Label();
                this.txt_studentName = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label2);
                this.Controls.Add(this.txt_studentName);
                this.label2.AutoSize = true;
                this.label2.Location = new System.Drawing.Point(95, 82);
                this.label2.Name = "label2";
                this.label2.Size = new System.Drawing.Size(65, 12);
                this.label2.TabIndex = 2;
                this.label2.Text = "姓名：";
                this.txt_studentName.Location = new System.Drawing.Point(194, 79);
                this.txt_studentName.Name = "txt_studentName";
                this.txt_studentName.Size = new System.Drawing.Size(199, 12);
                this.txt_studentName.TabIndex = 3;
                this.label3 = new System.Windows.Forms.Label();
                this.txt_studentPassword = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label3);
                this.Controls.Add(this.txt_studentPassword);
                this.label3.AutoSize = true;
                this.label3.Location = new System.Drawing.Point(95, 117);
                this.label3.Name = "label3";
                this.label3.Size = new System.Drawing.Size(65, 12);
                this.label3.TabIndex = 4;
                this.label3.Text = "登录密码：";
                this.txt_studentPassword.Location = new System.Drawing.Point(194, 114);
                this.txt_studentPassword.Name = "txt_studentPassword";
                this.txt_studentPassword.Size = new System.Drawing.Size(199, 30);
                this.txt_studentPassword.TabIndex = 5;
                this.label4 = new System.Windows.Forms.Label();
                this.txt_studentSex = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label4);
                this.Controls.Add(this.txt_studentSex);
                this.label4.AutoSize = true;
                this.label4.Location = new System.Drawing.Point(95, 152);
                this.label4.Name = "label4";
                this.label4.Size = new System.Drawing.Size(65, 12);
                this.label4.TabIndex = 6;
                this.label4.Text = "性别：";
                this.txt_studentSex.Location = new System.Drawing.Point(194, 149);
                this.txt_studentSex.Name = "txt_studentSex";
                this.txt_studentSex.Size = new System.Drawing.Size(199, 2);
                this.txt_studentSex.TabIndex = 7;
                this.label5 = new System.Windows.Forms.Label();
                this.cb_studentClassNumber = new System.Windows.Forms.ComboBox();
                this.Controls.Add(this.label5);
                this.Controls.Add(this.cb_studentClassNumber);
                this.label5.AutoSize = true;
                this.label5.Location = new System.Drawing.Point(95, 187);
                this.label5.Name = "label5";
                this.label5.Size = new System.Drawing.Size(65, 12);
                this.label5.TabIndex = 8;
                this.label5.Text = "所在班级：";
                this.cb_studentClassNumber.FormattingEnabled = true;
                this.cb_studentClassNumber.Location = new System.Drawing.Point(194, 184);
                this.cb_studentClassNumber.Name = "cb_studentClassNumber";
                this.cb_studentClassNumber.Size = new System.Drawing.Size(199, 20);
                this.cb_studentClassNumber.TabIndex = 9;
                this.label6 = new System.Windows.Forms.Label();
                this.dtp_studentBirthday = new System.Windows.Forms.DateTimePicker();
                this.txt_studentBirthday = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label6);
                this.Controls.Add(this.dtp_studentBirthday);
                this.label6.AutoSize = true;
                this.label6.Location = new System.Drawing.Point(95, 222);
                this.label6.Name = "label6";
                this.label6.Size = new System.Drawing.Size(65, 12);
                this.label6.TabIndex = 10;
                this.label6.Text = "出生日期：";
                this.dtp_studentBirthday.Location = new System.Drawing.Point(194, 219);
                this.dtp_studentBirthday.Name = "dtp_studentBirthday";
                this.dtp_studentBirthday.Size = new System.Drawing.Size(208, 21);
                this.dtp_studentBirthday.TabIndex = 11;
                this.label7 = new System.Windows.Forms.Label();
                this.txt_studentState = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label7);
                this.Controls.Add(this.txt_studentState);
                this.label7.AutoSize = true;
                this.label7.Location = new System.Drawing.Point(95, 257);
                this.label7.Name = "label7";
                this.label7.Size = new System.Drawing.Size(65, 12);
                this.label7.TabIndex = 12;
                this.label7.Text = "政治面貌：";
                this.txt_studentState.Location = new System.Drawing.Point(194, 254);
                this.txt_studentState.Name = "txt_studentState";
                this.txt_studentState.Size = new System.Drawing.Size(199, 20);
                this.txt_studentState.TabIndex = 13;
                this.label8 = new System.Windows.Forms.Label();
                this.pictureBox_studentPhoto = new System.Windows.Forms.PictureBox();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox_studentPhoto)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.pictureBox_studentPhoto)).EndInit();
                this.txt_studentPhoto = new System.Windows.Forms.TextBox();
                this.btn_studentPhoto = new System.Windows.Forms.Button();
                this.Controls.Add(this.label8);
                this.Controls.Add(this.pictureBox_studentPhoto);
                this.Controls.Add(this.txt_studentPhoto);
                this.Controls.Add(this.btn_studentPhoto);
                this.label8.AutoSize = true;
                this.label8.Location = new System.Drawing.Point(95, 292);
                this.label8.Name = "label8";
                this.label8.Size = new System.Drawing.Size(65, 12);
                this.label8.TabIndex = 14;
                this.label8.Text = "学生照片：";
                this.pictureBox_studentPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.pictureBox_studentPhoto.Location = new System.Drawing.Point(194, 289);
                this.pictureBox_studentPhoto.Name = "pictureBox_studentPhoto";
                this.pictureBox_studentPhoto.Size = new System.Drawing.Size(156, 140);
                this.pictureBox_studentPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
                this.pictureBox_studentPhoto.TabIndex = 15;
                this.pictureBox_studentPhoto.TabStop = false;
                this.txt_studentPhoto.Location = new System.Drawing.Point(194, 438);
                this.txt_studentPhoto.Name = "txt_studentPhoto";
                this.txt_studentPhoto.ReadOnly = true;
                this.txt_studentPhoto.Size = new System.Drawing.Size(300, 21);
                this.txt_studentPhoto.TabIndex = 16;
                this.btn_studentPhoto.Location = new System.Drawing.Point(365, 406);
                this.btn_studentPhoto.Name = "btn_studentPhoto";
                this.btn_studentPhoto.Size = new System.Drawing.Size(60, 26);
                this.btn_studentPhoto.TabIndex = 17;
                this.btn_studentPhoto.Text = "上 传";
                this.btn_studentPhoto.UseVisualStyleBackColor = true;
                this.btn_studentPhoto.Click += new System.EventHandler(this.btn_studentPhoto_Click);
                this.label9 = new System.Windows.Forms.Label();
                this.txt_studentTelephone = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label9);
                this.Controls.Add(this.txt_studentTelephone);
                this.label9.AutoSize = true;
                this.label9.Location = new System.Drawing.Point(95, 470);
                this.label9.Name = "label9";
                this.label9.Size = new System.Drawing.Size(65, 12);
                this.label9.TabIndex = 18;
                this.label9.Text = "联系电话：";
                this.txt_studentTelephone.Location = new System.Drawing.Point(194, 467);
                this.txt_studentTelephone.Name = "txt_studentTelephone";
                this.txt_studentTelephone.Size = new System.Drawing.Size(199, 20);
                this.txt_studentTelephone.TabIndex = 19;
                this.label10 = new System.Windows.Forms.Label();
                this.txt_studentEmail = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label10);
                this.Controls.Add(this.txt_studentEmail);
                this.label10.AutoSize = true;
                this.label10.Location = new System.Drawing.Point(95, 505);
                this.label10.Name = "label10";
                this.label10.Size = new System.Drawing.Size(65, 12);
                this.label10.TabIndex = 20;
                this.label10.Text = "学生邮箱：";
                this.txt_studentEmail.Location = new System.Drawing.Point(194, 502);
                this.txt_studentEmail.Name = "txt_studentEmail";
                this.txt_studentEmail.Size = new System.Drawing.Size(199, 30);
                this.txt_studentEmail.TabIndex = 21;
                this.label11 = new System.Windows.Forms.Label();
                this.txt_studentQQ = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label11);
                this.Controls.Add(this.txt_studentQQ);
                this.label11.AutoSize = true;
                this.label11.Location = new System.Drawing.Point(95, 540);
                this.label11.Name = "label11";
                this.label11.Size = new System.Drawing.Size(65, 12);
                this.label11.TabIndex = 22;
                this.label11.Text = "联系qq：";
                this.txt_studentQQ.Location = new System.Drawing.Point(194, 537);
                this.txt_studentQQ.Name = "txt_studentQQ";
                this.txt_studentQQ.Size = new System.Drawing.Size(199, 20);
                this.txt_studentQQ.TabIndex = 23;
                this.label12 = new System.Windows.Forms.Label();
                this.txt_studentAddress = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label12);
                this.Controls.Add(this.txt_studentAddress);
                this.label12.AutoSize = true;
                this.label12.Location = new System.Drawing.Point(95, 575);
                this.label12.Name = "label12";
                this.label12.Size = new System.Drawing.Size(65, 12);
                this.label12.TabIndex = 24;
                this.label12.Text = "家庭地址：";
                this.txt_studentAddress.Location = new System.Drawing.Point(194, 572);
                this.txt_studentAddress.Name = "txt_studentAddress";
                this.txt_studentAddress.Size = new System.Drawing.Size(199, 100);
                this.txt_studentAddress.TabIndex = 25;
                this.label13 = new System.Windows.Forms.Label();
                this.txt_studentMemo = new System.Windows.Forms.TextBox();
                this.Controls.Add(this.label13);
                this.Controls.Add(this.txt_studentMemo);
                this.label13.AutoSize = true;
                this.label13.Location = new System.Drawing.Point(95, 610);
                this.label13.Name = "label13";
                this.label13.Size = new System.Drawing.Size(65, 12);
                this.label13.TabIndex = 26;
                this.label13.Text = "附加信息：";
                this.txt_studentMemo.Location = new System.Drawing.Point(194, 607);
                this.txt_studentMemo.Name = "txt_studentMemo";
                this.txt_studentMemo.Size = new System.Drawing.Size(199, 100);
                this.txt_studentMemo.TabIndex = 27;
                this.Btn_Update.Location = new System.Drawing.Point(208, 645);
                this.Btn_Update.Name = "Btn_Update";
                this.Btn_Update.Size = new System.Drawing.Size(142, 25);
                this.Btn_Update.TabIndex = 28;
                this.Btn_Update.Text = "更新学生信息";
                this.Btn_Update.UseVisualStyleBackColor = true;
                this.Btn_Update.Click += new System.EventHandler(this.Btn_Update_Click);
                this.SuspendLayout();
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.AutoScroll = true;
                this.ClientSize = new System.Drawing.Size(601, 513);
                this.Controls.Add(this.Btn_Update);
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
                this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
                this.MaximizeBox = false;
                this.MinimizeBox = false;
                this.Name = "FrmUpdateStudent_RENNOTEC";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = "学生信息编辑界面";
                this.Load += new System.EventHandler(this.FrmEditStudent_RENNOTEC_Load);
                this.ResumeLayout(false);
                this.PerformLayout();
    
            }
    
            #endregion
            private System.Windows.Forms.Label label1;
            private System.Windows.Forms.TextBox txt_studentNumber;
            private System.Windows.Forms.Label label2;
            private System.Windows.Forms.TextBox txt_studentName;
            private System.Windows.Forms.Label label3;
            private System.Windows.Forms.TextBox txt_studentPassword;
            private System.Windows.Forms.Label label4;
            private System.Windows.Forms.TextBox txt_studentSex;
            private System.Windows.Forms.Label label5;
            private System.Windows.Forms.ComboBox cb_studentClassNumber;
            private System.Windows.Forms.Label label6;
            private System.Windows.Forms.TextBox txt_studentBirthday;
            private System.Windows.Forms.DateTimePicker dtp_studentBirthday;
            private System.Windows.Forms.Label label7;
            private System.Windows.Forms.TextBox txt_studentState;
            private System.Windows.Forms.Label label8;
            private System.Windows.Forms.PictureBox pictureBox_studentPhoto;
            private System.Windows.Forms.TextBox txt_studentPhoto;
            private System.Windows.Forms.Button btn_studentPhoto;
            private System.Windows.Forms.Label label9;
            private System.Windows.Forms.TextBox txt_studentTelephone;
            private System.Windows.Forms.Label label10;
            private System.Windows.Forms.TextBox txt_studentEmail;
            private System.Windows.Forms.Label label11;
            private System.Windows.Forms.TextBox txt_studentQQ;
            private System.Windows.Forms.Label label12;
            private System.Windows.Forms.TextBox txt_studentAddress;
            private System.Windows.Forms.Label label13;
            private System.Windows.Forms.TextBox txt_studentMemo;
            private System.Windows.Forms.Button Btn_Update;
    }
}
