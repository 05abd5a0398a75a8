/*
 * Logs an administrator in from exactly two command-line arguments, username then password, and
 * runs the management window for that account. A different argument count or a rejected login
 * shows an error box and exits.
 */
using System;
using System.Windows.Forms;
using LannoNix.BLL;
using LannoNix.Model;
using DevComponents.DotNetBar;

namespace LannoNix.Admin
{
    static class Program
    {
        /// <summary>
        /// 以命令行给出的用户名和密码登录,成功后打开管理员管理界面
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            AdminInfo admininfo = null;
            if (args.Length == 2)
            {
                admininfo = new AdminInfo();
                admininfo.Username = args[0];
                admininfo.Password = args[1];
                // The returned object replaces the one built here, so a null result sends control
                // to the error path below.
                admininfo = AdminUser.CheckUserLogin(admininfo);
            }
            if (admininfo == null)
            {
                MessageBoxEx.Show("用户名或密码错误,用法: LannoNix.Admin.exe 用户名 密码", "登录失败", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            frmManageAdmin frmManage = new frmManageAdmin();
            frmManage.AdminName = admininfo.Username;
            Application.Run(frmManage);
        }
    }
}
