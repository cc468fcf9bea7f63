using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class DictionaryForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DictionaryForm));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeListMenu = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.txtSearch = new DevExpress.XtraEditors.SearchControl();
            this.devTreePager1 = new Ping.EntityFramework.Winform.Pager.DevTreeListPager();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtItemName = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.separatorControl1 = new DevExpress.XtraEditors.SeparatorControl();
            this.btnAddDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteDetail = new DevExpress.XtraEditors.SimpleButton();
            this.btnEnable = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = StringTable.GetString237();
            this.splitContainerControl1.Panel1.Controls.Add(this.treeListMenu);
            this.splitContainerControl1.Panel1.Controls.Add(this.txtSearch);
            this.splitContainerControl1.Panel1.Text = StringTable.GetString238();
            this.splitContainerControl1.Panel2.Controls.Add(this.devTreePager1);
            this.splitContainerControl1.Panel2.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel2.Controls.Add(this.flowLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = StringTable.GetString239();
            this.splitContainerControl1.Size = new System.Drawing.Size(1214, 631);
            this.splitContainerControl1.SplitterPosition = 299;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = StringTable.GetString237();
            // 
            // treeListMenu
            // 
            this.treeListMenu.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.treeListMenu.Caption = StringTable.GetString240();
            this.treeListMenu.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.treeListMenu.Cursor = System.Windows.Forms.Cursors.Default;
            this.treeListMenu.Font = new System.Drawing.Font(StringTable.GetString47(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.treeListMenu.Location = new System.Drawing.Point(0, 23);
            this.treeListMenu.Name = StringTable.GetString241();
            this.treeListMenu.OptionsBehavior.AutoChangeParent = false;
            this.treeListMenu.OptionsBehavior.AutoNodeHeight = false;
            this.treeListMenu.OptionsBehavior.AutoSelectAllInEditor = false;
            this.treeListMenu.OptionsBehavior.CloseEditorOnLostFocus = false;
            this.treeListMenu.OptionsBehavior.Editable = false;
            this.treeListMenu.OptionsBehavior.KeepSelectedOnClick = false;
            this.treeListMenu.OptionsBehavior.PopulateServiceColumns = true;
            this.treeListMenu.OptionsBehavior.ResizeNodes = false;
            this.treeListMenu.OptionsBehavior.SmartMouseHover = false;
            this.treeListMenu.OptionsMenu.EnableColumnMenu = false;
            this.treeListMenu.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeListMenu.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFocus;
            this.treeListMenu.OptionsView.ShowCaption = true;
            this.treeListMenu.OptionsView.ShowHorzLines = false;
            this.treeListMenu.OptionsView.ShowIndicator = false;
            this.treeListMenu.Size = new System.Drawing.Size(298, 605);
            this.treeListMenu.TabIndex = 1;
            this.treeListMenu.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeListMenu_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = StringTable.GetString242();
            this.treeListColumn1.FieldName = StringTable.GetString176();
            this.treeListColumn1.Name = StringTable.GetString115();
            this.treeListColumn1.Visible = true;
            this.treeListColumn1.VisibleIndex = 0;
            this.treeListColumn1.Width = 104;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = StringTable.GetString57();
            this.treeListColumn2.FieldName = StringTable.GetString73();
            this.treeListColumn2.Name = StringTable.GetString129();
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 1;
            this.treeListColumn2.Width = 192;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = StringTable.GetString243();
            this.treeListColumn3.FieldName = StringTable.GetString79();
            this.treeListColumn3.Name = StringTable.GetString130();
            // 
            // txtSearch
            // 
            this.txtSearch.Dock = System.Windows.Forms.DockStyle.Top;
            this.txtSearch.EditValue = StringTable.GetString61();
            this.txtSearch.Location = new System.Drawing.Point(0, 0);
            this.txtSearch.Name = StringTable.GetString244();
            this.txtSearch.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.txtSearch.Size = new System.Drawing.Size(299, 20);
            this.txtSearch.TabIndex = 0;
            this.txtSearch.EditValueChanged += new System.EventHandler(this.txtSearch_EditValueChanged);
            // 
            // devTreePager1
            // 
            this.devTreePager1.AddMenuText = StringTable.GetString120();
            this.devTreePager1.AppendedMenu = null;
            this.devTreePager1.CloumnWidths = ((System.Collections.Generic.Dictionary<string, int>)(resources.GetObject(StringTable.GetString245())));
            this.devTreePager1.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringTable.GetString246())));
            this.devTreePager1.DataSource = null;
            this.devTreePager1.DeleteMenuText = StringTable.GetString122();
            this.devTreePager1.DisplayColumns = StringTable.GetString61();
            this.devTreePager1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devTreePager1.EditMenuText = StringTable.GetString123();
            this.devTreePager1.ExpandAll = true;
            this.devTreePager1.IsExportAllPage = false;
            this.devTreePager1.KeyFieldName = null;
            this.devTreePager1.Location = new System.Drawing.Point(0, 84);
            this.devTreePager1.Name = StringTable.GetString247();
            this.devTreePager1.ParentFieldName = null;
            this.devTreePager1.RefreshMenuText = StringTable.GetString125();
            this.devTreePager1.ShowAddMenu = true;
            this.devTreePager1.ShowCheckBox = false;
            this.devTreePager1.ShowContextMenuStrip = true;
            this.devTreePager1.ShowCustomNodeButton = false;
            this.devTreePager1.ShowDeleteMenu = true;
            this.devTreePager1.ShowEditMenu = true;
            this.devTreePager1.ShowEmptyRowTips = true;
            this.devTreePager1.ShowExportButton = true;
            this.devTreePager1.ShowLineNumber = true;
            this.devTreePager1.Size = new System.Drawing.Size(910, 547);
            this.devTreePager1.TabIndex = 15;
            // 
            // panelControl1
            // 
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 51);
            this.panelControl1.Name = StringTable.GetString201();
            this.panelControl1.Size = new System.Drawing.Size(910, 33);
            this.panelControl1.TabIndex = 14;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.btnSearch);
            this.layoutControl1.Controls.Add(this.txtItemName);
            this.layoutControl1.Location = new System.Drawing.Point(2, 2);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(1);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(466, 26);
            this.layoutControl1.TabIndex = 4;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // btnSearch
            // 
            this.btnSearch.ImageUri.Uri = StringTable.GetString202();
            this.btnSearch.Location = new System.Drawing.Point(400, 2);
            this.btnSearch.Name = StringTable.GetString203();
            this.btnSearch.Size = new System.Drawing.Size(64, 22);
            this.btnSearch.StyleController = this.layoutControl1;
            this.btnSearch.TabIndex = 5;
            this.btnSearch.Text = StringTable.GetString204();
            this.btnSearch.Click += new System.EventHandler(this.查询_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Location = new System.Drawing.Point(70, 2);
            this.txtItemName.Name = StringTable.GetString248();
            this.txtItemName.Properties.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtItemName.Properties.Appearance.Options.UseFont = true;
            this.txtItemName.Size = new System.Drawing.Size(326, 20);
            this.txtItemName.StyleController = this.layoutControl1;
            this.txtItemName.TabIndex = 0;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = StringTable.GetString206();
            this.Root.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.Root.Size = new System.Drawing.Size(466, 26);
            this.Root.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtItemName;
            this.layoutControlItem1.CustomizationFormText = StringTable.GetString207();
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = StringTable.GetString208();
            this.layoutControlItem1.Size = new System.Drawing.Size(398, 26);
            this.layoutControlItem1.Text = StringTable.GetString207();
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.btnSearch;
            this.layoutControlItem2.Location = new System.Drawing.Point(398, 0);
            this.layoutControlItem2.Name = StringTable.GetString145();
            this.layoutControlItem2.Size = new System.Drawing.Size(68, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Controls.Add(this.btnDelete);
            this.flowLayoutPanel1.Controls.Add(this.separatorControl1);
            this.flowLayoutPanel1.Controls.Add(this.btnAddDetail);
            this.flowLayoutPanel1.Controls.Add(this.btnEditDetail);
            this.flowLayoutPanel1.Controls.Add(this.btnDeleteDetail);
            this.flowLayoutPanel1.Controls.Add(this.btnEnable);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = StringTable.GetString46();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(910, 51);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAdd.Appearance.Options.UseFont = true;
            this.btnAdd.ImageUri.Uri = StringTable.GetString190();
            this.btnAdd.Location = new System.Drawing.Point(3, 8);
            this.btnAdd.Name = StringTable.GetString249();
            this.btnAdd.Size = new System.Drawing.Size(97, 37);
            this.btnAdd.TabIndex = 0;
            this.btnAdd.Text = StringTable.GetString250();
            this.btnAdd.Click += new System.EventHandler(this.toolStripButton添加_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEdit.Appearance.Options.UseFont = true;
            this.btnEdit.ImageUri.Uri = StringTable.GetString193();
            this.btnEdit.Location = new System.Drawing.Point(106, 8);
            this.btnEdit.Name = StringTable.GetString251();
            this.btnEdit.Size = new System.Drawing.Size(102, 37);
            this.btnEdit.TabIndex = 1;
            this.btnEdit.Text = StringTable.GetString252();
            this.btnEdit.Click += new System.EventHandler(this.toolStripButton编辑_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.Appearance.Options.UseFont = true;
            this.btnDelete.ImageUri.Uri = StringTable.GetString196();
            this.btnDelete.Location = new System.Drawing.Point(214, 8);
            this.btnDelete.Name = StringTable.GetString253();
            this.btnDelete.Size = new System.Drawing.Size(101, 37);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = StringTable.GetString254();
            this.btnDelete.Click += new System.EventHandler(this.toolStripButton删除_Click);
            // 
            // separatorControl1
            // 
            this.separatorControl1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.separatorControl1.Location = new System.Drawing.Point(321, 8);
            this.separatorControl1.Name = StringTable.GetString255();
            this.separatorControl1.Size = new System.Drawing.Size(10, 23);
            this.separatorControl1.TabIndex = 2;
            // 
            // btnAddDetail
            // 
            this.btnAddDetail.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnAddDetail.Appearance.Options.UseFont = true;
            this.btnAddDetail.ImageUri.Uri = StringTable.GetString190();
            this.btnAddDetail.Location = new System.Drawing.Point(337, 8);
            this.btnAddDetail.Name = StringTable.GetString256();
            this.btnAddDetail.Size = new System.Drawing.Size(100, 37);
            this.btnAddDetail.TabIndex = 0;
            this.btnAddDetail.Text = StringTable.GetString257();
            this.btnAddDetail.Click += new System.EventHandler(this.toolStripButton添加子字典_Click);
            // 
            // btnEditDetail
            // 
            this.btnEditDetail.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEditDetail.Appearance.Options.UseFont = true;
            this.btnEditDetail.ImageUri.Uri = StringTable.GetString193();
            this.btnEditDetail.Location = new System.Drawing.Point(443, 8);
            this.btnEditDetail.Name = StringTable.GetString258();
            this.btnEditDetail.Size = new System.Drawing.Size(100, 37);
            this.btnEditDetail.TabIndex = 0;
            this.btnEditDetail.Text = StringTable.GetString259();
            this.btnEditDetail.Click += new System.EventHandler(this.toolStripButton编辑字典明细_Click);
            // 
            // btnDeleteDetail
            // 
            this.btnDeleteDetail.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDeleteDetail.Appearance.Options.UseFont = true;
            this.btnDeleteDetail.ImageUri.Uri = StringTable.GetString196();
            this.btnDeleteDetail.Location = new System.Drawing.Point(549, 8);
            this.btnDeleteDetail.Name = StringTable.GetString260();
            this.btnDeleteDetail.Size = new System.Drawing.Size(105, 37);
            this.btnDeleteDetail.TabIndex = 0;
            this.btnDeleteDetail.Text = StringTable.GetString261();
            this.btnDeleteDetail.Click += new System.EventHandler(this.toolStripButton删除字典明细_Click);
            // 
            // btnEnable
            // 
            this.btnEnable.Appearance.Font = new System.Drawing.Font(StringTable.GetString47(), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnEnable.Appearance.Options.UseFont = true;
            this.btnEnable.ImageUri.Uri = StringTable.GetString199();
            this.btnEnable.Location = new System.Drawing.Point(660, 8);
            this.btnEnable.Name = StringTable.GetString200();
            this.btnEnable.Size = new System.Drawing.Size(75, 37);
            this.btnEnable.TabIndex = 0;
            this.btnEnable.Text = "启用";
            this.btnEnable.Click += new System.EventHandler(this.toolStripButton禁用_Click);
            // 
            // DictionaryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 631);
            this.Controls.Add(this.splitContainerControl1);
            this.Name = StringTable.GetString262();
            this.Text = StringTable.GetString263();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeListMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtItemName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.separatorControl1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SearchControl txtSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnAddDetail;
        private DevExpress.XtraEditors.SimpleButton btnEditDetail;
        private DevExpress.XtraEditors.SimpleButton btnDeleteDetail;
        private DevExpress.XtraEditors.SimpleButton btnEnable;
        private Ping.EntityFramework.Winform.Pager.DevTreeListPager devTreePager1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.TextEdit txtItemName;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraTreeList.TreeList treeListMenu;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SeparatorControl separatorControl1;
    }
}
