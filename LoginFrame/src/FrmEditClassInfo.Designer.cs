namespace LoginFrame
{
    partial class FrmEditClassInfo
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_classNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_className;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cb_classSpecialFieldNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_classBirthDate;
        private System.Windows.Forms.DateTimePicker dtp_classBirthDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_classTeacherCharge;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_classTelephone;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_classMemo;
        private System.Windows.Forms.Button Btn_Update;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddClassInfo));
            this.Btn_Update = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_classNumber = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_classNumber);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "班级编号：";
            this.txt_classNumber.Location = new System.Drawing.Point(194, 44);
            this.txt_classNumber.Name = "txt_classNumber";
            this.txt_classNumber.Size = new System.Drawing.Size(199, 21);
            this.txt_classNumber.TabIndex = 1;
            this.label2 = new System.Windows.Forms.Label();
            this.txt_className = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_className);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(95, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "班级名称：";
            this.txt_className.Location = new System.Drawing.Point(194, 79);
            this.txt_className.Name = "txt_className";
            this.txt_className.Size = new System.Drawing.Size(199, 20);
            this.txt_className.TabIndex = 3;
            this.label3 = new System.Windows.Forms.Label();
            this.cb_classSpecialFieldNumber = new System.Windows.Forms.ComboBox();
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cb_classSpecialFieldNumber);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "所属专业：";
            this.cb_classSpecialFieldNumber.FormattingEnabled = true;
            this.cb_classSpecialFieldNumber.Location = new System.Drawing.Point(194, 114);
            this.cb_classSpecialFieldNumber.Name = "cb_classSpecialFieldNumber";
            this.cb_classSpecialFieldNumber.Size = new System.Drawing.Size(199, 20);
            this.cb_classSpecialFieldNumber.TabIndex = 5;
            this.label4 = new System.Windows.Forms.Label();
            this.dtp_classBirthDate = new System.Windows.Forms.DateTimePicker();
            this.txt_classBirthDate = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dtp_classBirthDate);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "成立日期：";
            this.dtp_classBirthDate.Location = new System.Drawing.Point(194, 149);
            this.dtp_classBirthDate.Name = "dtp_classBirthDate";
            this.dtp_classBirthDate.Size = new System.Drawing.Size(208, 21);
            this.dtp_classBirthDate.TabIndex = 7;
            this.label5 = new System.Windows.Forms.Label();
            this.txt_classTeacherCharge = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txt_classTeacherCharge);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(95, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "班主任：";
            this.txt_classTeacherCharge.Location = new System.Drawing.Point(194, 184);
            this.txt_classTeacherCharge.Name = "txt_classTeacherCharge";
            this.txt_classTeacherCharge.Size = new System.Drawing.Size(199, 12);
            this.txt_classTeacherCharge.TabIndex = 9;
            this.label6 = new System.Windows.Forms.Label();
            this.txt_classTelephone = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txt_classTelephone);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(95, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "联系电话：";
            this.txt_classTelephone.Location = new System.Drawing.Point(194, 219);
            this.txt_classTelephone.Name = "txt_classTelephone";
            this.txt_classTelephone.Size = new System.Drawing.Size(199, 20);
            this.txt_classTelephone.TabIndex = 11;
            this.label7 = new System.Windows.Forms.Label();
            this.txt_classMemo = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_classMemo);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "附加信息：";
            this.txt_classMemo.Location = new System.Drawing.Point(194, 254);
            this.txt_classMemo.Name = "txt_classMemo";
            this.txt_classMemo.Size = new System.Drawing.Size(199, 100);
            this.txt_classMemo.TabIndex = 13;
            this.Btn_Update.Location = new System.Drawing.Point(208, 292);
            this.Btn_Update.Name = "Btn_Update";
            this.Btn_Update.Size = new System.Drawing.Size(142, 25);
            this.Btn_Update.TabIndex = 14;
            this.Btn_Update.Text = "更新班级信息";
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
            this.Name = "FrmUpdateClassInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "班级信息编辑界面";
            this.Load += new System.EventHandler(this.FrmEditClassInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
