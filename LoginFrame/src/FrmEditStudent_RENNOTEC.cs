/*
 * Loads one student record by its number when the form opens, fills the edit controls from it and
 * the class drop-down from the class table, then writes the edited values back into that same
 * object and saves it through the business layer. The Load handler must run before either button
 * handler, because both write into the object it fetches. The photo button replaces only the photo
 * bytes on that object. The update button checks required fields, saves, refreshes the list form
 * that opened this one, and closes.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Resources;
using Model;
using BLL;

namespace LoginFrame
{
    public partial class FrmEditStudent_RENNOTEC : Form
    {
        /// <summary>
        /// Record fetched in Load and passed whole to the save call, so any field the handlers
        /// don't overwrite, such as the read-only number, keeps its loaded value.
        /// </summary>
        Student_RENNOTEC student_RENNOTEC;
        string studentNumber;
        /// <summary>
        /// List form that opened this one; its BindData("refresh") is called after each save
        /// attempt so its display picks up the change.
        /// </summary>
        FrmQueryStudent_RENNOTEC  frmQueryStudent_RENNOTEC;

        public FrmEditStudent_RENNOTEC(string studentNumber, FrmQueryStudent_RENNOTEC frmQueryStudent_RENNOTEC)
        {
            InitializeComponent();
            this.studentNumber = studentNumber;
            this.frmQueryStudent_RENNOTEC = frmQueryStudent_RENNOTEC;
        }

        /// <summary>
        /// Name, password and sex are checked in that order, and each is copied into the object as
        /// soon as its check passes. An empty later field stops the handler with earlier fields
        /// already changed in memory but not saved.
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            if (txt_studentName.Text == "")
            {
                MessageBox.Show("姓名输入不能为空!");
                txt_studentName.Focus();
            }
            else
            {
                student_RENNOTEC.studentName = txt_studentName.Text;
                if (txt_studentPassword.Text == "")
                {
                    MessageBox.Show("登录密码输入不能为空!");
                    txt_studentPassword.Focus();
                }
                else
                {
                    student_RENNOTEC.studentPassword = txt_studentPassword.Text;
                    if (txt_studentSex.Text == "")
                    {
                        MessageBox.Show("性别输入不能为空!");
                        txt_studentSex.Focus();
                    }
                    else
                    {
                        student_RENNOTEC.studentSex = txt_studentSex.Text;
                        // SelectedValue is null when no class row is chosen; the return ends the
                        // handler without saving.
                        if (cb_studentClassNumber.SelectedValue == null)
                        {
                            MessageBox.Show("请选择所在班级!");
                            cb_studentClassNumber.Focus();
                            return;
                        }
                        // Stores the classNumber column value, because Load set ValueMember to it,
                        // not the displayed class name.
                        student_RENNOTEC.studentClassNumber = cb_studentClassNumber.SelectedValue.ToString();
                        student_RENNOTEC.studentBirthday = dtp_studentBirthday.Value;
                        student_RENNOTEC.studentState = txt_studentState.Text;
                        student_RENNOTEC.studentTelephone = txt_studentTelephone.Text;
                        student_RENNOTEC.studentEmail = txt_studentEmail.Text;
                        student_RENNOTEC.studentQQ = txt_studentQQ.Text;
                        student_RENNOTEC.studentAddress = txt_studentAddress.Text;
                        student_RENNOTEC.studentMemo = txt_studentMemo.Text;

                        if(bllStudent_RENNOTEC.EditStudent_RENNOTEC(student_RENNOTEC))
                            MessageBox.Show("学生信息更新成功!");
                        else
                            MessageBox.Show("学生信息更新失败!");


                        // Runs whether the save returned true or false, so the form closes after a
                        // failed update too.
                        frmQueryStudent_RENNOTEC.BindData("refresh");
                        this.Close();
                    }
                }
            }

        }

        private void btn_studentPhoto_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();

            try {

                dlg.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                // Limits the dialog to the four listed image extensions; a file with another
                // format can still be picked and is caught when loading.
                dlg.Filter = "图片（*.jpg;*.bmp;*.gif,*.png）|*.jpg;*.bmp;*.gif;*.png";
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    txt_studentPhoto.Text = dlg.FileName;
                    Image oldImage = pictureBox_studentPhoto.Image;
                    // The path is already shown before this line, so a file that fails to load as
                    // an image leaves its path in the box while the catch shows the message.
                    pictureBox_studentPhoto.Image = Image.FromFile(txt_studentPhoto.Text);
                    // The old image is disposed only after the new one is assigned, so the picture
                    // box never holds a disposed image.
                    if (oldImage != null) oldImage.Dispose();
                    pictureBox_studentPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    //实例化一个文件流--->与上传的文件相关联
                    FileStream fs = new FileStream(dlg.FileName, FileMode.Open, FileAccess.Read);
                    //实例化一个二进制阅读器---》读取文件流的字节
                    BinaryReader br = new BinaryReader(fs);
                    //把文流读到数组里
                    student_RENNOTEC.studentPhoto = br.ReadBytes((int)fs.Length);
                    // Closing the reader also closes the file stream under it; the whole file is
                    // now the photo bytes sent on update.
                    br.Close();

                    
                }
            }
            catch {
                // Any exception from loading or reading the file lands here.
                MessageBox.Show("请选择正确的图片格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally {
                // The dialog is disposed whether the user picked a file, cancelled, or hit an
                // error.
                dlg.Dispose();
            }
        }

        private void FrmEditStudent_RENNOTEC_Load(object sender, EventArgs e)
        {
            student_RENNOTEC = bllStudent_RENNOTEC.getSomeStudent_RENNOTEC(studentNumber);
            //初始化班级下拉列表
            DataSet ds = bllClassInfo.getAllClassInfo();
            // DataSource is bound first; SelectedValue is set only after ValueMember, so the
            // stored class number is matched against the classNumber column.
            cb_studentClassNumber.DataSource = ds.Tables[0];
            cb_studentClassNumber.DisplayMember = "className";
            cb_studentClassNumber.ValueMember = "classNumber";
            cb_studentClassNumber.SelectedValue = student_RENNOTEC.studentClassNumber.ToString();

            // The number is shown but never copied back, so the edited record stays the one that
            // was loaded.
            txt_studentNumber.ReadOnly = true;
            txt_studentNumber.Text = student_RENNOTEC.studentNumber;
            txt_studentName.Text = student_RENNOTEC.studentName;
            txt_studentPassword.Text = student_RENNOTEC.studentPassword;
            txt_studentSex.Text = student_RENNOTEC.studentSex;
            dtp_studentBirthday.Value = student_RENNOTEC.studentBirthday;
            txt_studentState.Text = student_RENNOTEC.studentState;

            byte[] buff = student_RENNOTEC.studentPhoto;
            // The stream stays open because an Image created from a stream needs that stream for
            // the image's lifetime. A student stored without a photo shows none.
            if (buff != null && buff.Length > 0)
            {
                MemoryStream ms = new MemoryStream(buff);
                pictureBox_studentPhoto.Image = Image.FromStream(ms);
            }

            txt_studentTelephone.Text = student_RENNOTEC.studentTelephone;
            txt_studentEmail.Text = student_RENNOTEC.studentEmail;
            txt_studentQQ.Text = student_RENNOTEC.studentQQ;
            txt_studentAddress.Text = student_RENNOTEC.studentAddress;
            txt_studentMemo.Text = student_RENNOTEC.studentMemo;
        }

    }
}
