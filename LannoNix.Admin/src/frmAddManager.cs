/*
 * Dialog that checks the typed username and password, refuses a username already on file, then
 * builds an AdminInfo from every field and hands it to AdminUser.AddNewManager. The opener assigns
 * updater beforehand and treats DialogResult OK as success. When a check fails, the dialog stays
 * open.
 */
using System;
using System.Windows.Forms;
using LannoNix.BLL;
using LannoNix.Model;
using DevComponents.DotNetBar;

namespace LannoNix.Admin
{
    public partial class frmAddManager : Office2007Form
    {
        public frmAddManager()
        {
            InitializeComponent();
        }

        #region Class scope variables

        /// <summary>
        /// 操作人,记在新管理员的更新者上
        /// </summary>
        public string updater = "";

        #endregion

        #region Control events handlers

        //新增管理员;用户名或密码为空、用户名已存在时提示,窗口不关
        private void btnOK_Click(object sender, EventArgs e)
        {
            // Only the username is trimmed, so a password made of spaces passes the emptiness
            // check and is stored exactly as typed.
            string userName = txtUserName.Text.Trim();
            if (userName == "" || txtPassword.Text == "")
            {
                MessageBoxEx.Show("管理员用户名和密码不能为空", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (AdminUser.GetAdminInfobyUsername(userName) != null)
            {
                MessageBoxEx.Show("管理员用户名[" + userName + "]已经存在", "系统提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            AdminInfo admininfo = new AdminInfo();
            admininfo.Username = userName;
            admininfo.Password = txtPassword.Text;
            admininfo.Adminname = txtAdminName.Text.Trim();
            admininfo.IsEnable = chkIsEnable.Checked;
            admininfo.IsSuper = chkIsSuper.Checked;
            admininfo.IsCanDelete = chkIsCanDelete.Checked;
            admininfo.Updater = updater;
            AdminUser.AddNewManager(admininfo);
            // Assigning DialogResult closes the modal dialog, and the early returns above skip it.
            DialogResult = DialogResult.OK;
        }

        #endregion
    }
}
