namespace LannoNix.Admin
{
    partial class frmManageAdmin
    {
        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmManageAdmin));
            this.dgvAdminList = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btnDeleteManager = new DevComponents.DotNetBar.ButtonX();
            this.btnModifyManager = new DevComponents.DotNetBar.ButtonX();
            this.btnAddManager = new DevComponents.DotNetBar.ButtonX();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdminList)).BeginInit();
            this.panelEx1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgvAdminList
            // 
            this.dgvAdminList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvAdminList.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvAdminList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAdminList.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgvAdminList.Location = new System.Drawing.Point(0, 0);
            this.dgvAdminList.Name = "dgvAdminList";
            this.dgvAdminList.ReadOnly = true;
            this.dgvAdminList.RowTemplate.Height = 23;
            this.dgvAdminList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAdminList.Size = new System.Drawing.Size(794, 540);
            this.dgvAdminList.TabIndex = 0;
            this.dgvAdminList.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvAdminList_CellDoubleClick);
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.btnDeleteManager);
            this.panelEx1.Controls.Add(this.btnModifyManager);
            this.panelEx1.Controls.Add(this.btnAddManager);
            this.panelEx1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEx1.Location = new System.Drawing.Point(0, 0);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(794, 35);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 5;
            // 
            // btnDeleteManager
            // 
            this.btnDeleteManager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnDeleteManager.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnDeleteManager.Location = new System.Drawing.Point(220, 6);
            this.btnDeleteManager.Name = "btnDeleteManager";
            this.btnDeleteManager.Size = new System.Drawing.Size(77, 23);
            this.btnDeleteManager.TabIndex = 4;
            this.btnDeleteManager.Text = "删除管理员";
            this.btnDeleteManager.Click += new System.EventHandler(this.btnDeleteManager_Click);
            // 
            // btnModifyManager
            // 
            this.btnModifyManager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnModifyManager.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnModifyManager.Location = new System.Drawing.Point(111, 6);
            this.btnModifyManager.Name = "btnModifyManager";
            this.btnModifyManager.Size = new System.Drawing.Size(101, 23);
            this.btnModifyManager.TabIndex = 4;
            this.btnModifyManager.Text = "修改管理员信息";
            this.btnModifyManager.Click += new System.EventHandler(this.btnModifyManager_Click);
            // 
            // btnAddManager
            // 
            this.btnAddManager.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAddManager.ColorTable = DevComponents.DotNetBar.eButtonColor.Office2007WithBackground;
            this.btnAddManager.Location = new System.Drawing.Point(34, 6);
            this.btnAddManager.Name = "btnAddManager";
            this.btnAddManager.Size = new System.Drawing.Size(70, 23);
            this.btnAddManager.TabIndex = 3;
            this.btnAddManager.Text = "新增管理员";
            this.btnAddManager.Click += new System.EventHandler(this.btnAddManager_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgvAdminList);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 35);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(794, 540);
            this.panel1.TabIndex = 6;
            // 
            // frmManageAdmin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(794, 575);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.panelEx1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmManageAdmin";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统管理员管理";
            this.Load += new System.EventHandler(this.frmManageAdmin_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAdminList)).EndInit();
            this.panelEx1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components = null;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgvAdminList;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.ButtonX btnModifyManager;
        private DevComponents.DotNetBar.ButtonX btnAddManager;
        private DevComponents.DotNetBar.ButtonX btnDeleteManager;
        private System.Windows.Forms.Panel panel1;


    }
}
