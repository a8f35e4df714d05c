/*
 * Shows one teacher's record for editing and saves it through the business layer. The constructor
 * stores only the teacher number and the query form. Load fetches the teacher entity and fills
 * every field, including the photo, which it builds from the stored bytes. The upload button swaps
 * in a new picture and its file bytes on that same entity. The update button copies the other
 * fields onto the entity, saves it, refreshes the query form and closes.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LoginFrame
{
    /// <summary>
    /// 教师编辑窗体
    /// </summary>
    public partial class FrmEditTeacher_RENNOTEC : Form
    {
        /// <summary>
        /// 教师实体对象
        /// </summary>
        Model.Teacher_RENNOTEC teacher_RENNOTEC;
        //教师编号
        string teacherNumber;
        //教师查询窗体
        FrmQueryTeacher_RENNOTEC frmQueryTeacher_RENNOTEC;
        /// <summary>
        /// 教师编辑构造函数
        /// </summary>
        /// <param name="teacherNumber">教师编号</param>
        /// <param name="frmQueryTeacher_RENNOTEC">教师查询窗体</param>
        public FrmEditTeacher_RENNOTEC(string teacherNumber, FrmQueryTeacher_RENNOTEC frmQueryTeacher_RENNOTEC)
        {
            InitializeComponent();
            // Load uses this to fetch the teacher; nothing is read from the data layer before
            // then.
            this.teacherNumber = teacherNumber;
            this.frmQueryTeacher_RENNOTEC = frmQueryTeacher_RENNOTEC;
        }
        /// <summary>
        /// 更新教师信息
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            // Name and sex are the only required fields, and each is checked only against an
            // exactly empty string.
            if (txt_teacherName.Text == "")
            {
                MessageBox.Show("教师姓名输入不能为空!");
                txt_teacherName.Focus();
            }
            else
            {
                teacher_RENNOTEC.teacherName = txt_teacherName.Text;
                teacher_RENNOTEC.teacherPassword = txt_teacherPassword.Text;
                if (txt_teacherSex.Text == "")
                {
                    MessageBox.Show("性别输入不能为空!");
                    txt_teacherSex.Focus();
                    return;
                }
                teacher_RENNOTEC.teacherSex = txt_teacherSex.Text;
                // A date picker always holds a date, so neither date needs an empty check.
                teacher_RENNOTEC.teacherBirthday = dtp_teacherBirthday.Value;
                teacher_RENNOTEC.teacherArriveDate = dtp_teacherArriveDate.Value;
                teacher_RENNOTEC.teacherCardNumber = txt_teacherCardNumber.Text;
                teacher_RENNOTEC.teacherPhone = txt_teacherPhone.Text;
                teacher_RENNOTEC.teacherAddress = txt_teacherAddress.Text;
                teacher_RENNOTEC.teacherMemo = txt_teacherMemo.Text;
                // The photo is not taken from the form here. The entity carries the bytes read in
                // Load, or the bytes replaced by the upload button.
                if (BLL.bllTeacher_RENNOTEC.EditTeacher_RENNOTEC(teacher_RENNOTEC))
                    MessageBox.Show("教师信息更新成功!");
                else
                    MessageBox.Show("教师信息更新失败!");
                // Runs after both success and failure, so the query form's grid is rebound and
                // this form closes either way.
                frmQueryTeacher_RENNOTEC.BindData("refresh");
                Close();
            }
        }
        /// <summary>
        /// 教师照片选择
        /// </summary>
        private void btn_teacherPhoto_Click(object sender, EventArgs e)
        {
            // The dialog is disposed in finally, so it is released whether the user cancels, picks
            // a file or an error occurs.
            OpenFileDialog openFileDialog = new OpenFileDialog();
            try
            {
                openFileDialog.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                openFileDialog.Filter = "图片（*.jpg;*.bmp;*.gif,*.png）|*.jpg;*.bmp;*.gif;*.png";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    txt_teacherPhoto.Text = openFileDialog.FileName;
                    // The old image is set aside and disposed only after the new one is assigned,
                    // so the picture box never shows a disposed image.
                    System.Drawing.Image oldImage = pictureBox_teacherPhoto.Image;
                    // If the file is not a readable image this throws before the byte read below,
                    // so the entity's photo bytes stay as they were and the catch shows the
                    // message.
                    pictureBox_teacherPhoto.Image = System.Drawing.Image.FromFile(txt_teacherPhoto.Text);
                    if (oldImage != null) oldImage.Dispose();
                    pictureBox_teacherPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The file is read a second time as raw bytes, so the stored photo is the
                    // file's original content and not the decoded image.
                    FileStream fStream = new FileStream(openFileDialog.FileName, FileMode.Open, FileAccess.Read, FileShare.Read);
                    BinaryReader bReader = new BinaryReader(fStream);
                    teacher_RENNOTEC.teacherPhoto = bReader.ReadBytes((int)fStream.Length);
                    // Closing the BinaryReader also closes the FileStream beneath it.
                    bReader.Close();
                }
            }
            catch
            {
                // The catch takes every exception from the try, so file access errors show this
                // same format message.
                MessageBox.Show("请选择正确的图片格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                openFileDialog.Dispose();
            }
        }
        /// <summary>
        /// 载入教师信息
        /// </summary>
        private void FrmEditTeacher_RENNOTEC_Load(object sender, EventArgs e)
        {
            // Both button handlers write into this entity, so Load must have run before either one
            // is clicked.
            teacher_RENNOTEC = BLL.bllTeacher_RENNOTEC.getSomeTeacher_RENNOTEC(teacherNumber);
            txt_teacherNumber.ReadOnly = true;
            txt_teacherNumber.Text = teacher_RENNOTEC.teacherNumber;
            txt_teacherName.Text = teacher_RENNOTEC.teacherName;
            txt_teacherPassword.Text = teacher_RENNOTEC.teacherPassword;
            txt_teacherSex.Text = teacher_RENNOTEC.teacherSex;
            dtp_teacherBirthday.Value = teacher_RENNOTEC.teacherBirthday;
            dtp_teacherArriveDate.Value = teacher_RENNOTEC.teacherArriveDate;
            txt_teacherCardNumber.Text = teacher_RENNOTEC.teacherCardNumber;
            txt_teacherPhone.Text = teacher_RENNOTEC.teacherPhone;
            byte[] bytearray = teacher_RENNOTEC.teacherPhoto;
            // The stream is left open because an image built with Image.FromStream needs its
            // stream for the image's lifetime. A teacher stored without a photo shows none.
            if (bytearray != null && bytearray.Length > 0)
            {
                MemoryStream memoryStream = new MemoryStream(bytearray);
                pictureBox_teacherPhoto.Image = System.Drawing.Image.FromStream(memoryStream);
            }
            // Address and memo are shown as stored. Like the other optional fields, they are saved
            // back without any check.
            txt_teacherAddress.Text = teacher_RENNOTEC.teacherAddress;
            txt_teacherMemo.Text = teacher_RENNOTEC.teacherMemo;
        }
    }
}
