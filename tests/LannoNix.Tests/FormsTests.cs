/*
 * Drives the admin WinForms dialogs without showing them to a user. Each test creates a form,
 * calls Show so that its load code fills the controls, finds the controls by name and clicks OK in
 * code. The result is then checked through the business layer.
 */
using System.Linq;
using System.Windows.Forms;
using LannoNix.Admin;
using LannoNix.BLL;
using LannoNix.Model;
using Xunit;

namespace LannoNix.Tests
{
    public class FormsTests
    {
        private static T Find<T>(Form form, string name) where T : Control
        {
            // The search covers nested containers as well, and the first match is used. A name
            // that matches nothing throws, because the returned array is empty.
            return (T)form.Controls.Find(name, true)[0];
        }

        [Fact]
        public void ManageAdminListsTheSeededAdminUnderItsHeaders()
        {
            using (frmManageAdmin frm = new frmManageAdmin())
            {
                // The grid is only filled once the form is shown.
                frm.Show();
                DataGridView grid = Find<DataGridView>(frm, "dgvAdminList");
                // The hidden first column is skipped, so cell 1 holds the username.
                Assert.False(grid.Columns[0].Visible);
                Assert.Equal(new[] { "管理员用户名", "管理员姓名", "是否有效", "超级管理员", "可以被删除", "更新者", "最近更新时间" },
                    grid.Columns.Cast<DataGridViewColumn>().Skip(1).Select(c => c.HeaderText));
                Assert.Equal("admin", grid.Rows[0].Cells[1].Value);
            }
        }

        [Fact]
        public void AddManagerDialogAddsAnAdmin()
        {
            using (frmAddManager frm = new frmAddManager())
            {
                // The updater must be set before OK is clicked, because it is saved with the new
                // admin.
                frm.updater = "admin";
                frm.Show();
                Find<TextBox>(frm, "txtUserName").Text = "formadded";
                Find<TextBox>(frm, "txtPassword").Text = "pw";
                Find<TextBox>(frm, "txtAdminName").Text = "表单";
                Find<Button>(frm, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // Logging in with "pw" proves the dialog stored the password as typed.
            AdminInfo added = AdminUser.CheckUserLogin(new AdminInfo { Username = "formadded", Password = "pw" });
            Assert.Equal("表单", added.Adminname);
            Assert.Equal("admin", added.Updater);
        }

        [Fact]
        public void ModifyManagerDialogSavesNameAndNewPassword()
        {
            AdminInfo admininfo = AdminUserTests.AddAdmin("formmodified", true);
            using (frmModifyManager frm = new frmModifyManager())
            {
                frm.updater = "boss";
                // The id and the username must be set before Show, because the form loads that
                // admin's record when it is shown.
                frm.adminId = admininfo.Adminid.ToString();
                frm.adminUserName = "formmodified";
                frm.Show();
                TextBox txtAdminName = Find<TextBox>(frm, "txtAdminName");
                Assert.Equal("名formmodified", txtAdminName.Text);
                // The username can't be edited in this dialog.
                Assert.True(Find<TextBox>(frm, "txtUserName").ReadOnly);
                txtAdminName.Text = "改名";
                Find<TextBox>(frm, "txtNewPassword").Text = "new";
                Find<Button>(frm, "btnOK").PerformClick();
                Assert.Equal(DialogResult.OK, frm.DialogResult);
            }
            // The login succeeds only if the new password was saved, and it returns the changed
            // name and updater.
            AdminInfo changed = AdminUser.CheckUserLogin(new AdminInfo { Username = "formmodified", Password = "new" });
            Assert.Equal("改名", changed.Adminname);
            Assert.Equal("boss", changed.Updater);
        }
    }
}
