using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmSelectRole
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
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSelectRole));
            this.tlOrg = new DevExpress.XtraTreeList.TreeList();
            this.treeListColumn1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.treeListColumn3 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gvDisplay = new Ping.EntityFramework.Winform.Pager.DevGridView();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.tlOrg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // tlOrg
            // 
            this.tlOrg.Caption = StringTable.GetString427();
            this.tlOrg.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.treeListColumn1,
            this.treeListColumn2,
            this.treeListColumn3});
            this.tlOrg.Cursor = System.Windows.Forms.Cursors.Default;
            this.tlOrg.Font = new System.Drawing.Font(StringTable.GetString47(), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tlOrg.Location = new System.Drawing.Point(0, 5);
            this.tlOrg.Name = StringTable.GetString454();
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
            this.tlOrg.Size = new System.Drawing.Size(230, 551);
            this.tlOrg.TabIndex = 2;
            this.tlOrg.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.tlOrg_FocusedNodeChanged);
            // 
            // treeListColumn1
            // 
            this.treeListColumn1.Caption = StringTable.GetString242();
            this.treeListColumn1.FieldName = StringTable.GetString388();
            this.treeListColumn1.Name = StringTable.GetString115();
            this.treeListColumn1.Width = 104;
            // 
            // treeListColumn2
            // 
            this.treeListColumn2.Caption = StringTable.GetString57();
            this.treeListColumn2.FieldName = StringTable.GetString88();
            this.treeListColumn2.Name = StringTable.GetString129();
            this.treeListColumn2.Visible = true;
            this.treeListColumn2.VisibleIndex = 0;
            this.treeListColumn2.Width = 192;
            // 
            // treeListColumn3
            // 
            this.treeListColumn3.Caption = StringTable.GetString243();
            this.treeListColumn3.FieldName = "OrgId";
            this.treeListColumn3.Name = StringTable.GetString130();
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gvDisplay);
            this.groupControl1.Location = new System.Drawing.Point(235, 5);
            this.groupControl1.Name = StringTable.GetString126();
            this.groupControl1.Size = new System.Drawing.Size(560, 551);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = StringTable.GetString455();
            // 
            // gvDisplay
            // 
            this.gvDisplay.AddMenuText = StringTable.GetString120();
            this.gvDisplay.AppendedMenu = null;
            this.gvDisplay.BestFitColumnWidth = true;
            this.gvDisplay.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringTable.GetString456())));
            this.gvDisplay.DataSource = null;
            this.gvDisplay.DeleteMenuText = StringTable.GetString122();
            this.gvDisplay.DisplayColumns = StringTable.GetString61();
            this.gvDisplay.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gvDisplay.EditMenuText = StringTable.GetString123();
            this.gvDisplay.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.gvDisplay.FixedColumns = null;
            this.gvDisplay.Location = new System.Drawing.Point(2, 21);
            this.gvDisplay.Name = StringTable.GetString457();
            this.gvDisplay.PrintTitle = StringTable.GetString61();
            this.gvDisplay.RefreshMenuText = StringTable.GetString125();
            this.gvDisplay.ShowAddMenu = false;
            this.gvDisplay.ShowCheckBox = true;
            this.gvDisplay.ShowContextMenuStrip = false;
            this.gvDisplay.ShowDeleteMenu = false;
            this.gvDisplay.ShowEditMenu = false;
            this.gvDisplay.ShowEmptyRowTips = true;
            this.gvDisplay.ShowExportButton = false;
            this.gvDisplay.ShowLineNumber = true;
            this.gvDisplay.ShowOtherMenu = false;
            this.gvDisplay.Size = new System.Drawing.Size(556, 528);
            this.gvDisplay.TabIndex = 5;
            // 
            // btnOK
            // 
            this.btnOK.ImageUri.Uri = StringTable.GetString458();
            this.btnOK.Location = new System.Drawing.Point(262, 562);
            this.btnOK.Name = StringTable.GetString459();
            this.btnOK.Size = new System.Drawing.Size(84, 35);
            this.btnOK.TabIndex = 5;
            this.btnOK.Text = StringTable.GetString460();
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.ImageUri.Uri = StringTable.GetString461();
            this.btnCancel.Location = new System.Drawing.Point(407, 562);
            this.btnCancel.Name = StringTable.GetString168();
            this.btnCancel.Size = new System.Drawing.Size(84, 35);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = StringTable.GetString462();
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // frmSelectRole
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(801, 607);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.tlOrg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = StringTable.GetString463();
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = StringTable.GetString464();
            ((System.ComponentModel.ISupportInitialize)(this.tlOrg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList tlOrg;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn treeListColumn3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private Ping.EntityFramework.Winform.Pager.DevGridView gvDisplay;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
