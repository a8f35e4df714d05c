/*
 * Collects a new student's details into one shared Model.Student_RENNOTEC and saves it through
 * BLL.bllStudent_RENNOTEC.AddStudent_RENNOTEC. Load binds the class list and seeds both the
 * picture box and the student's photo bytes from pic/NoImage.jpg, so a student saved without
 * choosing a photo still carries those bytes. The photo button replaces both the shown image and
 * the stored bytes. The add handler checks the required fields in order, copies the values into
 * the same object, reports the result and closes the form.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace LoginFrame
{
    public partial class FrmAddStudent_RENNOTEC : Form
    {
        /// <summary>
        /// Shared by Load, the photo button and the add handler; each fills part of it before
        /// AddStudent_RENNOTEC reads it.
        /// </summary>
        Model.Student_RENNOTEC student_RENNOTEC = new Model.Student_RENNOTEC();

        public FrmAddStudent_RENNOTEC()
        {
            InitializeComponent();
        }

        private void btn_studentPhoto_Click(object sender, EventArgs e)
        {
            //创建打开文件对话框
            OpenFileDialog f = new OpenFileDialog();
            // An exception from any step below, such as Image.FromFile on a file that is not a
            // readable image, ends in the format message; the dialog is disposed in finally either
            // way.
            try
            {
                //设置对话框默认显示文件夹
                f.InitialDirectory = System.Environment.GetFolderPath(Environment.SpecialFolder.MyComputer);
                //设置文件打开对话框默认的显示格式
                f.Filter = "图片（*.jpg;*.bmp;*.gif,*.png）|*.jpg;*.bmp;*.gif;*.png";
                //如果选择了图片文件 就把照片文件的路径及文件名赋值给照片路径名txt文本框
                if (f.ShowDialog() == DialogResult.OK)
                {
                    txt_studentPhoto.Text = f.FileName;
                    // The previous image is kept so it can be disposed once the new one is shown.
                    Image oldImage = pictureBox_studentPhoto.Image;
                    pictureBox_studentPhoto.Image = Image.FromFile(txt_studentPhoto.Text);
                    oldImage.Dispose();
                    pictureBox_studentPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
                    // The file is read again as raw bytes, so the stored photo is the file's own
                    // content rather than the decoded Image.
                    FileStream fs = new FileStream(f.FileName, FileMode.Open, FileAccess.Read);
                    BinaryReader br = new BinaryReader(fs);
                    student_RENNOTEC.studentPhoto = br.ReadBytes((int)fs.Length);
                    // Closing the reader also closes the underlying FileStream.
                    br.Close();
                }
            }
            catch
            {
                MessageBox.Show("请选择正确的图片格式", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            finally
            {
                f.Dispose();
            }
        }

        /// <summary>
        /// Checks student number, name, password, sex and class in that order; the first empty one
        /// shows a message, takes focus and stops the save, while fields already checked have been
        /// copied in and are overwritten on the next click.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            if (txt_studentNumber.Text == "")
            {
                MessageBox.Show("学号输入不能为空!");
                txt_studentNumber.Focus();
                return;
            }
            student_RENNOTEC.studentNumber = txt_studentNumber.Text;
            if (txt_studentName.Text == "")
            {
                MessageBox.Show("姓名输入不能为空!");
                txt_studentName.Focus();
                return;
            }
            student_RENNOTEC.studentName = txt_studentName.Text;
            if (txt_studentPassword.Text == "")
            {
                MessageBox.Show("登录密码输入不能为空!");
                txt_studentPassword.Focus();
                return;
            }
            student_RENNOTEC.studentPassword = txt_studentPassword.Text;
            if (txt_studentSex.Text == "")
            {
                MessageBox.Show("性别输入不能为空!");
                txt_studentSex.Focus();
                return;
            }
            student_RENNOTEC.studentSex = txt_studentSex.Text;
            if (cb_studentClassNumber.SelectedValue == null)
            {
                MessageBox.Show("请选择所在班级!");
                cb_studentClassNumber.Focus();
                return;
            }
            // SelectedValue comes from the classNumber column bound in Load, while the list shows
            // className.
            student_RENNOTEC.studentClassNumber =cb_studentClassNumber.SelectedValue.ToString();
            // The remaining fields are optional and copied as they are, so empty boxes store empty
            // strings.
            student_RENNOTEC.studentBirthday = dtp_studentBirthday.Value;
            student_RENNOTEC.studentState = txt_studentState.Text;
            student_RENNOTEC.studentTelephone = txt_studentTelephone.Text;
            student_RENNOTEC.studentEmail = txt_studentEmail.Text;
            student_RENNOTEC.studentQQ = txt_studentQQ.Text;
            student_RENNOTEC.studentAddress = txt_studentAddress.Text;
            student_RENNOTEC.studentMemo = txt_studentMemo.Text;

            if (BLL.bllStudent_RENNOTEC.AddStudent_RENNOTEC(student_RENNOTEC))
                MessageBox.Show("学生信息添加成功!");
            else
                MessageBox.Show("学生信息添加失败!");
            // The form closes after success or failure alike.
            this.Close();
        }

        private void FrmAddStudent_RENNOTEC_Load(object sender, EventArgs e)
        {
            System.Data.DataSet ds = BLL.bllClassInfo.getAllClassInfo();
            cb_studentClassNumber.DataSource = ds.Tables[0];
            cb_studentClassNumber.DisplayMember = "className";
            cb_studentClassNumber.ValueMember = "classNumber";

            // Sets a default image and default photo bytes here, so studentPhoto is filled even if
            // the photo button is never used; the path is relative to the process's current
            // directory.
            pictureBox_studentPhoto.Image = Image.FromFile("pic/NoImage.jpg");
            pictureBox_studentPhoto.SizeMode = PictureBoxSizeMode.StretchImage;
            FileStream fs = new FileStream("pic/NoImage.jpg", FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            student_RENNOTEC.studentPhoto = br.ReadBytes((int)fs.Length);
            br.Close();
        }
    }
}
