namespace LoginFrame
{
    partial class FrmQueryBase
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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_keyword = new System.Windows.Forms.TextBox();
            this.Btn_Query = new System.Windows.Forms.Button();
            this.dgv_Info = new System.Windows.Forms.DataGridView();
            this.Btn_First = new System.Windows.Forms.Button();
            this.Btn_Prev = new System.Windows.Forms.Button();
            this.Btn_Next = new System.Windows.Forms.Button();
            this.Btn_Last = new System.Windows.Forms.Button();
            this.lbl_Page = new System.Windows.Forms.Label();
            this.Btn_Edit = new System.Windows.Forms.Button();
            this.Btn_Del = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Info)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "名称关键字：";
            // 
            // txt_keyword
            // 
            this.txt_keyword.Location = new System.Drawing.Point(100, 16);
            this.txt_keyword.Name = "txt_keyword";
            this.txt_keyword.Size = new System.Drawing.Size(199, 21);
            this.txt_keyword.TabIndex = 1;
            // 
            // Btn_Query
            // 
            this.Btn_Query.Location = new System.Drawing.Point(315, 14);
            this.Btn_Query.Name = "Btn_Query";
            this.Btn_Query.Size = new System.Drawing.Size(75, 25);
            this.Btn_Query.TabIndex = 2;
            this.Btn_Query.Tag = "query";
            this.Btn_Query.Text = "查 询";
            this.Btn_Query.UseVisualStyleBackColor = true;
            this.Btn_Query.Click += new System.EventHandler(this.Btn_Page_Click);
            // 
            // dgv_Info
            // 
            this.dgv_Info.AllowUserToAddRows = false;
            this.dgv_Info.AllowUserToDeleteRows = false;
            this.dgv_Info.Location = new System.Drawing.Point(20, 50);
            this.dgv_Info.MultiSelect = false;
            this.dgv_Info.Name = "dgv_Info";
            this.dgv_Info.ReadOnly = true;
            this.dgv_Info.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Info.Size = new System.Drawing.Size(720, 300);
            this.dgv_Info.TabIndex = 3;
            // 
            // Btn_First
            // 
            this.Btn_First.Location = new System.Drawing.Point(20, 365);
            this.Btn_First.Name = "Btn_First";
            this.Btn_First.Size = new System.Drawing.Size(60, 25);
            this.Btn_First.TabIndex = 4;
            this.Btn_First.Tag = "first";
            this.Btn_First.Text = "首页";
            this.Btn_First.UseVisualStyleBackColor = true;
            this.Btn_First.Click += new System.EventHandler(this.Btn_Page_Click);
            // 
            // Btn_Prev
            // 
            this.Btn_Prev.Location = new System.Drawing.Point(90, 365);
            this.Btn_Prev.Name = "Btn_Prev";
            this.Btn_Prev.Size = new System.Drawing.Size(60, 25);
            this.Btn_Prev.TabIndex = 5;
            this.Btn_Prev.Tag = "prev";
            this.Btn_Prev.Text = "上一页";
            this.Btn_Prev.UseVisualStyleBackColor = true;
            this.Btn_Prev.Click += new System.EventHandler(this.Btn_Page_Click);
            // 
            // Btn_Next
            // 
            this.Btn_Next.Location = new System.Drawing.Point(160, 365);
            this.Btn_Next.Name = "Btn_Next";
            this.Btn_Next.Size = new System.Drawing.Size(60, 25);
            this.Btn_Next.TabIndex = 6;
            this.Btn_Next.Tag = "next";
            this.Btn_Next.Text = "下一页";
            this.Btn_Next.UseVisualStyleBackColor = true;
            this.Btn_Next.Click += new System.EventHandler(this.Btn_Page_Click);
            // 
            // Btn_Last
            // 
            this.Btn_Last.Location = new System.Drawing.Point(230, 365);
            this.Btn_Last.Name = "Btn_Last";
            this.Btn_Last.Size = new System.Drawing.Size(60, 25);
            this.Btn_Last.TabIndex = 7;
            this.Btn_Last.Tag = "last";
            this.Btn_Last.Text = "末页";
            this.Btn_Last.UseVisualStyleBackColor = true;
            this.Btn_Last.Click += new System.EventHandler(this.Btn_Page_Click);
            // 
            // lbl_Page
            // 
            this.lbl_Page.AutoSize = true;
            this.lbl_Page.Location = new System.Drawing.Point(310, 371);
            this.lbl_Page.Name = "lbl_Page";
            this.lbl_Page.Size = new System.Drawing.Size(0, 12);
            this.lbl_Page.TabIndex = 8;
            // 
            // Btn_Edit
            // 
            this.Btn_Edit.Location = new System.Drawing.Point(580, 365);
            this.Btn_Edit.Name = "Btn_Edit";
            this.Btn_Edit.Size = new System.Drawing.Size(75, 25);
            this.Btn_Edit.TabIndex = 9;
            this.Btn_Edit.Text = "编 辑";
            this.Btn_Edit.UseVisualStyleBackColor = true;
            this.Btn_Edit.Click += new System.EventHandler(this.Btn_Edit_Click);
            // 
            // Btn_Del
            // 
            this.Btn_Del.Location = new System.Drawing.Point(665, 365);
            this.Btn_Del.Name = "Btn_Del";
            this.Btn_Del.Size = new System.Drawing.Size(75, 25);
            this.Btn_Del.TabIndex = 10;
            this.Btn_Del.Text = "删 除";
            this.Btn_Del.UseVisualStyleBackColor = true;
            this.Btn_Del.Click += new System.EventHandler(this.Btn_Del_Click);
            // 
            // FrmQueryBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(760, 405);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_keyword);
            this.Controls.Add(this.Btn_Query);
            this.Controls.Add(this.dgv_Info);
            this.Controls.Add(this.Btn_First);
            this.Controls.Add(this.Btn_Prev);
            this.Controls.Add(this.Btn_Next);
            this.Controls.Add(this.Btn_Last);
            this.Controls.Add(this.lbl_Page);
            this.Controls.Add(this.Btn_Edit);
            this.Controls.Add(this.Btn_Del);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.Name = "FrmQueryBase";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.FrmQueryBase_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Info)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected System.Windows.Forms.Label label1;
        protected System.Windows.Forms.TextBox txt_keyword;
        protected System.Windows.Forms.Button Btn_Query;
        private System.Windows.Forms.DataGridView dgv_Info;
        protected System.Windows.Forms.Button Btn_First;
        protected System.Windows.Forms.Button Btn_Prev;
        protected System.Windows.Forms.Button Btn_Next;
        protected System.Windows.Forms.Button Btn_Last;
        private System.Windows.Forms.Label lbl_Page;
        private System.Windows.Forms.Button Btn_Edit;
        protected System.Windows.Forms.Button Btn_Del;
    }
}
