namespace LannoNix.Admin
{
    partial class frmAddManager
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUserName = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.lblAdminName = new System.Windows.Forms.Label();
            this.txtAdminName = new System.Windows.Forms.TextBox();
            this.chkIsEnable = new System.Windows.Forms.CheckBox();
            this.chkIsSuper = new System.Windows.Forms.CheckBox();
            this.chkIsCanDelete = new System.Windows.Forms.CheckBox();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            this.SuspendLayout();
            // 
            // lblUserName
            // 
            this.lblUserName.AutoSize = true;
            this.lblUserName.Location = new System.Drawing.Point(20, 20);
            this.lblUserName.Name = "lblUserName";
            this.lblUserName.Text = "管理员用户名";
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(110, 17);
            this.txtUserName.Name = "txtUserName";
            this.txtUserName.Size = new System.Drawing.Size(170, 21);
            this.txtUserName.TabIndex = 0;
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(20, 50);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Text = "密码";
            // 
            // txtPassword
            // 
            this.txtPassword.Location = new System.Drawing.Point(110, 47);
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.PasswordChar = '*';
            this.txtPassword.Size = new System.Drawing.Size(170, 21);
            this.txtPassword.TabIndex = 1;
            // 
            // lblAdminName
            // 
            this.lblAdminName.AutoSize = true;
            this.lblAdminName.Location = new System.Drawing.Point(20, 80);
            this.lblAdminName.Name = "lblAdminName";
            this.lblAdminName.Text = "管理员姓名";
            // 
            // txtAdminName
            // 
            this.txtAdminName.Location = new System.Drawing.Point(110, 77);
            this.txtAdminName.Name = "txtAdminName";
            this.txtAdminName.Size = new System.Drawing.Size(170, 21);
            this.txtAdminName.TabIndex = 2;
            // 
            // chkIsEnable
            // 
            this.chkIsEnable.AutoSize = true;
            this.chkIsEnable.Checked = true;
            this.chkIsEnable.Location = new System.Drawing.Point(20, 110);
            this.chkIsEnable.Name = "chkIsEnable";
            this.chkIsEnable.TabIndex = 3;
            this.chkIsEnable.Text = "是否有效";
            // 
            // chkIsSuper
            // 
            this.chkIsSuper.AutoSize = true;
            this.chkIsSuper.Location = new System.Drawing.Point(105, 110);
            this.chkIsSuper.Name = "chkIsSuper";
            this.chkIsSuper.TabIndex = 4;
            this.chkIsSuper.Text = "超级管理员";
            // 
            // chkIsCanDelete
            // 
            this.chkIsCanDelete.AutoSize = true;
            this.chkIsCanDelete.Checked = true;
            this.chkIsCanDelete.Location = new System.Drawing.Point(195, 110);
            this.chkIsCanDelete.Name = "chkIsCanDelete";
            this.chkIsCanDelete.TabIndex = 5;
            this.chkIsCanDelete.Text = "可以被删除";
            // 
            // btnOK
            // 
            this.btnOK.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnOK.Location = new System.Drawing.Point(110, 145);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(205, 145);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "取消";
            // 
            // frmAddManager
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(300, 185);
            this.Controls.Add(this.lblUserName);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.lblPassword);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.lblAdminName);
            this.Controls.Add(this.txtAdminName);
            this.Controls.Add(this.chkIsEnable);
            this.Controls.Add(this.chkIsSuper);
            this.Controls.Add(this.chkIsCanDelete);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAddManager";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "新增管理员";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUserName;
        private System.Windows.Forms.TextBox txtUserName;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lblAdminName;
        private System.Windows.Forms.TextBox txtAdminName;
        private System.Windows.Forms.CheckBox chkIsEnable;
        private System.Windows.Forms.CheckBox chkIsSuper;
        private System.Windows.Forms.CheckBox chkIsCanDelete;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;
    }
}
