/*
 * Shows every administrator account in a read-only grid and lets the user add, modify or delete
 * accounts. After each successful change the grid is reloaded from AdminUser.GetAllAdminUser. Add
 * and modify open modal dialogs and pass AdminName to them as the updater, and the grid reloads
 * only when a dialog returns OK. Delete and modify read the selected row's cells by position, so
 * they rely on the query's column order: hidden id, user name, name, valid flag, super flag,
 * deletable flag, updater and update time.
 */
using System;
using System.Data;
using System.Windows.Forms;
using LannoNix.BLL;
using DevComponents.DotNetBar;

namespace LannoNix.Admin
{

    public partial class frmManageAdmin : Office2007Form
    {
        public frmManageAdmin()
        {
            InitializeComponent();
        }

        #region Class scope variables

        /// <summary>
        /// Handed to the add and modify dialogs as the updater; it stays an empty string unless the
        /// caller assigns it before those buttons are used.
        /// </summary>
        public string AdminName = "";

        #endregion

        #region Form event handlers

        private void frmManageAdmin_Load(object sender, EventArgs e)
        {
            // The grid is filled once here; after that it is refreshed only after a successful
            // add, modify or delete.
            GetAllAdminUser();
        }

        #endregion

        #region My methods

        /// <summary>
        /// 获取所有管理员用户
        /// </summary>
        private void GetAllAdminUser()
        {
            DataSet dsAdminList = AdminUser.GetAllAdminUser();

            // Every call binds the grid to a newly fetched data set, so it shows the stored data
            // after each edit.
            dgvAdminList.DataSource = dsAdminList.Tables[0].DefaultView;

            //if not empty data

            if (dsAdminList.Tables[0].Rows.Count > 0)
            {
                //Hide it.
                dgvAdminList.Columns[0].Visible = false;
                //The format datagrid column .
                formatdgvAdminList();
            }

        }

        //Format datagrid column
        private void formatdgvAdminList()
        {
            // Indices 1 to 7 need a result of at least eight columns in the fixed order; this runs
            // only when rows exist, after column 0 has been hidden.
            dgvAdminList.Columns[1].HeaderText = "管理员用户名";
            dgvAdminList.Columns[1].Width = 110;
            dgvAdminList.Columns[2].HeaderText = "管理员姓名";
            dgvAdminList.Columns[2].Width = 95;
            dgvAdminList.Columns[3].HeaderText = "是否有效";
            dgvAdminList.Columns[3].Width = 80;


            dgvAdminList.Columns[4].HeaderText = "超级管理员";
            dgvAdminList.Columns[4].Width = 80;
            dgvAdminList.Columns[5].HeaderText = "可以被删除";
            dgvAdminList.Columns[5].Width = 85;
            dgvAdminList.Columns[6].HeaderText = "更新者";
            dgvAdminList.Columns[6].Width = 70;
            dgvAdminList.Columns[7].HeaderText = "最近更新时间";
            dgvAdminList.Columns[7].Width = 105;
        }

        #endregion

        #region Control events handlers

        //Delete admins
        private void btnDeleteManager_Click(object sender, EventArgs e)
        {
            // If no row is selected, nothing happens and no message is shown.
            if (dgvAdminList.SelectedRows.Count > 0)
            {
                // Cells[0] of the selected row is the hidden id cell; the id column must stay
                // first in the query result.
                if (dgvAdminList.SelectedRows[0].Cells[0].Value != null)
                {
                    string adminId = dgvAdminList.SelectedRows[0].Cells[0].Value.ToString();


                    // Cells[2] holds the display name used in the prompts, while Cells[1] holds
                    // the user name that is passed to the modify dialog.
                    string adminName = dgvAdminList.SelectedRows[0].Cells[2].Value.ToString();


                    // Column 5 is the deletable flag; false skips the confirmation and shows the
                    // information message instead.
                    bool canDelete = (bool)dgvAdminList.SelectedRows[0].Cells[5].Value;

                    if (canDelete)
                    {
                        if (MessageBoxEx.Show("确认删除管理员[" + adminName + "],删除后不可恢复",
                                              "删除提示",
                                              MessageBoxButtons.YesNo,
                                              MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // A result above zero (for example 1 affected row) counts as success
                            // and reloads the grid; zero shows the error and leaves the grid as it
                            // was.
                            int iresult = AdminUser.DeletedAdminByadminId(adminId);

                            if (iresult > 0)
                            {
                                GetAllAdminUser();
                            }
                            else
                            {
                                MessageBoxEx.Show("确认删除管理员[" + adminName + "]失败,请重登录后再试",
                                              "错误提示",
                                              MessageBoxButtons.OK,
                                              MessageBoxIcon.Error);
                            }
                        }
                    }
                    else
                    {
                        MessageBoxEx.Show("您选择的管理员[" + adminName + "]是不可以删除的",
                                          "系统提示",
                                          MessageBoxButtons.OK,
                                          MessageBoxIcon.Information);
                    }

                }
            }

        }


        //按钮事件处理,新建管理员
        private void btnAddManager_Click(object sender, EventArgs e)
        {
            frmAddManager frmManager = new frmAddManager();

            // Records the current administrator as the updater of the new account.
            frmManager.updater = AdminName;

            // Cancelling or closing the dialog leaves the grid unchanged.
            if (frmManager.ShowDialog() == DialogResult.OK)
            {
                GetAllAdminUser();
            }
        }

        private void btnModifyManager_Click(object sender, EventArgs e)
        {
            ModifyManager();
        }

        private void ModifyManager()
        {
            if (dgvAdminList.SelectedRows.Count > 0)
            {
                // Unlike delete, this also rejects an id that converts to an empty string.
                if (dgvAdminList.SelectedRows[0].Cells[0].Value != null && dgvAdminList.SelectedRows[0].Cells[0].Value.ToString() != "")
                {
                    string adminId = dgvAdminList.SelectedRows[0].Cells[0].Value.ToString();

                    string adminUserName = dgvAdminList.SelectedRows[0].Cells[1].Value.ToString();

                    frmModifyManager frmManager = new frmModifyManager();
                    frmManager.updater = AdminName;
                    frmManager.adminId = adminId;
                    frmManager.adminUserName = adminUserName;
                    // The dialog gets the id and user name of the selected row; only an OK result
                    // triggers a reload.
                    if (frmManager.ShowDialog() == DialogResult.OK)
                    {
                        GetAllAdminUser();
                    }
                }
            }
        }

        #endregion

        private void dgvAdminList_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The record to edit comes from SelectedRows, not from the clicked cell in e, so a
            // double click edits whichever row is currently selected.
            ModifyManager();

        }


        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not during
            // finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion





    }
}
