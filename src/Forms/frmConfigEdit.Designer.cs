using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmConfigEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnReset = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.btnClose = new DevExpress.XtraEditors.SimpleButton();
            this.ceSaveAndNew = new DevExpress.XtraEditors.CheckEdit();
            this.txtItemCode = new DevExpress.XtraEditors.TextEdit();
            this.txtItemDes = new DevExpress.XtraEditors.TextEdit();
            this.radioValueType = new DevExpress.XtraEditors.RadioGroup();
            this.txtItemValue = new DevExpress.XtraEditors.TextEdit();
            this.txtValueDes = new DevExpress.XtraEditors.TextEdit();
            this.ceIsAllowEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ceIsAllowDelete = new DevExpress.XtraEditors.CheckEdit();
            this.txtMemo = new DevExpress.XtraEditors.MemoEdit();
            this.seSortCode = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ceSaveAndNew.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioValueType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValueDes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsAllowEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsAllowDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSortCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.txtItemCode);
            this.layoutControl1.Controls.Add(this.txtItemDes);
            this.layoutControl1.Controls.Add(this.radioValueType);
            this.layoutControl1.Controls.Add(this.txtItemValue);
            this.layoutControl1.Controls.Add(this.txtValueDes);
            this.layoutControl1.Controls.Add(this.ceIsAllowEdit);
            this.layoutControl1.Controls.Add(this.ceIsAllowDelete);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Controls.Add(this.seSortCode);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = FormResources.StringTable.GetString139();
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(440, 282);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = FormResources.StringTable.GetString139();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnReset);
            this.flowLayoutPanel1.Controls.Add(this.btnSave);
            this.flowLayoutPanel1.Controls.Add(this.btnClose);
            this.flowLayoutPanel1.Controls.Add(this.ceSaveAndNew);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 235);
            this.flowLayoutPanel1.Name = FormResources.StringTable.GetString105();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(60, 5, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(416, 35);
            this.flowLayoutPanel1.TabIndex = 15;
            // 
            // btnReset
            // 
            this.btnReset.ImageUri.Uri = FormResources.StringTable.GetString162();
            this.btnReset.Location = new System.Drawing.Point(63, 8);
            this.btnReset.Name = FormResources.StringTable.GetString163();
            this.btnReset.Size = new System.Drawing.Size(75, 23);
            this.btnReset.TabIndex = 15;
            this.btnReset.Text = FormResources.StringTable.GetString164();
            this.btnReset.Click += new System.EventHandler(this.btnReset_Click);
            // 
            // btnSave
            // 
            this.btnSave.ImageUri.Uri = FormResources.StringTable.GetString165();
            this.btnSave.Location = new System.Drawing.Point(144, 8);
            this.btnSave.Name = FormResources.StringTable.GetString49();
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = FormResources.StringTable.GetString166();
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.ImageUri.Uri = FormResources.StringTable.GetString167();
            this.btnClose.Location = new System.Drawing.Point(225, 8);
            this.btnClose.Name = FormResources.StringTable.GetString168();
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 17;
            this.btnClose.Text = FormResources.StringTable.GetString169();
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // ceSaveAndNew
            // 
            this.ceSaveAndNew.Dock = System.Windows.Forms.DockStyle.Right;
            this.ceSaveAndNew.Location = new System.Drawing.Point(306, 8);
            this.ceSaveAndNew.Name = FormResources.StringTable.GetString170();
            this.ceSaveAndNew.Properties.Caption = FormResources.StringTable.GetString171();
            this.ceSaveAndNew.Size = new System.Drawing.Size(91, 23);
            this.ceSaveAndNew.TabIndex = 18;
            // 
            // txtItemCode
            // 
            this.txtItemCode.Location = new System.Drawing.Point(63, 12);
            this.txtItemCode.Name = FormResources.StringTable.GetString219();
            this.txtItemCode.Size = new System.Drawing.Size(365, 20);
            this.txtItemCode.StyleController = this.layoutControl1;
            this.txtItemCode.TabIndex = 4;
            // 
            // txtItemDes
            // 
            this.txtItemDes.Location = new System.Drawing.Point(63, 36);
            this.txtItemDes.Name = FormResources.StringTable.GetString220();
            this.txtItemDes.Size = new System.Drawing.Size(365, 20);
            this.txtItemDes.StyleController = this.layoutControl1;
            this.txtItemDes.TabIndex = 5;
            // 
            // radioValueType
            // 
            this.radioValueType.Location = new System.Drawing.Point(63, 60);
            this.radioValueType.Name = FormResources.StringTable.GetString221();
            this.radioValueType.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioValueType.Size = new System.Drawing.Size(365, 21);
            this.radioValueType.StyleController = this.layoutControl1;
            this.radioValueType.TabIndex = 6;
            // 
            // txtItemValue
            // 
            this.txtItemValue.Location = new System.Drawing.Point(63, 85);
            this.txtItemValue.Name = FormResources.StringTable.GetString222();
            this.txtItemValue.Size = new System.Drawing.Size(365, 20);
            this.txtItemValue.StyleController = this.layoutControl1;
            this.txtItemValue.TabIndex = 7;
            // 
            // txtValueDes
            // 
            this.txtValueDes.Location = new System.Drawing.Point(63, 109);
            this.txtValueDes.Name = FormResources.StringTable.GetString223();
            this.txtValueDes.Size = new System.Drawing.Size(365, 20);
            this.txtValueDes.StyleController = this.layoutControl1;
            this.txtValueDes.TabIndex = 8;
            // 
            // ceIsAllowEdit
            // 
            this.ceIsAllowEdit.Location = new System.Drawing.Point(66, 157);
            this.ceIsAllowEdit.Name = FormResources.StringTable.GetString155();
            this.ceIsAllowEdit.Properties.Caption = FormResources.StringTable.GetString156();
            this.ceIsAllowEdit.Size = new System.Drawing.Size(70, 19);
            this.ceIsAllowEdit.StyleController = this.layoutControl1;
            this.ceIsAllowEdit.TabIndex = 10;
            // 
            // ceIsAllowDelete
            // 
            this.ceIsAllowDelete.Location = new System.Drawing.Point(140, 157);
            this.ceIsAllowDelete.Name = FormResources.StringTable.GetString152();
            this.ceIsAllowDelete.Properties.Caption = FormResources.StringTable.GetString153();
            this.ceIsAllowDelete.Size = new System.Drawing.Size(288, 19);
            this.ceIsAllowDelete.StyleController = this.layoutControl1;
            this.ceIsAllowDelete.TabIndex = 11;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(63, 180);
            this.txtMemo.Name = FormResources.StringTable.GetString158();
            this.txtMemo.Size = new System.Drawing.Size(365, 51);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 12;
            // 
            // seSortCode
            // 
            this.seSortCode.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.seSortCode.Location = new System.Drawing.Point(63, 133);
            this.seSortCode.Name = FormResources.StringTable.GetString149();
            this.seSortCode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.seSortCode.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.seSortCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.None;
            this.seSortCode.Size = new System.Drawing.Size(365, 20);
            this.seSortCode.StyleController = this.layoutControl1;
            this.seSortCode.TabIndex = 9;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem9,
            this.layoutControlItem8,
            this.emptySpaceItem1,
            this.layoutControlItem10});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = FormResources.StringTable.GetString140();
            this.layoutControlGroup1.Size = new System.Drawing.Size(440, 282);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.txtItemCode;
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = FormResources.StringTable.GetString142();
            this.layoutControlItem1.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem1.Text = FormResources.StringTable.GetString224();
            this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.txtItemDes;
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = FormResources.StringTable.GetString145();
            this.layoutControlItem2.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem2.Text = FormResources.StringTable.GetString41();
            this.layoutControlItem2.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.radioValueType;
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem3.Name = FormResources.StringTable.GetString148();
            this.layoutControlItem3.Size = new System.Drawing.Size(420, 25);
            this.layoutControlItem3.Text = FormResources.StringTable.GetString225();
            this.layoutControlItem3.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.txtItemValue;
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 73);
            this.layoutControlItem4.Name = FormResources.StringTable.GetString150();
            this.layoutControlItem4.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem4.Text = FormResources.StringTable.GetString44();
            this.layoutControlItem4.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.txtValueDes;
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 97);
            this.layoutControlItem5.Name = FormResources.StringTable.GetString154();
            this.layoutControlItem5.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem5.Text = FormResources.StringTable.GetString226();
            this.layoutControlItem5.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.seSortCode;
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 121);
            this.layoutControlItem6.Name = FormResources.StringTable.GetString157();
            this.layoutControlItem6.Size = new System.Drawing.Size(420, 24);
            this.layoutControlItem6.Text = FormResources.StringTable.GetString151();
            this.layoutControlItem6.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.ceIsAllowEdit;
            this.layoutControlItem7.Location = new System.Drawing.Point(54, 145);
            this.layoutControlItem7.Name = FormResources.StringTable.GetString159();
            this.layoutControlItem7.Size = new System.Drawing.Size(74, 23);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem7.TextVisible = false;
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.txtMemo;
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 168);
            this.layoutControlItem9.Name = FormResources.StringTable.GetString227();
            this.layoutControlItem9.Size = new System.Drawing.Size(420, 55);
            this.layoutControlItem9.Text = FormResources.StringTable.GetString160();
            this.layoutControlItem9.TextSize = new System.Drawing.Size(48, 14);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.ceIsAllowDelete;
            this.layoutControlItem8.Location = new System.Drawing.Point(128, 145);
            this.layoutControlItem8.Name = FormResources.StringTable.GetString172();
            this.layoutControlItem8.Size = new System.Drawing.Size(292, 23);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem8.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 145);
            this.emptySpaceItem1.Name = FormResources.StringTable.GetString161();
            this.emptySpaceItem1.Size = new System.Drawing.Size(54, 23);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.flowLayoutPanel1;
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 223);
            this.layoutControlItem10.Name = FormResources.StringTable.GetString228();
            this.layoutControlItem10.Size = new System.Drawing.Size(420, 39);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem10.TextVisible = false;
            // 
            // frmConfigEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 282);
            this.Controls.Add(this.layoutControl1);
            this.Name = FormResources.StringTable.GetString229();
            this.Text = FormResources.StringTable.GetString229();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ceSaveAndNew.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioValueType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtItemValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtValueDes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsAllowEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ceIsAllowDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.seSortCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit txtItemCode;
        private DevExpress.XtraEditors.TextEdit txtItemDes;
        private DevExpress.XtraEditors.RadioGroup radioValueType;
        private DevExpress.XtraEditors.TextEdit txtItemValue;
        private DevExpress.XtraEditors.TextEdit txtValueDes;
        private DevExpress.XtraEditors.CheckEdit ceIsAllowEdit;
        private DevExpress.XtraEditors.CheckEdit ceIsAllowDelete;
        private DevExpress.XtraEditors.MemoEdit txtMemo;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnReset;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnClose;
        private DevExpress.XtraEditors.CheckEdit ceSaveAndNew;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraEditors.SpinEdit seSortCode;
    }
}
