using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.UserControls
{
    partial class UcPermission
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcPermission));
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tab_MenuPermission = new DevExpress.XtraTab.XtraTabPage();
            this.flowLayoutPanel_Menu = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Add = new DevExpress.XtraEditors.SimpleButton();
            this.treeList_parent = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_ParentId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_ParentName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.tab_ModulePermission = new DevExpress.XtraTab.XtraTabPage();
            this.groupControl_Button = new DevExpress.XtraEditors.GroupControl();
            this.DevGridView = new Ping.EntityFramework.Winform.Pager.DevGridView();
            this.groupControl_Module = new DevExpress.XtraEditors.GroupControl();
            this.treeList_modulegrid = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn_ModuleId = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn_ModuleName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.flowLayoutPanel_Button = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Button_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Button_Delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_Button_Add = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tab_MenuPermission.SuspendLayout();
            this.flowLayoutPanel_Menu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_parent)).BeginInit();
            this.tab_ModulePermission.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Button)).BeginInit();
            this.groupControl_Button.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Module)).BeginInit();
            this.groupControl_Module.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList_modulegrid)).BeginInit();
            this.flowLayoutPanel_Button.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl.Location = new System.Drawing.Point(0, 0);
            this.tabControl.Name = StringTable.GetString102();
            this.tabControl.SelectedTabPage = this.tab_MenuPermission;
            this.tabControl.Size = new System.Drawing.Size(838, 703);
            this.tabControl.TabIndex = 0;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tab_MenuPermission,
            this.tab_ModulePermission});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tab_MenuPermission
            // 
            this.tab_MenuPermission.Controls.Add(this.flowLayoutPanel_Menu);
            this.tab_MenuPermission.Controls.Add(this.treeList_parent);
            this.tab_MenuPermission.Name = StringTable.GetString103();
            this.tab_MenuPermission.Size = new System.Drawing.Size(832, 674);
            this.tab_MenuPermission.Text = StringTable.GetString104();
            // 
            // flowLayoutPanel_Menu
            // 
            this.flowLayoutPanel_Menu.Controls.Add(this.btn_Refresh);
            this.flowLayoutPanel_Menu.Controls.Add(this.btn_Delete);
            this.flowLayoutPanel_Menu.Controls.Add(this.btn_Add);
            this.flowLayoutPanel_Menu.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Menu.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Menu.Name = StringTable.GetString105();
            this.flowLayoutPanel_Menu.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowLayoutPanel_Menu.Size = new System.Drawing.Size(832, 49);
            this.flowLayoutPanel_Menu.TabIndex = 1;
            // 
            // btn_Refresh
            // 
            this.btn_Refresh.ImageUri.Uri = StringTable.GetString106();
            this.btn_Refresh.Location = new System.Drawing.Point(3, 8);
            this.btn_Refresh.Name = StringTable.GetString107();
            this.btn_Refresh.Size = new System.Drawing.Size(77, 37);
            this.btn_Refresh.TabIndex = 0;
            this.btn_Refresh.Text = StringTable.GetString108();
            this.btn_Refresh.Click += new System.EventHandler(this.btn_Refresh_Click);
            // 
            // btn_Delete
            // 
            this.btn_Delete.ImageUri.Uri = StringTable.GetString109();
            this.btn_Delete.Location = new System.Drawing.Point(86, 8);
            this.btn_Delete.Name = StringTable.GetString110();
            this.btn_Delete.Size = new System.Drawing.Size(77, 37);
            this.btn_Delete.TabIndex = 0;
            this.btn_Delete.Text = StringTable.GetString111();
            this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
            // 
            // btn_Add
            // 
            this.btn_Add.ImageUri.Uri = StringTable.GetString106();
            this.btn_Add.Location = new System.Drawing.Point(169, 8);
            this.btn_Add.Name = StringTable.GetString112();
            this.btn_Add.Size = new System.Drawing.Size(77, 37);
            this.btn_Add.TabIndex = 0;
            this.btn_Add.Text = StringTable.GetString113();
            this.btn_Add.Click += new System.EventHandler(this.btn_Add_Click);
            // 
            // treeList_parent
            // 
            this.treeList_parent.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeList_parent.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_ParentId,
            this.treeListColumn_ParentName});
            this.treeList_parent.Location = new System.Drawing.Point(0, 51);
            this.treeList_parent.Name = StringTable.GetString114();
            this.treeList_parent.Size = new System.Drawing.Size(834, 618);
            this.treeList_parent.TabIndex = 0;
            // 
            // treeListColumn_ParentId
            // 
            this.treeListColumn_ParentId.Caption = StringTable.GetString115();
            this.treeListColumn_ParentId.FieldName = StringTable.GetString84();
            this.treeListColumn_ParentId.Name = StringTable.GetString115();
            // 
            // treeListColumn_ParentName
            // 
            this.treeListColumn_ParentName.Caption = StringTable.GetString116();
            this.treeListColumn_ParentName.FieldName = StringTable.GetString82();
            this.treeListColumn_ParentName.Name = StringTable.GetString82();
            this.treeListColumn_ParentName.Visible = true;
            this.treeListColumn_ParentName.VisibleIndex = 0;
            // 
            // tab_ModulePermission
            // 
            this.tab_ModulePermission.Controls.Add(this.groupControl_Button);
            this.tab_ModulePermission.Controls.Add(this.groupControl_Module);
            this.tab_ModulePermission.Controls.Add(this.flowLayoutPanel_Button);
            this.tab_ModulePermission.Name = StringTable.GetString100();
            this.tab_ModulePermission.Size = new System.Drawing.Size(832, 674);
            this.tab_ModulePermission.Text = StringTable.GetString117();
            // 
            // groupControl_Button
            // 
            this.groupControl_Button.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupControl_Button.Controls.Add(this.DevGridView);
            this.groupControl_Button.Location = new System.Drawing.Point(267, 52);
            this.groupControl_Button.Name = StringTable.GetString118();
            this.groupControl_Button.Size = new System.Drawing.Size(562, 619);
            this.groupControl_Button.TabIndex = 4;
            this.groupControl_Button.Text = StringTable.GetString119();
            // 
            // DevGridView
            // 
            this.DevGridView.AddMenuText = StringTable.GetString120();
            this.DevGridView.AppendedMenu = null;
            this.DevGridView.BestFitColumnWidth = false;
            this.DevGridView.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringTable.GetString121())));
            this.DevGridView.DataSource = null;
            this.DevGridView.DeleteMenuText = StringTable.GetString122();
            this.DevGridView.DisplayColumns = StringTable.GetString61();
            this.DevGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DevGridView.EditMenuText = StringTable.GetString123();
            this.DevGridView.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.DevGridView.FixedColumns = null;
            this.DevGridView.GridSummaryItems = null;
            this.DevGridView.Location = new System.Drawing.Point(2, 21);
            this.DevGridView.Name = StringTable.GetString124();
            this.DevGridView.PrintTitle = StringTable.GetString61();
            this.DevGridView.RefreshMenuText = StringTable.GetString125();
            this.DevGridView.ShowAddMenu = true;
            this.DevGridView.ShowCheckBox = true;
            this.DevGridView.ShowContextMenuStrip = false;
            this.DevGridView.ShowDeleteMenu = true;
            this.DevGridView.ShowEditMenu = true;
            this.DevGridView.ShowEmptyRowTips = true;
            this.DevGridView.ShowExportButton = false;
            this.DevGridView.ShowLineNumber = true;
            this.DevGridView.ShowOtherMenu = false;
            this.DevGridView.Size = new System.Drawing.Size(558, 596);
            this.DevGridView.TabIndex = 0;
            this.DevGridView.OnCheckBoxSelectionChanged += new Ping.EntityFramework.Winform.Pager.SelectionChangedEventHandler(this.DevGridView_OnCheckBoxSelectionChanged);
            // 
            // groupControl_Module
            // 
            this.groupControl_Module.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupControl_Module.Controls.Add(this.treeList_modulegrid);
            this.groupControl_Module.Location = new System.Drawing.Point(4, 52);
            this.groupControl_Module.Name = StringTable.GetString126();
            this.groupControl_Module.Size = new System.Drawing.Size(257, 619);
            this.groupControl_Module.TabIndex = 3;
            this.groupControl_Module.Text = StringTable.GetString127();
            // 
            // treeList_modulegrid
            // 
            this.treeList_modulegrid.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn_ModuleId,
            this.treeListColumn_ModuleName});
            this.treeList_modulegrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList_modulegrid.Location = new System.Drawing.Point(2, 21);
            this.treeList_modulegrid.Name = StringTable.GetString128();
            this.treeList_modulegrid.OptionsBehavior.Editable = false;
            this.treeList_modulegrid.Size = new System.Drawing.Size(253, 596);
            this.treeList_modulegrid.TabIndex = 0;
            this.treeList_modulegrid.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_modulegrid_FocusedNodeChanged);
            // 
            // treeListColumn_ModuleId
            // 
            this.treeListColumn_ModuleId.Caption = StringTable.GetString129();
            this.treeListColumn_ModuleId.FieldName = StringTable.GetString84();
            this.treeListColumn_ModuleId.Name = StringTable.GetString129();
            // 
            // treeListColumn_ModuleName
            // 
            this.treeListColumn_ModuleName.Caption = StringTable.GetString116();
            this.treeListColumn_ModuleName.FieldName = StringTable.GetString82();
            this.treeListColumn_ModuleName.Name = StringTable.GetString130();
            this.treeListColumn_ModuleName.Visible = true;
            this.treeListColumn_ModuleName.VisibleIndex = 0;
            // 
            // flowLayoutPanel_Button
            // 
            this.flowLayoutPanel_Button.Controls.Add(this.btn_Button_Refresh);
            this.flowLayoutPanel_Button.Controls.Add(this.btn_Button_Delete);
            this.flowLayoutPanel_Button.Controls.Add(this.btn_Button_Add);
            this.flowLayoutPanel_Button.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel_Button.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel_Button.Name = StringTable.GetString131();
            this.flowLayoutPanel_Button.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowLayoutPanel_Button.Size = new System.Drawing.Size(832, 49);
            this.flowLayoutPanel_Button.TabIndex = 2;
            // 
            // btn_Button_Refresh
            // 
            this.btn_Button_Refresh.ImageUri.Uri = StringTable.GetString106();
            this.btn_Button_Refresh.Location = new System.Drawing.Point(3, 8);
            this.btn_Button_Refresh.Name = StringTable.GetString132();
            this.btn_Button_Refresh.Size = new System.Drawing.Size(77, 37);
            this.btn_Button_Refresh.TabIndex = 0;
            this.btn_Button_Refresh.Text = StringTable.GetString108();
            this.btn_Button_Refresh.Click += new System.EventHandler(this.btn_Button_Refresh_Click);
            // 
            // btn_Button_Delete
            // 
            this.btn_Button_Delete.ImageUri.Uri = StringTable.GetString109();
            this.btn_Button_Delete.Location = new System.Drawing.Point(86, 8);
            this.btn_Button_Delete.Name = StringTable.GetString133();
            this.btn_Button_Delete.Size = new System.Drawing.Size(77, 37);
            this.btn_Button_Delete.TabIndex = 0;
            this.btn_Button_Delete.Text = StringTable.GetString111();
            this.btn_Button_Delete.Click += new System.EventHandler(this.btn_Button_Delete_Click);
            // 
            // btn_Button_Add
            // 
            this.btn_Button_Add.ImageUri.Uri = StringTable.GetString106();
            this.btn_Button_Add.Location = new System.Drawing.Point(169, 8);
            this.btn_Button_Add.Name = StringTable.GetString134();
            this.btn_Button_Add.Size = new System.Drawing.Size(77, 37);
            this.btn_Button_Add.TabIndex = 0;
            this.btn_Button_Add.Text = StringTable.GetString113();
            this.btn_Button_Add.Click += new System.EventHandler(this.btn_Button_Add_Click);
            // 
            // UcPermission
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Name = StringTable.GetString135();
            this.Size = new System.Drawing.Size(838, 703);
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tab_MenuPermission.ResumeLayout(false);
            this.flowLayoutPanel_Menu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_parent)).EndInit();
            this.tab_ModulePermission.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Button)).EndInit();
            this.groupControl_Button.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl_Module)).EndInit();
            this.groupControl_Module.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList_modulegrid)).EndInit();
            this.flowLayoutPanel_Button.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tab_MenuPermission;
        private DevExpress.XtraTab.XtraTabPage tab_ModulePermission;
        private DevExpress.XtraTreeList.TreeList treeList_parent;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ParentId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ParentName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Menu;
        private DevExpress.XtraEditors.SimpleButton btn_Refresh;
        private DevExpress.XtraEditors.SimpleButton btn_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Add;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_Button;
        private DevExpress.XtraEditors.SimpleButton btn_Button_Refresh;
        private DevExpress.XtraEditors.SimpleButton btn_Button_Delete;
        private DevExpress.XtraEditors.SimpleButton btn_Button_Add;
        private DevExpress.XtraEditors.GroupControl groupControl_Module;
        private DevExpress.XtraEditors.GroupControl groupControl_Button;
        private DevExpress.XtraTreeList.TreeList treeList_modulegrid;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ModuleId;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn_ModuleName;
        private Ping.EntityFramework.Winform.Pager.DevGridView DevGridView;
    }
}
