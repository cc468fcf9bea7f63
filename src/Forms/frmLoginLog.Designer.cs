using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmLoginLog
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraLayout.LayoutControl container;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.DateEdit dteBeginTime;
        private DevExpress.XtraEditors.DateEdit dteEndTime;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemTo;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemBeginTime;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemEndTime;
        private DevExpress.XtraEditors.TextEdit cbbLoginName;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemLoginName;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraLayout.LayoutControlItem layoutItemSearch;
        private Ping.EntityFramework.Winform.Pager.DevGridViewPager devGridViewPager;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.PanelControl panelControlTop;
        private DevExpress.XtraEditors.PanelControl panelControlGrid;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLoginLog));
            this.panelControlGrid = new DevExpress.XtraEditors.PanelControl();
            this.devGridViewPager = new Ping.EntityFramework.Winform.Pager.DevGridViewPager();
            this.panelControlTop = new DevExpress.XtraEditors.PanelControl();
            this.container = new DevExpress.XtraLayout.LayoutControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.dteBeginTime = new DevExpress.XtraEditors.DateEdit();
            this.dteEndTime = new DevExpress.XtraEditors.DateEdit();
            this.cbbLoginName = new DevExpress.XtraEditors.TextEdit();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutItemTo = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemBeginTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemEndTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemLoginName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutItemSearch = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).BeginInit();
            this.panelControlGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).BeginInit();
            this.panelControlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.container)).BeginInit();
            this.container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoginName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBeginTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControlGrid
            // 
            this.panelControlGrid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlGrid.Controls.Add(this.devGridViewPager);
            this.panelControlGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControlGrid.Location = new System.Drawing.Point(0, 43);
            this.panelControlGrid.Name = StringTable.GetString303();
            this.panelControlGrid.Size = new System.Drawing.Size(920, 597);
            this.panelControlGrid.TabIndex = 3;
            // 
            // devGridViewPager
            // 
            this.devGridViewPager.AddMenuText = StringTable.GetString120();
            this.devGridViewPager.AppendedMenu = null;
            this.devGridViewPager.BestFitColumnWidth = true;
            this.devGridViewPager.ColumnNameAlias = ((System.Collections.Generic.Dictionary<string, string>)(resources.GetObject(StringTable.GetString304())));
            this.devGridViewPager.DataSource = null;
            this.devGridViewPager.DeleteMenuText = StringTable.GetString122();
            this.devGridViewPager.DisplayColumns = StringTable.GetString61();
            this.devGridViewPager.Dock = System.Windows.Forms.DockStyle.Fill;
            this.devGridViewPager.EditMenuText = StringTable.GetString123();
            this.devGridViewPager.EventRowBackColor = System.Drawing.Color.LightCyan;
            this.devGridViewPager.FixedColumns = null;
            this.devGridViewPager.Location = new System.Drawing.Point(0, 0);
            this.devGridViewPager.Name = StringTable.GetString305();
            this.devGridViewPager.PrintTitle = StringTable.GetString61();
            this.devGridViewPager.RefreshMenuText = StringTable.GetString125();
            this.devGridViewPager.SelectFullRow = true;
            this.devGridViewPager.SelectMultiRow = false;
            this.devGridViewPager.ShowAddMenu = false;
            this.devGridViewPager.ShowCheckBox = false;
            this.devGridViewPager.ShowContextMenuStrip = false;
            this.devGridViewPager.ShowDeleteMenu = false;
            this.devGridViewPager.ShowEditMenu = false;
            this.devGridViewPager.ShowEmptyRowTips = true;
            this.devGridViewPager.ShowExportButton = true;
            this.devGridViewPager.ShowLineNumber = false;
            this.devGridViewPager.ShowOtherMenu = false;
            this.devGridViewPager.Size = new System.Drawing.Size(920, 597);
            this.devGridViewPager.TabIndex = 1;
            // 
            // panelControlTop
            // 
            this.panelControlTop.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControlTop.Controls.Add(this.container);
            this.panelControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControlTop.Location = new System.Drawing.Point(0, 0);
            this.panelControlTop.Name = StringTable.GetString201();
            this.panelControlTop.Size = new System.Drawing.Size(920, 43);
            this.panelControlTop.TabIndex = 2;
            // 
            // container
            // 
            this.container.Controls.Add(this.lblTo);
            this.container.Controls.Add(this.dteBeginTime);
            this.container.Controls.Add(this.dteEndTime);
            this.container.Controls.Add(this.cbbLoginName);
            this.container.Controls.Add(this.btnSearch);
            this.container.Location = new System.Drawing.Point(2, 2);
            this.container.Name = StringTable.GetString139();
            this.container.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(207, 221, 450, 400);
            this.container.Root = this.layoutControlGroup1;
            this.container.Size = new System.Drawing.Size(766, 46);
            this.container.TabIndex = 0;
            this.container.Text = StringTable.GetString139();
            // 
            // lblTo
            // 
            this.lblTo.Location = new System.Drawing.Point(215, 12);
            this.lblTo.Name = StringTable.GetString306();
            this.lblTo.Size = new System.Drawing.Size(9, 14);
            this.lblTo.StyleController = this.container;
            this.lblTo.TabIndex = 5;
            this.lblTo.Text = StringTable.GetString307();
            // 
            // dteBeginTime
            // 
            this.dteBeginTime.EditValue = null;
            this.dteBeginTime.Location = new System.Drawing.Point(63, 12);
            this.dteBeginTime.Name = StringTable.GetString308();
            this.dteBeginTime.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
            this.dteBeginTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBeginTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteBeginTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dteBeginTime.Properties.DisplayFormat.FormatString = StringTable.GetString309();
            this.dteBeginTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteBeginTime.Properties.EditFormat.FormatString = StringTable.GetString309();
            this.dteBeginTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteBeginTime.Properties.Mask.EditMask = StringTable.GetString309();
            this.dteBeginTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dteBeginTime.Size = new System.Drawing.Size(148, 20);
            this.dteBeginTime.StyleController = this.container;
            this.dteBeginTime.TabIndex = 4;
            // 
            // dteEndTime
            // 
            this.dteEndTime.EditValue = null;
            this.dteEndTime.Location = new System.Drawing.Point(228, 12);
            this.dteEndTime.Name = StringTable.GetString310();
            this.dteEndTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEndTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dteEndTime.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
            this.dteEndTime.Properties.DisplayFormat.FormatString = StringTable.GetString309();
            this.dteEndTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEndTime.Properties.EditFormat.FormatString = StringTable.GetString309();
            this.dteEndTime.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dteEndTime.Properties.Mask.EditMask = StringTable.GetString309();
            this.dteEndTime.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
            this.dteEndTime.Size = new System.Drawing.Size(153, 20);
            this.dteEndTime.StyleController = this.container;
            this.dteEndTime.TabIndex = 6;
            // 
            // cbbLoginName
            // 
            this.cbbLoginName.Location = new System.Drawing.Point(434, 12);
            this.cbbLoginName.Name = StringTable.GetString311();
            this.cbbLoginName.Size = new System.Drawing.Size(168, 20);
            this.cbbLoginName.StyleController = this.container;
            this.cbbLoginName.TabIndex = 7;
            // 
            // btnSearch
            // 
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject(StringTable.GetString312())));
            this.btnSearch.Location = new System.Drawing.Point(606, 12);
            this.btnSearch.Name = StringTable.GetString203();
            this.btnSearch.Size = new System.Drawing.Size(71, 22);
            this.btnSearch.StyleController = this.container;
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = StringTable.GetString204();
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutItemTo,
            this.layoutItemBeginTime,
            this.layoutItemEndTime,
            this.layoutItemLoginName,
            this.layoutItemSearch,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = StringTable.GetString206();
            this.layoutControlGroup1.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AutoSize;
            this.layoutControlGroup1.Size = new System.Drawing.Size(766, 46);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutItemTo
            // 
            this.layoutItemTo.Control = this.lblTo;
            this.layoutItemTo.Location = new System.Drawing.Point(203, 0);
            this.layoutItemTo.Name = StringTable.GetString145();
            this.layoutItemTo.Size = new System.Drawing.Size(13, 26);
            this.layoutItemTo.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemTo.TextVisible = false;
            // 
            // layoutItemBeginTime
            // 
            this.layoutItemBeginTime.Control = this.dteBeginTime;
            this.layoutItemBeginTime.Location = new System.Drawing.Point(0, 0);
            this.layoutItemBeginTime.Name = StringTable.GetString142();
            this.layoutItemBeginTime.Size = new System.Drawing.Size(203, 26);
            this.layoutItemBeginTime.Text = StringTable.GetString313();
            this.layoutItemBeginTime.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutItemEndTime
            // 
            this.layoutItemEndTime.Control = this.dteEndTime;
            this.layoutItemEndTime.Location = new System.Drawing.Point(216, 0);
            this.layoutItemEndTime.Name = StringTable.GetString148();
            this.layoutItemEndTime.Size = new System.Drawing.Size(157, 26);
            this.layoutItemEndTime.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemEndTime.TextVisible = false;
            // 
            // layoutItemLoginName
            // 
            this.layoutItemLoginName.Control = this.cbbLoginName;
            this.layoutItemLoginName.Location = new System.Drawing.Point(373, 0);
            this.layoutItemLoginName.Name = StringTable.GetString150();
            this.layoutItemLoginName.Size = new System.Drawing.Size(221, 26);
            this.layoutItemLoginName.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
            this.layoutItemLoginName.Text = StringTable.GetString314();
            this.layoutItemLoginName.TextSize = new System.Drawing.Size(36, 14);
            // 
            // layoutItemSearch
            // 
            this.layoutItemSearch.Control = this.btnSearch;
            this.layoutItemSearch.Location = new System.Drawing.Point(594, 0);
            this.layoutItemSearch.Name = StringTable.GetString154();
            this.layoutItemSearch.Size = new System.Drawing.Size(75, 26);
            this.layoutItemSearch.TextSize = new System.Drawing.Size(0, 0);
            this.layoutItemSearch.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(669, 0);
            this.emptySpaceItem1.Name = StringTable.GetString161();
            this.emptySpaceItem1.Size = new System.Drawing.Size(77, 26);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // frmLoginLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(920, 640);
            this.Controls.Add(this.panelControlGrid);
            this.Controls.Add(this.panelControlTop);
            this.Name = StringTable.GetString315();
            this.Text = StringTable.GetString316();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlGrid)).EndInit();
            this.panelControlGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControlTop)).EndInit();
            this.panelControlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.container)).EndInit();
            this.container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteBeginTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbbLoginName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemBeginTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemEndTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemLoginName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutItemSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
