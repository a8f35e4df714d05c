/*
 * Lets the user enter one new class and save it. When the form loads, the specialty combo box is
 * bound to the specialty table. The add button checks the number, the name and the specialty in
 * turn, copies every field into the classInfo field, and hands it to bllClassInfo.AddClassInfo.
 * The controls are built in InitializeComponent, which the constructor must call before Load can
 * bind the list.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using Model;
using BLL;
namespace LoginFrame
{
    /// <summary>
    /// Collects one class's details into a ClassInfo instance and passes it to
    /// bllClassInfo.AddClassInfo. The form closes after one save attempt.
    /// </summary>
    public class FrmAddClassInfo : System.Windows.Forms.Form
    {
        //添加班级信息类
        private ClassInfo classInfo = new ClassInfo();

        #region VS添加的控件
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txt_classNumber;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txt_className;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Shows specialty names and returns the chosen specialFieldNumber through SelectedValue.
        /// </summary>
        private System.Windows.Forms.ComboBox cb_classSpecialFieldNumber;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_classBirthDate;
        /// <summary>
        /// The establishment date is read from this picker.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtp_classBirthDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_classTeacherCharge;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txt_classTelephone;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txt_classMemo;
        private System.Windows.Forms.Button Btn_Add;

        #endregion
        public FrmAddClassInfo()
        {
            InitializeComponent();
        }

        #region 添加按钮事件处理
        /// <summary>
        /// Number and name are required and are checked in that order. The first empty one gets a
        /// message and focus, and nothing is saved. The number is copied onto classInfo before the
        /// name is checked.
        /// </summary>
        private void Btn_Add_Click(object sender, EventArgs e)
        {
            // Only an exactly empty string is rejected; a box holding only spaces counts as filled
            // in.
            if (this.txt_classNumber.Text == "")
            {
                MessageBox.Show("班级编号输入不能为空!");
                // After the message, the handler falls through to its end and leaves the form open
                // so the user can correct the entry.
                this.txt_classNumber.Focus();
            }
            else
            {

                classInfo.classNumber = this.txt_classNumber.Text;
                if (this.txt_className.Text == "")
                {
                    MessageBox.Show("班级名称输入不能为空!");
                    this.txt_className.Focus();
                }
                else
                {
                    classInfo.className = this.txt_className.Text;
                    // SelectedValue is the specialFieldNumber column bound in Load. It is null when
                    // the list is empty or nothing is selected.
                    if (this.cb_classSpecialFieldNumber.SelectedValue == null)
                    {
                        MessageBox.Show("请选择所属专业!");
                        this.cb_classSpecialFieldNumber.Focus();
                        // Returns early, so nothing is saved and the form stays open.
                        return;
                    }
                    // This gives the specialFieldNumber value because Load sets ValueMember;
                    // without it, the text here would be that of the row object.
                    classInfo.classSpecialFieldNumber = this.cb_classSpecialFieldNumber.SelectedValue.ToString();
                    // Value is a full DateTime that includes the time of day, and it is sent
                    // unchanged as @classBirthDate.
                    classInfo.classBirthDate = this.dtp_classBirthDate.Value;
                    // The remaining fields are optional. Empty boxes are saved as empty strings,
                    // not NULL, because only null is turned into DBNull.
                    classInfo.classTeacherCharge = this.txt_classTeacherCharge.Text;
                    classInfo.classTelephone = this.txt_classTelephone.Text;
                    classInfo.classMemo = this.txt_classMemo.Text;

                    // False covers a duplicate number or any other MySqlException; any other
                    // exception leaves the handler before Close runs.
                    if (bllClassInfo.AddClassInfo(classInfo))
                        MessageBox.Show("班级信息添加成功!");
                    else
                        MessageBox.Show("班级信息添加失败!");
                    // Runs after both the success and the failure message.
                    this.Close();
                }
            }

        }
        #endregion
        #region VS生成代码
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Nothing in this class assigns components, so only base.Dispose does any work.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmAddClassInfo));
            this.Btn_Add = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_classNumber = new System.Windows.Forms.TextBox();
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_classNumber);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(95, 47);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "班级编号：";
            // 
            // txt_classNumber
            // 
            this.txt_classNumber.Location = new System.Drawing.Point(194, 44);
            this.txt_classNumber.Name = "txt_classNumber";
            this.txt_classNumber.Size = new System.Drawing.Size(199, 21);
            this.txt_classNumber.TabIndex = 1;
            // 
            // label2
            // 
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
            // 
            // label3
            // 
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

            // 
            // label4
            // 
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
            // 
            // label5
            // 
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
            // 
            // label6
            // 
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
            // 
            // label7
            // 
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
            // 
            // Btn_Add
            // 
            this.Btn_Add.Location = new System.Drawing.Point(208, 292);
            this.Btn_Add.Name = "Btn_Add";
            this.Btn_Add.Size = new System.Drawing.Size(142, 25);
            this.Btn_Add.TabIndex = 14;
            this.Btn_Add.Text = "添加班级信息";
            this.Btn_Add.UseVisualStyleBackColor = true;
            this.Btn_Add.Click += new System.EventHandler(this.Btn_Add_Click);
            this.SuspendLayout();
            // 
            // FrmAddClassInfo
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
            this.Name = "FrmAddClassInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "班级信息添加界面";
            this.Load += new System.EventHandler(this.FrmAddClassInfo_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
        /// <summary>
        /// This field is declared after InitializeComponent, but field initializers run before the
        /// constructor body, so its position has no effect.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region 窗体加载事件处理
        /// <summary>
        /// Fills the specialty list from the first table returned by
        /// bllSpecialFieldInfo.getAllSpecialFieldInfo. That table must have a specialFieldName
        /// column, which the user sees, and a specialFieldNumber column, which is saved as the
        /// class's specialty.
        /// </summary>
        private void FrmAddClassInfo_Load(object sender, EventArgs e)
        {
            // The database is queried every time the form loads.
            DataSet ds = bllSpecialFieldInfo.getAllSpecialFieldInfo();
            this.cb_classSpecialFieldNumber.DataSource = ds.Tables[0];
            this.cb_classSpecialFieldNumber.DisplayMember = "specialFieldName";
            // Needed so that SelectedValue in the add handler is the number rather than the row.
            this.cb_classSpecialFieldNumber.ValueMember = "specialFieldNumber";
        }
        #endregion 
        #endregion
    }

}
