namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmModule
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

        private void InitializeComponent()
        {
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pgModule = new Ping.EntityFramework.Winform.Pager.DevTreeListPager();
            this.flowPrimary1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.btnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetEnableMark = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.grpButton = new DevExpress.XtraEditors.GroupControl();
            this.dgButton = new Ping.EntityFramework.Winform.Pager.DevGridView();
            this.flowButton = new System.Windows.Forms.FlowLayoutPanel();
            this.btnAddButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditButton = new DevExpress.XtraEditors.SimpleButton();
            this.btnDeleteButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.flowPrimary1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpButton)).BeginInit();
            this.grpButton.SuspendLayout();
            this.flowButton.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1043, 700);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pgModule);
            this.xtraTabPage1.Controls.Add(this.flowPrimary1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1037, 671);
            this.xtraTabPage1.Text = "Modules";
            // 
            // pgModule
            // 
            this.pgModule.AddMenuText = "Add";
            this.pgModule.AppendedMenu = null;
            this.pgModule.CloumnWidths = new System.Collections.Generic.Dictionary<string, int>();
            this.pgModule.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.pgModule.DataSource = null;
            this.pgModule.DeleteMenuText = "Delete";
            this.pgModule.DisplayColumns = "";
            this.pgModule.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pgModule.EditMenuText = "Edit";
            this.pgModule.ExpandAll = true;
            this.pgModule.IsExportAllPage = false;
            this.pgModule.KeyFieldName = null;
            this.pgModule.Location = new System.Drawing.Point(0, 49);
            this.pgModule.Name = "pgModule";
            this.pgModule.ParentFieldName = null;
            this.pgModule.RefreshMenuText = "Refresh";
            this.pgModule.ShowAddMenu = true;
            this.pgModule.ShowCheckBox = false;
            this.pgModule.ShowContextMenuStrip = true;
            this.pgModule.ShowCustomNodeButton = false;
            this.pgModule.ShowDeleteMenu = true;
            this.pgModule.ShowEditMenu = true;
            this.pgModule.ShowEmptyRowTips = true;
            this.pgModule.ShowExportButton = true;
            this.pgModule.ShowLineNumber = true;
            this.pgModule.Size = new System.Drawing.Size(1037, 622);
            this.pgModule.TabIndex = 17;
            // 
            // flowPrimary1
            // 
            this.flowPrimary1.Controls.Add(this.btnAddNew);
            this.flowPrimary1.Controls.Add(this.btnEdit);
            this.flowPrimary1.Controls.Add(this.btnDelete);
            this.flowPrimary1.Controls.Add(this.btnSetEnableMark);
            this.flowPrimary1.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowPrimary1.Location = new System.Drawing.Point(0, 0);
            this.flowPrimary1.Name = "flowPrimary1";
            this.flowPrimary1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowPrimary1.Size = new System.Drawing.Size(1037, 49);
            this.flowPrimary1.TabIndex = 16;
            // 
            // btnAddNew
            // 
            this.btnAddNew.ImageUri.Uri = "Add";
            this.btnAddNew.Location = new System.Drawing.Point(3, 8);
            this.btnAddNew.Name = "btnAddNew";
            this.btnAddNew.Size = new System.Drawing.Size(75, 35);
            this.btnAddNew.TabIndex = 0;
            this.btnAddNew.Text = "Add";
            this.btnAddNew.Click += new System.EventHandler(this.BtnAddNew_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.ImageUri.Uri = "Edit";
            this.btnEdit.Location = new System.Drawing.Point(84, 8);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(75, 35);
            this.btnEdit.TabIndex = 0;
            this.btnEdit.Text = "Edit";
            this.btnEdit.Click += new System.EventHandler(this.BtnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ImageUri.Uri = "Delete";
            this.btnDelete.Location = new System.Drawing.Point(165, 8);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 35);
            this.btnDelete.TabIndex = 0;
            this.btnDelete.Text = "Delete";
            this.btnDelete.Click += new System.EventHandler(this.BtnDelete_Click);
            // 
            // btnSetEnableMark
            // 
            this.btnSetEnableMark.ImageUri.Uri = "Apply";
            this.btnSetEnableMark.Location = new System.Drawing.Point(246, 8);
            this.btnSetEnableMark.Name = "btnSetEnableMark";
            this.btnSetEnableMark.Size = new System.Drawing.Size(75, 35);
            this.btnSetEnableMark.TabIndex = 0;
            this.btnSetEnableMark.Text = "Enable";
            this.btnSetEnableMark.Click += new System.EventHandler(this.BtnSetEnableMark_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.grpButton);
            this.xtraTabPage2.Controls.Add(this.flowButton);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1037, 671);
            this.xtraTabPage2.Text = "Buttons";
            // 
            // grpButton
            // 
            this.grpButton.Controls.Add(this.dgButton);
            this.grpButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpButton.Location = new System.Drawing.Point(0, 49);
            this.grpButton.Name = "grpButton";
            this.grpButton.Size = new System.Drawing.Size(1037, 622);
            this.grpButton.TabIndex = 18;
            this.grpButton.Text = "Button List";
            // 
            // dgButton
            // 
            this.dgButton.AddMenuText = "Add";
            this.dgButton.AppendedMenu = null;
            this.dgButton.BestFitColumnWidth = false;
            this.dgButton.ColumnNameAlias = new System.Collections.Generic.Dictionary<string, string>();
            this.dgButton.DataSource = null;
            this.dgButton.DeleteMenuText = "Delete";
            this.dgButton.DisplayColumns = "";
            this.dgButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgButton.EditMenuText = "Edit";
            this.dgButton.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.dgButton.FixedColumns = null;
            this.dgButton.Location = new System.Drawing.Point(2, 21);
            this.dgButton.Name = "dgButton";
            this.dgButton.PrintTitle = "";
            this.dgButton.RefreshMenuText = "Refresh";
            this.dgButton.ShowAddMenu = true;
            this.dgButton.ShowCheckBox = false;
            this.dgButton.ShowContextMenuStrip = true;
            this.dgButton.ShowDeleteMenu = true;
            this.dgButton.ShowEditMenu = true;
            this.dgButton.ShowEmptyRowTips = true;
            this.dgButton.ShowExportButton = true;
            this.dgButton.ShowLineNumber = true;
            this.dgButton.ShowOtherMenu = false;
            this.dgButton.Size = new System.Drawing.Size(1033, 599);
            this.dgButton.TabIndex = 0;
            // 
            // flowButton
            // 
            this.flowButton.Controls.Add(this.btnAddButton);
            this.flowButton.Controls.Add(this.btnEditButton);
            this.flowButton.Controls.Add(this.btnDeleteButton);
            this.flowButton.Dock = System.Windows.Forms.DockStyle.Top;
            this.flowButton.Location = new System.Drawing.Point(0, 0);
            this.flowButton.Name = "flowButton";
            this.flowButton.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.flowButton.Size = new System.Drawing.Size(1037, 49);
            this.flowButton.TabIndex = 17;
            // 
            // btnAddButton
            // 
            this.btnAddButton.ImageUri.Uri = "Add";
            this.btnAddButton.Location = new System.Drawing.Point(3, 8);
            this.btnAddButton.Name = "btnAddButton";
            this.btnAddButton.Size = new System.Drawing.Size(75, 35);
            this.btnAddButton.TabIndex = 0;
            this.btnAddButton.Text = "Add";
            this.btnAddButton.Click += new System.EventHandler(this.BtnAddButton_Click);
            // 
            // btnEditButton
            // 
            this.btnEditButton.ImageUri.Uri = "Edit";
            this.btnEditButton.Location = new System.Drawing.Point(84, 8);
            this.btnEditButton.Name = "btnEditButton";
            this.btnEditButton.Size = new System.Drawing.Size(75, 35);
            this.btnEditButton.TabIndex = 0;
            this.btnEditButton.Text = "Edit";
            this.btnEditButton.Click += new System.EventHandler(this.BtnEditButton_Click);
            // 
            // btnDeleteButton
            // 
            this.btnDeleteButton.ImageUri.Uri = "Delete";
            this.btnDeleteButton.Location = new System.Drawing.Point(165, 8);
            this.btnDeleteButton.Name = "btnDeleteButton";
            this.btnDeleteButton.Size = new System.Drawing.Size(75, 35);
            this.btnDeleteButton.TabIndex = 0;
            this.btnDeleteButton.Text = "Delete";
            this.btnDeleteButton.Click += new System.EventHandler(this.BtnDeleteButton_Click);
            // 
            // frmModule
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1043, 700);
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "frmModule";
            this.Text = "Module Management";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.flowPrimary1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpButton)).EndInit();
            this.grpButton.ResumeLayout(false);
            this.flowButton.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.FlowLayoutPanel flowPrimary1;
        private DevExpress.XtraEditors.SimpleButton btnAddNew;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.SimpleButton btnDelete;
        private DevExpress.XtraEditors.SimpleButton btnSetEnableMark;
        private System.Windows.Forms.FlowLayoutPanel flowButton;
        private DevExpress.XtraEditors.SimpleButton btnAddButton;
        private DevExpress.XtraEditors.SimpleButton btnEditButton;
        private DevExpress.XtraEditors.SimpleButton btnDeleteButton;
        private Ping.EntityFramework.Winform.Pager.DevTreeListPager pgModule;
        private DevExpress.XtraEditors.GroupControl grpButton;
        private Ping.EntityFramework.Winform.Pager.DevGridView dgButton;
    }
}
