/*
 * Edits one existing class, identified by the number passed to the constructor. Load fetches that
 * record with getSomeClassInfo, binds the specialty list, preselects the record's specialty and
 * fills the fields, with the class number read-only. The update handler checks name and specialty,
 * writes the form values back into the same ClassInfo object and saves it through EditClassInfo.
 * It then has the calling query form rebind its data and closes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace LoginFrame
{
    public partial class FrmEditClassInfo : Form
    {
        /// <summary>
        /// Filled in Load and then changed and saved by Btn_Update_Click, so Load must run before
        /// an update.
        /// </summary>
        Model.ClassInfo classInfo;
        string classNumber;//保存班级编号
        /// <summary>
        /// The query form that opened this editor; it is refreshed after saving.
        /// </summary>
        FrmQueryClassInfo frmQueryClassInfo;

        public FrmEditClassInfo(string classNumber, FrmQueryClassInfo frmQueryClassInfo)
        {
            InitializeComponent();
            this.classNumber = classNumber;
            this.frmQueryClassInfo = frmQueryClassInfo;
        }
        /// <summary>
        /// The class number is not read back from its text box, so the saved record keeps the key
        /// loaded in Load.
        /// </summary>
        private void Btn_Update_Click(object sender, EventArgs e)
        {
            //更新前验证
            if (txt_className.Text == "")
            {
                MessageBox.Show("班级名称输入不能为空!");
                txt_className.Focus();
                return;
            }
            classInfo.className = txt_className.Text;
            if (cb_classSpecialFieldNumber.SelectedValue == null)
            {
                MessageBox.Show("请选择所属专业!");
                cb_classSpecialFieldNumber.Focus();
                return;
            }
            classInfo.classSpecialFieldNumber = cb_classSpecialFieldNumber.SelectedValue.ToString();
            classInfo.classBirthDate = dtp_classBirthDate.Value;
            classInfo.classTeacherCharge = txt_classTeacherCharge.Text;
            classInfo.classTelephone = txt_classTelephone.Text;
            classInfo.classMemo = txt_classMemo.Text;
            //更新班级
            if (BLL.bllClassInfo.EditClassInfo(classInfo))
                MessageBox.Show("班级信息更新成功!");
            else
                MessageBox.Show("班级信息更新失败!");
            // The refresh runs whether the update succeeded or failed.
            frmQueryClassInfo.BindData("refresh");
            this.Close();
        }

        private void FrmEditClassInfo_Load(object sender, EventArgs e)
        {
            classInfo = BLL.bllClassInfo.getSomeClassInfo(classNumber);//获得班级信息
            System.Data.DataSet ds = BLL.bllSpecialFieldInfo.getAllSpecialFieldInfo();
            cb_classSpecialFieldNumber.DataSource = ds.Tables[0];
            cb_classSpecialFieldNumber.DisplayMember = "specialFieldName";
            cb_classSpecialFieldNumber.ValueMember = "specialFieldNumber";
            // Set after DataSource, DisplayMember and ValueMember so the value is matched against
            // specialFieldNumber.
            cb_classSpecialFieldNumber.SelectedValue = classInfo.classSpecialFieldNumber.ToString();
            //显示没有改过的数据
            txt_classNumber.ReadOnly = true;
            txt_classNumber.Text = classInfo.classNumber;
            txt_className.Text = classInfo.className;
            dtp_classBirthDate.Value = classInfo.classBirthDate;
            txt_classTeacherCharge.Text = classInfo.classTeacherCharge;
            txt_classTelephone.Text = classInfo.classTelephone;
            txt_classMemo.Text = classInfo.classMemo;

        }

    }
}
