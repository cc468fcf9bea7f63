namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmRole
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRole));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.tlOrg = new DevExpress.XtraTreeList.TreeList();
            this.tlcOrgName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tlOrgCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.dgvPager = new Ping.EntityFramework.Winform.Pager.DevGridViewPager();
            this.panel1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnQuery = new DevExpress.XtraEditors.SimpleButton();
            this.txtKeyWord = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnTurnOut = new DevExpress.XtraEditors.SimpleButton();
            this.btnModule = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tlOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWord.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.tlOrg);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.dgvPager);
            this.splitContainerControl1.Panel2.Controls.Add(this.panel1);
            this.splitContainerControl1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1205, 765);
            this.splitContainerControl1.SplitterPosition = 299;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // tlOrg
            // 
            this.tlOrg.Caption = "组织机构";
            this.tlOrg.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.tlcOrgName,
            this.tlOrgCode});
            this.tlOrg.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlOrg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlOrg.Location = new System.Drawing.Point(0, 0);
            this.tlOrg.Name = "tlOrg";
            this.tlOrg.OptionsBehavior.AutoChangeParent = false;
            this.tlOrg.OptionsBehavior.AutoNodeHeight = false;
            this.tlOrg.OptionsBehavior.AutoSelectAllInEditor = false;
            this.tlOrg.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.tlOrg.OptionsBehavior.Editable = false;
            this.tlOrg.OptionsBehavior.KeepSelectedOnClick = false;
            this.tlOrg.OptionsBehavior.PopulateServiceColumns = true;
            this.tlOrg.OptionsBehavior.ResizeNodes = false;
            this.tlOrg.OptionsBehavior.SmartMouseHover = false;
            this.tlOrg.OptionsMenu.EnableColumnMenu = false;
            this.tlOrg.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.tlOrg.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.tlOrg.OptionsView.ShowCaption = true;
            this.tlOrg.OptionsView.ShowHorzLines = false;
            this.tlOrg.OptionsView.ShowIndicator = false;
            this.tlOrg.Size = new System.Drawing.Size(299, 765);
            this.tlOrg.TabIndex = 2;
            // 
            // tlcOrgName
            // 
            this.tlcOrgName.Caption = "组织名称";
            this.tlcOrgName.FieldName = "OrgName";
            this.tlcOrgName.Name = "tlcOrgName";
            this.tlcOrgName.Visible = true;
            this.tlcOrgName.VisibleIndex = 0;
            this.tlcOrgName.Width = 192;
            // 
            // tlOrgCode
            // 
            this.tlOrgCode.Caption = "组织编码";
            this.tlOrgCode.FieldName = "OrgId";
            this.tlOrgCode.Name = "tlOrgCode";
            // 
            // dgvPager
            // 
            this.dgvPager.AddMenuText = global::Strings.StringTable.GetString120();
            this.dgvPager.AppendedMenu = null;
            this.dgvPager.BestFitColumnWidth = true;
            this.dgvPager.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject("dgvPager.ColumnNameAlias")));
            this.dgvPager.DataSource = null;
            this.dgvPager.DeleteMenuText = global::Strings.StringTable.GetString122();
            this.dgvPager.DisplayColumns = global::Strings.StringTable.GetString61();
            this.dgvPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvPager.EditMenuText = global::Strings.StringTable.GetString123();
            this.dgvPager.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.dgvPager.FixedColumns = null;
            this.dgvPager.Location = new System.Drawing.Point(0, 82);
            this.dgvPager.Name = "dgvPager";
            this.dgvPager.PrintTitle = global::Strings.StringTable.GetString61();
            this.dgvPager.RefreshMenuText = global::Strings.StringTable.GetString125();
            this.dgvPager.SelectFullRow = true;
            this.dgvPager.SelectMultiRow = false;
            this.dgvPager.ShowAddMenu = true;
            this.dgvPager.ShowCheckBox = false;
            this.dgvPager.ShowContextMenuStrip = true;
            this.dgvPager.ShowDeleteMenu = true;
            this.dgvPager.ShowEditMenu = true;
            this.dgvPager.ShowEmptyRowTips = true;
            this.dgvPager.ShowExportButton = true;
            this.dgvPager.ShowLineNumber = true;
            this.dgvPager.ShowOtherMenu = false;
            this.dgvPager.Size = new System.Drawing.Size(901, 683);
            this.dgvPager.TabIndex = 17;
            // 
            // panel1
            // 
            this.panel1.AutoSize = true;
            this.panel1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panel1.Controls.Add(this.layoutControl1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 49);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(901, 33);
            this.panel1.TabIndex = 16;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnQuery);
            this.layoutControl1.Controls.Add(this.txtKeyWord);
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(466, 26);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnQuery
            // 
            this.btnQuery.ImageUri.Uri = global::Strings.StringTable.GetString202();
            this.btnQuery.Location = new System.Drawing.Point(400, 2);
            this.btnQuery.Name = "btnQuery";
            this.btnQuery.Size = new System.Drawing.Size(64, 22);
            this.btnQuery.StyleController = this.layoutControl1;
            this.btnQuery.TabIndex = 5;
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
            // 
            // txtKeyWord
            // 
            this.txtKeyWord.Location = new System.Drawing.Point(70, 2);
            this.txtKeyWord.Name = "txtKeyWord";
            this.txtKeyWord.Size = new System.Drawing.Size(326, 20);
            this.txtKeyWord.StyleController = this.layoutControl1;
            this.txtKeyWord.TabIndex = 0;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(466, 26);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtKeyWord;
            this.layoutControlItem1.CustomizationFormText = "字典标记";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem6";
            this.layoutControlItem1.Size = new System.Drawing.Size(398, 26);
            this.layoutControlItem1.Text = "字典标记";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnQuery;
            this.layoutControlItem2.Location = new System.Drawing.Point(398, 0);
            this.layoutControlItem2.Name = "layoutControlItem7";
            this.layoutControlItem2.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnTurnOut);
            this.flowLayoutPanel1.Controls.Add(this.btnModule);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(901, 49);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // btnAdd
            // 
            this.btnAdd.ImageUri.Uri = global::Strings.StringTable.GetString190();
            this.btnAdd.Location = new System.Drawing.Point(3, 8);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 35);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = "新建";
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageUri.Uri = global::Strings.StringTable.GetString193();
            this.btnEdit.Location = new System.Drawing.Point(84, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 35);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "修改";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageUri.Uri = global::Strings.StringTable.GetString196();
            this.btnDelete.Location = new System.Drawing.Point(165, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "删除";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnTurnOut
            // 
            this.btnTurnOut.ImageUri.Uri = global::Strings.StringTable.GetString199();
            this.btnTurnOut.Location = new System.Drawing.Point(246, 8);
            this.btnTurnOut.Name = "btnTurnOut";
            this.btnTurnOut.Size = new System.Drawing.Size(75, 35);
            this.btnTurnOut.TabIndex = 0;
            this.btnTurnOut.Text = "失效";
            this.btnTurnOut.Click += new System.EventHandler(this.btnTurnOut_Click);
            // 
            // btnModule
            // 
            this.btnModule.Image = ((System.Drawing.Image)(resources.GetObject("btnModule.Image")));
            this.btnModule.Location = new System.Drawing.Point(327, 8);
            this.btnModule.Name = "btnModule";
            this.btnModule.Size = new System.Drawing.Size(99, 35);
            this.btnModule.TabIndex = 0;
            this.btnModule.Text = "授权菜单";
            this.btnModule.Click += new System.EventHandler(this.btnModule_Click);
            // 
            // frmRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1205, 765);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "frmRole";
            this.Text = "角色管理";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tlOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtKeyWord.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList tlOrg;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlcOrgName;
        private DevExpress.XtraTreeList.Columns.TreeListColumn tlOrgCode;
        private DevExpress.XtraEditors.PanelControl panel1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnQuery;
        private DevExpress.XtraEditors.TextEdit txtKeyWord;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnTurnOut;
        private DevExpress.XtraEditors.SimpleButton btnModule;
        private EntityFramework.Winform.Pager.DevGridViewPager dgvPager;
    }
}
