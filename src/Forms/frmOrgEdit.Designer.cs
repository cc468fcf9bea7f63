using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmOrgEdit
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
            this.layoutControl = new DevExpress.XtraLayout.LayoutControl();
            this.flpButtons = new System.Windows.Forms.FlowLayoutPanel();
            this.sbReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbClose = new DevExpress.XtraEditors.SimpleButton();
            this.ceIsSaveAdd = new DevExpress.XtraEditors.CheckEdit();
            this.ocOrgSelector = new Ping.EntityFramework.BaseSystem.UI.UserControls.OrganizationSelector();
            this.txtOrgCode = new DevExpress.XtraEditors.TextEdit();
            this.txtOrgName = new DevExpress.XtraEditors.TextEdit();
            this.txtOrgShortName = new DevExpress.XtraEditors.TextEdit();
            this.txtQpName = new DevExpress.XtraEditors.TextEdit();
            this.sPSort = new DevExpress.XtraEditors.SpinEdit();
            this.ceAllowEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ceAllowDelete = new DevExpress.XtraEditors.CheckEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.comeOrgCategory = new DevExpress.XtraEditors.ComboBoxEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciOrgSelector = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrgCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrgName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrgShortName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQpName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSort = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciAllowEdit = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.lciAllowDelete = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMemo = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrgCategory = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).BeginInit();
            this.layoutControl.SuspendLayout();
            this.flpButtons.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsSaveAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgShortName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sPSort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.comeOrgCategory.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgSelector)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgShortName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQpName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgCategory)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl
            // 
            this.layoutControl.Controls.Add(this.flpButtons);
            this.layoutControl.Controls.Add(this.ocOrgSelector);
            this.layoutControl.Controls.Add(this.txtOrgCode);
            this.layoutControl.Controls.Add(this.txtOrgName);
            this.layoutControl.Controls.Add(this.txtOrgShortName);
            this.layoutControl.Controls.Add(this.txtQpName);
            this.layoutControl.Controls.Add(this.sPSort);
            this.layoutControl.Controls.Add(this.ceAllowEdit);
            this.layoutControl.Controls.Add(this.ceAllowDelete);
            this.layoutControl.Controls.Add(this.txtMemo);
            this.layoutControl.Controls.Add(this.comeOrgCategory);
            this.layoutControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl.Location = new System.Drawing.Point(0, 0);
            this.layoutControl.Name = StringTable.GetString139();
            this.layoutControl.Root = this.Root;
            this.layoutControl.Size = new System.Drawing.Size(494, 408);
            this.layoutControl.TabIndex = 0;
            this.layoutControl.Text = StringTable.GetString139();
            // 
            // flpButtons
            // 
            this.flpButtons.Controls.Add(this.sbReset);
            this.flpButtons.Controls.Add(this.btnOk);
            this.flpButtons.Controls.Add(this.sbClose);
            this.flpButtons.Controls.Add(this.ceIsSaveAdd);
            this.flpButtons.Location = new System.Drawing.Point(12, 354);
            this.flpButtons.Name = StringTable.GetString105();
            this.flpButtons.Padding = new System.Windows.Forms.Padding(100, 5, 0, 0);
            this.flpButtons.Size = new System.Drawing.Size(470, 42);
            this.flpButtons.TabIndex = 13;
            // 
            // sbReset
            // 
            this.sbReset.ImageUri.Uri = StringTable.GetString162();
            this.sbReset.Location = new System.Drawing.Point(103, 8);
            this.sbReset.Name = StringTable.GetString163();
            this.sbReset.Size = new System.Drawing.Size(75, 23);
            this.sbReset.TabIndex = 15;
            this.sbReset.Text = StringTable.GetString164();
            this.sbReset.Click += new System.EventHandler(this.SbReset_Click);
            // 
            // btnOk
            // 
            this.btnOk.ImageUri.Uri = StringTable.GetString165();
            this.btnOk.Location = new System.Drawing.Point(184, 8);
            this.btnOk.Name = StringTable.GetString49();
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 16;
            this.btnOk.Text = StringTable.GetString166();
            this.btnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // sbClose
            // 
            this.sbClose.ImageUri.Uri = StringTable.GetString167();
            this.sbClose.Location = new System.Drawing.Point(265, 8);
            this.sbClose.Name = StringTable.GetString168();
            this.sbClose.Size = new System.Drawing.Size(75, 23);
            this.sbClose.TabIndex = 17;
            this.sbClose.Text = StringTable.GetString169();
            this.sbClose.Click += new System.EventHandler(this.SbClose_Click);
            // 
            // ceIsSaveAdd
            // 
            this.ceIsSaveAdd.Dock = System.Windows.Forms.DockStyle.Right;
            this.ceIsSaveAdd.Location = new System.Drawing.Point(346, 8);
            this.ceIsSaveAdd.Name = StringTable.GetString170();
            this.ceIsSaveAdd.Properties.Caption = StringTable.GetString171();
            this.ceIsSaveAdd.Size = new System.Drawing.Size(91, 23);
            this.ceIsSaveAdd.TabIndex = 18;
            // 
            // ocOrgSelector
            // 
            this.ocOrgSelector.Location = new System.Drawing.Point(63, 12);
            this.ocOrgSelector.Name = StringTable.GetString412();
            this.ocOrgSelector.Size = new System.Drawing.Size(419, 20);
            this.ocOrgSelector.TabIndex = 4;
            // 
            // txtOrgCode
            // 
            this.txtOrgCode.Location = new System.Drawing.Point(63, 36);
            this.txtOrgCode.Name = StringTable.GetString270();
            this.txtOrgCode.Size = new System.Drawing.Size(419, 20);
            this.txtOrgCode.StyleController = this.layoutControl;
            this.txtOrgCode.TabIndex = 5;
            // 
            // txtOrgName
            // 
            this.txtOrgName.Location = new System.Drawing.Point(63, 60);
            this.txtOrgName.Name = StringTable.GetString271();
            this.txtOrgName.Size = new System.Drawing.Size(419, 20);
            this.txtOrgName.StyleController = this.layoutControl;
            this.txtOrgName.TabIndex = 6;
            this.txtOrgName.EditValueChanged += new System.EventHandler(this.TxtOrgName_EditValueChanged);
            // 
            // txtOrgShortName
            // 
            this.txtOrgShortName.Location = new System.Drawing.Point(63, 84);
            this.txtOrgShortName.Name = StringTable.GetString413();
            this.txtOrgShortName.Size = new System.Drawing.Size(419, 20);
            this.txtOrgShortName.StyleController = this.layoutControl;
            this.txtOrgShortName.TabIndex = 7;
            // 
            // txtQpName
            // 
            this.txtQpName.Location = new System.Drawing.Point(63, 132);
            this.txtQpName.Name = StringTable.GetString147();
            this.txtQpName.Properties.ReadOnly = true;
            this.txtQpName.Size = new System.Drawing.Size(419, 20);
            this.txtQpName.StyleController = this.layoutControl;
            this.txtQpName.TabIndex = 8;
            // 
            // sPSort
            // 
            this.sPSort.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.sPSort.Location = new System.Drawing.Point(63, 156);
            this.sPSort.Name = StringTable.GetString272();
            this.sPSort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sPSort.Size = new System.Drawing.Size(419, 20);
            this.sPSort.StyleController = this.layoutControl;
            this.sPSort.TabIndex = 9;
            // 
            // ceAllowEdit
            // 
            this.ceAllowEdit.EditValue = true;
            this.ceAllowEdit.Location = new System.Drawing.Point(68, 180);
            this.ceAllowEdit.Name = StringTable.GetString155();
            this.ceAllowEdit.Properties.Caption = StringTable.GetString156();
            this.ceAllowEdit.Size = new System.Drawing.Size(82, 19);
            this.ceAllowEdit.StyleController = this.layoutControl;
            this.ceAllowEdit.TabIndex = 10;
            // 
            // ceAllowDelete
            // 
            this.ceAllowDelete.EditValue = true;
            this.ceAllowDelete.Location = new System.Drawing.Point(154, 180);
            this.ceAllowDelete.Name = StringTable.GetString152();
            this.ceAllowDelete.Properties.Caption = StringTable.GetString153();
            this.ceAllowDelete.Size = new System.Drawing.Size(328, 19);
            this.ceAllowDelete.StyleController = this.layoutControl;
            this.ceAllowDelete.TabIndex = 11;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(63, 203);
            this.txtMemo.Name = StringTable.GetString158();
            this.txtMemo.Properties.AutoHeight = false;
            this.txtMemo.Size = new System.Drawing.Size(419, 147);
            this.txtMemo.StyleController = this.layoutControl;
            this.txtMemo.TabIndex = 12;
            // 
            // comeOrgCategory
            // 
            this.comeOrgCategory.Location = new System.Drawing.Point(63, 108);
            this.comeOrgCategory.Name = StringTable.GetString414();
            this.comeOrgCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.comeOrgCategory.Size = new System.Drawing.Size(419, 20);
            this.comeOrgCategory.StyleController = this.layoutControl;
            this.comeOrgCategory.TabIndex = 14;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciOrgSelector,
            this.lciOrgCode,
            this.lciOrgName,
            this.lciOrgShortName,
            this.lciQpName,
            this.lciSort,
            this.lciAllowEdit,
            this.emptySpaceItem1,
            this.lciAllowDelete,
            this.lciMemo,
            this.lciButtons,
            this.lciOrgCategory});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = StringTable.GetString140();
            this.Root.Size = new System.Drawing.Size(494, 408);
            this.Root.TextVisible = false;
            // 
            // lciOrgSelector
            // 
            this.lciOrgSelector.Control = this.ocOrgSelector;
            this.lciOrgSelector.Location = new System.Drawing.Point(0, 0);
            this.lciOrgSelector.Name = StringTable.GetString142();
            this.lciOrgSelector.Size = new System.Drawing.Size(474, 24);
            this.lciOrgSelector.Text = "上级名称";
            this.lciOrgSelector.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOrgCode
            // 
            this.lciOrgCode.Control = this.txtOrgCode;
            this.lciOrgCode.Location = new System.Drawing.Point(0, 24);
            this.lciOrgCode.Name = StringTable.GetString145();
            this.lciOrgCode.Size = new System.Drawing.Size(474, 24);
            this.lciOrgCode.Text = StringTable.GetString415();
            this.lciOrgCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOrgName
            // 
            this.lciOrgName.Control = this.txtOrgName;
            this.lciOrgName.Location = new System.Drawing.Point(0, 48);
            this.lciOrgName.Name = StringTable.GetString148();
            this.lciOrgName.Size = new System.Drawing.Size(474, 24);
            this.lciOrgName.Text = StringTable.GetString416();
            this.lciOrgName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOrgShortName
            // 
            this.lciOrgShortName.Control = this.txtOrgShortName;
            this.lciOrgShortName.Location = new System.Drawing.Point(0, 72);
            this.lciOrgShortName.Name = StringTable.GetString150();
            this.lciOrgShortName.Size = new System.Drawing.Size(474, 24);
            this.lciOrgShortName.Text = StringTable.GetString417();
            this.lciOrgShortName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciQpName
            // 
            this.lciQpName.Control = this.txtQpName;
            this.lciQpName.Location = new System.Drawing.Point(0, 120);
            this.lciQpName.Name = StringTable.GetString154();
            this.lciQpName.Size = new System.Drawing.Size(474, 24);
            this.lciQpName.Text = StringTable.GetString59();
            this.lciQpName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciSort
            // 
            this.lciSort.Control = this.sPSort;
            this.lciSort.Location = new System.Drawing.Point(0, 144);
            this.lciSort.Name = StringTable.GetString157();
            this.lciSort.Size = new System.Drawing.Size(474, 24);
            this.lciSort.Text = StringTable.GetString151();
            this.lciSort.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciAllowEdit
            // 
            this.lciAllowEdit.Control = this.ceAllowEdit;
            this.lciAllowEdit.Location = new System.Drawing.Point(56, 168);
            this.lciAllowEdit.Name = StringTable.GetString159();
            this.lciAllowEdit.Size = new System.Drawing.Size(86, 23);
            this.lciAllowEdit.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowEdit.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 168);
            this.emptySpaceItem1.Name = StringTable.GetString277();
            this.emptySpaceItem1.Size = new System.Drawing.Size(56, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // lciAllowDelete
            // 
            this.lciAllowDelete.Control = this.ceAllowDelete;
            this.lciAllowDelete.Location = new System.Drawing.Point(142, 168);
            this.lciAllowDelete.Name = StringTable.GetString172();
            this.lciAllowDelete.Size = new System.Drawing.Size(332, 23);
            this.lciAllowDelete.TextSize = new System.Drawing.Size(0, 0);
            this.lciAllowDelete.TextVisible = false;
            // 
            // lciMemo
            // 
            this.lciMemo.Control = this.txtMemo;
            this.lciMemo.Location = new System.Drawing.Point(0, 191);
            this.lciMemo.Name = StringTable.GetString227();
            this.lciMemo.Size = new System.Drawing.Size(474, 151);
            this.lciMemo.Text = StringTable.GetString160();
            this.lciMemo.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.flpButtons;
            this.lciButtons.Location = new System.Drawing.Point(0, 342);
            this.lciButtons.Name = StringTable.GetString228();
            this.lciButtons.Size = new System.Drawing.Size(474, 46);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // lciOrgCategory
            // 
            this.lciOrgCategory.Control = this.comeOrgCategory;
            this.lciOrgCategory.Location = new System.Drawing.Point(0, 96);
            this.lciOrgCategory.Name = StringTable.GetString278();
            this.lciOrgCategory.Size = new System.Drawing.Size(474, 24);
            this.lciOrgCategory.Text = StringTable.GetString418();
            this.lciOrgCategory.TextSize = new System.Drawing.Size(48, 14);
            // 
            // frmOrgEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(494, 408);
            this.Controls.Add(this.layoutControl);
            this.Name = StringTable.GetString419();
            this.Text = StringTable.GetString420();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl)).EndInit();
            this.layoutControl.ResumeLayout(false);
            this.flpButtons.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceIsSaveAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrgShortName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQpName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sPSort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.comeOrgCategory.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgSelector)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgShortName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQpName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciAllowDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrgCategory)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private Ping.EntityFramework.BaseSystem.UI.UserControls.OrganizationSelector ocOrgSelector;
        private DevExpress.XtraLayout.LayoutControlItem lciOrgSelector;
        private DevExpress.XtraEditors.TextEdit txtOrgCode;
        private DevExpress.XtraLayout.LayoutControlItem lciOrgCode;
        private DevExpress.XtraEditors.TextEdit txtOrgName;
        private DevExpress.XtraEditors.TextEdit txtOrgShortName;
        private DevExpress.XtraLayout.LayoutControlItem lciOrgName;
        private DevExpress.XtraLayout.LayoutControlItem lciOrgShortName;
        private DevExpress.XtraEditors.TextEdit txtQpName;
        private DevExpress.XtraLayout.LayoutControlItem lciQpName;
        private DevExpress.XtraEditors.SpinEdit sPSort;
        private DevExpress.XtraLayout.LayoutControlItem lciSort;
        private DevExpress.XtraEditors.CheckEdit ceAllowEdit;
        private DevExpress.XtraLayout.LayoutControlItem lciAllowEdit;
        private DevExpress.XtraEditors.CheckEdit ceAllowDelete;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem lciAllowDelete;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraLayout.LayoutControlItem lciMemo;
        private System.Windows.Forms.FlowLayoutPanel flpButtons;
        private DevExpress.XtraLayout.LayoutControlItem lciButtons;
        private DevExpress.XtraEditors.SimpleButton sbReset;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton sbClose;
        private DevExpress.XtraEditors.CheckEdit ceIsSaveAdd;
        private DevExpress.XtraEditors.ComboBoxEdit comeOrgCategory;
        private DevExpress.XtraLayout.LayoutControlItem lciOrgCategory;
    }
}
