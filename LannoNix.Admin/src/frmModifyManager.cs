/*
 * Dialog that fills the form on Load from the account named by adminUserName. On OK it saves the
 * name and flags by adminId, then changes the password by username only when a new one was typed.
 * The opener must set both fields for the same account before showing it.
 */
using System;
using System.Windows.Forms;
using LannoNix.BLL;
using LannoNix.Model;
using DevComponents.DotNetBar;

namespace LannoNix.Admin
{
    public partial class frmModifyManager : Office2007Form
    {
        public frmModifyManager()
        {
            InitializeComponent();
        }

        #region Class scope variables

        /// <summary>
        /// 操作人,以及要修改的管理员的ID和用户名
        /// </summary>
        public string updater = "";
        /// <summary>
        /// Parsed with int.Parse on OK, so it must hold a decimal integer by then or the click
        /// throws.
        /// </summary>
        public string adminId = "";
        public string adminUserName = "";

        #endregion

        #region Form event handlers

        private void frmModifyManager_Load(object sender, EventArgs e)
        {
            // adminUserName must name an existing account; a null result throws at the next line.
            AdminInfo admininfo = AdminUser.GetAdminInfobyUsername(adminUserName);
            txtUserName.Text = admininfo.Username;
            txtAdminName.Text = admininfo.Adminname;
            chkIsEnable.Checked = admininfo.IsEnable;
            chkIsSuper.Checked = admininfo.IsSuper;
            chkIsCanDelete.Checked = admininfo.IsCanDelete;
        }

        #endregion

        #region Control events handlers

        //保存修改;填了新密码时一并修改密码
        private void btnOK_Click(object sender, EventArgs e)
        {
            AdminInfo admininfo = new AdminInfo();
            admininfo.Adminid = int.Parse(adminId);
            admininfo.Adminname = txtAdminName.Text.Trim();
            admininfo.IsEnable = chkIsEnable.Checked;
            admininfo.IsSuper = chkIsSuper.Checked;
            admininfo.IsCanDelete = chkIsCanDelete.Checked;
            admininfo.Updater = updater;
            AdminUser.UpdaterAdminInfo(admininfo);

            // An empty box keeps the current password.
            if (txtNewPassword.Text != "")
            {
                AdminUser.UpdataAdminPwdByUsername(adminUserName, txtNewPassword.Text);
            }
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
