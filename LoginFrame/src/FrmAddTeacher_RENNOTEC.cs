/*
 * A Windows Forms dialog that builds one teacher record from text boxes, two date pickers and a
 * photo, then hands it to the business layer. Every handler writes into the single
 * teacher_RENNOTEC field. Load first stores a default image's bytes in it, the upload button may
 * replace those bytes, and the add button checks three fields, copies the rest and submits the
 * record. Because of that shared instance, Load has to run before an add so that teacherPhoto
 * already holds bytes.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

using Model;
using BLL;
namespace LoginFrame
{
    /// <summary>
    /// Collects one teacher's details into a single Teacher_RENNOTEC instance and passes it to
    /// bllTeacher_RENNOTEC.AddTeacher_RENNOTEC. The form closes after one save attempt.
    /// </summary>
    public class FrmAddTeacher_RENNOTEC : System.Windows.Forms.Form
    {
        //添加教师信息类
        private Teacher_RENNOTEC teacher_RENNOTEC = new Teacher_RENNOTEC();

        #region VS添加的控件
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
        /// <summary>
        /// The picker's Value, not a text box, is what gets saved as the birthday.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp_teacherBirthday;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_teacherArriveDate;
        private System.Windows.Forms.DateTimePicker dtp_teacherArriveDate;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_teacherCardNumber;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txt_teacherPhone;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// This box is only a preview. The saved photo comes from the teacherPhoto bytes, not from
        /// this control's Image.
        /// </summary>
        private System.Windows.Forms.PictureBox pictureBox_teacherPhoto;
        /// <summary>
        /// Read-only display of the chosen path. The image is loaded from this text, which holds
        /// the same value the dialog returned.
        /// </summary>
        private System.Windows.Forms.TextBox txt_teacherPhoto;
        private System.Windows.Forms.Button btn_teacherPhoto;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txt_teacherAddress;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txt_teacherMemo;
        private System.Windows.Forms.Button Btn_Add;
        #endregion
        public FrmAddTeacher_RENNOTEC()
        {
            // Creates the controls and wires the Click and Load handlers. Until it runs, every
            // control field above is null.
            InitializeComponent();
        }

        #region 教师照片上传
        /// <summary>
        /// Shows the chosen photo and stores the file's raw bytes in teacherPhoto, replacing the
        /// default bytes set in Load. Any exception from the dialog, decoding or reading ends in
        /// the catch below, and teacherPhoto then keeps its earlier bytes.
        /// </summary>
        private void btn_teacherPhoto_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog f = new OpenFileDialog();
            try
            {
                f.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                // The part after the bar holds the patterns the dialog filters on. The part before
                // it is only the label the user sees.
                f.Filter = "图片（*.jpg;*.bmp;*.gif,*.png）|*.jpg;*.bmp;*.gif;*.png";
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.txt_teacherPhoto.Text = f.FileName;
                    // The previous image is kept so it can be disposed after the new one is
                    // assigned. That way the box never shows a disposed image. If FromFile throws,
                    // the old image stays in place and is not disposed.
                    System.Drawing.Image oldImage = this.pictureBox_teacherPhoto.Image;
                    this.pictureBox_teacherPhoto.Image = System.Drawing.Image.FromFile(txt_teacherPhoto.Text);
                    oldImage.Dispose();
                    this.pictureBox_teacherPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The file is opened a second time to read its raw bytes. The stored bytes are
                    // therefore the file's original encoded content, not a re-encoding of the
                    // decoded Image.
                    FileStream read = new FileStream(f.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(read);
                    // Reads the whole file in one call. The length is cast to int, so the file
                    // must be under 2 GB.
                    teacher_RENNOTEC.teacherPhoto = br.ReadBytes((int)read.Length);
                    // Closing the BinaryReader also closes the underlying FileStream.
                    br.Close();
                }
            }
            catch
            {
                // The same message appears for any exception, including I/O errors, not only for
                // unsupported formats.
                MessageBox.Show("请选择正确的图片格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                // Runs whether the user cancelled, chose a file, or an exception occurred, so the
                // dialog is released in every case.
                f.Dispose();
            }
        }
        #endregion

        #region 添加按钮事件处理
        /// <summary>
        /// Number, name and sex are required and are checked in that order. The first empty one
        /// gets a message and focus, and nothing is saved. Only an exact empty string counts as
        /// empty, so spaces pass. The other text fields may be empty, and both dates always come
        /// from the pickers.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (this.txt_teacherNumber.Text == "")
            {
                MessageBox.Show("教师编号输入不能为空!");
                this.txt_teacherNumber.Focus();
            }
            else
            {
                // Each field is copied as its check passes. A later failed check therefore leaves
                // earlier values on the instance until the next click overwrites them.
                teacher_RENNOTEC.teacherNumber = this.txt_teacherNumber.Text;
                if (this.txt_teacherName.Text == "")
                {
                    MessageBox.Show("教师姓名输入不能为空!");
                    this.txt_teacherName.Focus();
                }
                else
                {
                    teacher_RENNOTEC.teacherName = this.txt_teacherName.Text;
                    // The password has no check, so an empty box is stored as an empty string.
                    teacher_RENNOTEC.teacherPassword = this.txt_teacherPassword.Text;
                    if (this.txt_teacherSex.Text == "")
                    {
                        MessageBox.Show("性别输入不能为空!");
                        this.txt_teacherSex.Focus();
                    }
                    else
                    {
                        teacher_RENNOTEC.teacherSex = this.txt_teacherSex.Text;
                        // DateTimePicker.Value is a full DateTime, so the time of day is stored
                        // along with the date.
                        teacher_RENNOTEC.teacherBirthday = this.dtp_teacherBirthday.Value;
                        teacher_RENNOTEC.teacherArriveDate = this.dtp_teacherArriveDate.Value;
                        teacher_RENNOTEC.teacherCardNumber = this.txt_teacherCardNumber.Text;
                        teacher_RENNOTEC.teacherPhone = this.txt_teacherPhone.Text;
                        teacher_RENNOTEC.teacherAddress = this.txt_teacherAddress.Text;
                        teacher_RENNOTEC.teacherMemo = this.txt_teacherMemo.Text;

                        // The return value only decides which message is shown. The record is
                        // built the same way in both cases.
                        if (bllTeacher_RENNOTEC.AddTeacher_RENNOTEC(teacher_RENNOTEC))
                            MessageBox.Show("教师信息添加成功!");
                        else
                            MessageBox.Show("教师信息添加失败!");
                        // Runs after both the success and the failure message.
                        this.Close();
                    }
                }
            }

        }
        #endregion

        #region 图片加载
        /// <summary>
        /// Loads the default photo from a path relative to the current working directory and stores
        /// its bytes. A teacher saved without an upload still carries an image. There is no catch
        /// here, so a missing file throws during Load.
        /// </summary>
        private void FrmAddTeacher_RENNOTEC_Load(object sender, EventArgs e)
        {
            // The image shown and the bytes stored come from two separate opens of the same file.
            this.pictureBox_teacherPhoto.Image = System.Drawing.Image.FromFile("pic/NoImage.jpg");
            this.pictureBox_teacherPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            FileStream read = new FileStream("pic/NoImage.jpg", FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(read);
            // AddTeacher_RENNOTEC receives these default bytes unless an upload later succeeds.
            teacher_RENNOTEC.teacherPhoto = br.ReadBytes((int)read.Length);
            br.Close();
        }
        #endregion

        #region VS生成代码
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // disposing is true when called through Dispose(), where managed objects such as the
            // container may still be released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // base.Dispose releases the form and its child controls, including the picture box and
            // its current image handle.
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddTeacher_RENNOTEC));
            this.Btn_Add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_teacherNumber = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_teacherNumber);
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
            this.label2 = new System.Windows.Forms.Label();
            this.txt_teacherName = new System.Windows.Forms.TextBox();

            this.Controls.Add(this.label2);
            this.Controls.Add(this.txt_teacherName);

            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(95, 82);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 2;
            this.label2.Text = "教师姓名：";

            this.txt_teacherName.Location = new System.Drawing.Point(194, 79);
            this.txt_teacherName.Name = "txt_teacherName";
            this.txt_teacherName.Size = new System.Drawing.Size(199, 12);
            this.txt_teacherName.TabIndex = 3;
            // 
            // label3
            // 
            this.label3 = new System.Windows.Forms.Label();
            this.txt_teacherPassword = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txt_teacherPassword);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(95, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "登录密码：";

            this.txt_teacherPassword.Location = new System.Drawing.Point(194, 114);
            this.txt_teacherPassword.Name = "txt_teacherPassword";
            this.txt_teacherPassword.Size = new System.Drawing.Size(199, 30);
            this.txt_teacherPassword.TabIndex = 5;
            // 
            // label4
            // 
            this.label4 = new System.Windows.Forms.Label();
            this.txt_teacherSex = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txt_teacherSex);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(95, 152);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 6;
            this.label4.Text = "性别：";

            this.txt_teacherSex.Location = new System.Drawing.Point(194, 149);
            this.txt_teacherSex.Name = "txt_teacherSex";
            this.txt_teacherSex.Size = new System.Drawing.Size(199, 2);
            this.txt_teacherSex.TabIndex = 7;
            // 
            // label5
            // 
            this.label5 = new System.Windows.Forms.Label();
            this.dtp_teacherBirthday = new System.Windows.Forms.DateTimePicker();
            this.txt_teacherBirthday = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dtp_teacherBirthday);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(95, 187);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 8;
            this.label5.Text = "出生日期：";

            this.dtp_teacherBirthday.Location = new System.Drawing.Point(194, 184);
            this.dtp_teacherBirthday.Name = "dtp_teacherBirthday";
            this.dtp_teacherBirthday.Size = new System.Drawing.Size(208, 21);
            this.dtp_teacherBirthday.TabIndex = 9;
            // 
            // label6
            // 
            this.label6 = new System.Windows.Forms.Label();
            this.dtp_teacherArriveDate = new System.Windows.Forms.DateTimePicker();
            this.txt_teacherArriveDate = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label6);
            this.Controls.Add(this.dtp_teacherArriveDate);
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(95, 222);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 10;
            this.label6.Text = "入职日期：";

            this.dtp_teacherArriveDate.Location = new System.Drawing.Point(194, 219);
            this.dtp_teacherArriveDate.Name = "dtp_teacherArriveDate";
            this.dtp_teacherArriveDate.Size = new System.Drawing.Size(208, 21);
            this.dtp_teacherArriveDate.TabIndex = 11;
            // 
            // label7
            // 
            this.label7 = new System.Windows.Forms.Label();
            this.txt_teacherCardNumber = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txt_teacherCardNumber);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(95, 257);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 12;
            this.label7.Text = "身份证号：";

            this.txt_teacherCardNumber.Location = new System.Drawing.Point(194, 254);
            this.txt_teacherCardNumber.Name = "txt_teacherCardNumber";
            this.txt_teacherCardNumber.Size = new System.Drawing.Size(199, 20);
            this.txt_teacherCardNumber.TabIndex = 13;
            // 
            // label8
            // 
            this.label8 = new System.Windows.Forms.Label();
            this.txt_teacherPhone = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txt_teacherPhone);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(95, 292);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 14;
            this.label8.Text = "联系电话：";

            this.txt_teacherPhone.Location = new System.Drawing.Point(194, 289);
            this.txt_teacherPhone.Name = "txt_teacherPhone";
            this.txt_teacherPhone.Size = new System.Drawing.Size(199, 20);
            this.txt_teacherPhone.TabIndex = 15;
            // 
            // label9
            // 

            this.label9 = new System.Windows.Forms.Label();
            this.pictureBox_teacherPhoto = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teacherPhoto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_teacherPhoto)).EndInit();
            this.txt_teacherPhoto = new System.Windows.Forms.TextBox();
            this.btn_teacherPhoto = new System.Windows.Forms.Button();
            this.Controls.Add(this.label9);
            this.Controls.Add(this.pictureBox_teacherPhoto);
            this.Controls.Add(this.txt_teacherPhoto);
            this.Controls.Add(this.btn_teacherPhoto);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(95, 327);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "教师照片：";

            this.pictureBox_teacherPhoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_teacherPhoto.Location = new System.Drawing.Point(194, 324);
            this.pictureBox_teacherPhoto.Name = "pictureBox_teacherPhoto";
            this.pictureBox_teacherPhoto.Size = new System.Drawing.Size(156, 140);
            this.pictureBox_teacherPhoto.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox_teacherPhoto.TabIndex = 17;
            this.pictureBox_teacherPhoto.TabStop = false;

            this.txt_teacherPhoto.Location = new System.Drawing.Point(194, 473);
            this.txt_teacherPhoto.Name = "txt_teacherPhoto";
            this.txt_teacherPhoto.ReadOnly = true;
            this.txt_teacherPhoto.Size = new System.Drawing.Size(300, 21);
            this.txt_teacherPhoto.TabIndex = 18;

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
            this.label10 = new System.Windows.Forms.Label();
            this.txt_teacherAddress = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txt_teacherAddress);
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(95, 505);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 20;
            this.label10.Text = "家庭地址：";

            this.txt_teacherAddress.Location = new System.Drawing.Point(194, 502);
            this.txt_teacherAddress.Name = "txt_teacherAddress";
            this.txt_teacherAddress.Size = new System.Drawing.Size(199, 100);
            this.txt_teacherAddress.TabIndex = 21;
            // 
            // label11
            // 
            this.label11 = new System.Windows.Forms.Label();
            this.txt_teacherMemo = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txt_teacherMemo);
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(95, 540);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "附加信息：";

            this.txt_teacherMemo.Location = new System.Drawing.Point(194, 537);
            this.txt_teacherMemo.Name = "txt_teacherMemo";
            this.txt_teacherMemo.Size = new System.Drawing.Size(199, 100);
            this.txt_teacherMemo.TabIndex = 23;
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(208, 575);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(142, 25);
            this.Btn_Add.TabIndex = 24;
            this.Btn_Add.Text = "添加教师信息";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            this.SuspendLayout();
            // 
            // FrmAddTeacher_RENNOTEC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(601, 513);
            this.Controls.Add(this.Btn_Add);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmAddTeacher_RENNOTEC";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "教师信息添加界面";
            this.Load += new System.EventHandler(this.FrmAddTeacher_RENNOTEC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        #endregion
    }
}
