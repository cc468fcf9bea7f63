using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    partial class frmUserEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmUserEdit));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.sbtnNew = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.sbtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.chkOnce = new DevExpress.XtraEditors.CheckEdit();
            this.organizationSelector1 = new Ping.EntityFramework.BaseSystem.UI.UserControls.OrganizationSelector();
            this.txtUserCode = new DevExpress.XtraEditors.TextEdit();
            this.txtUserName = new DevExpress.XtraEditors.TextEdit();
            this.txtQuickCode = new DevExpress.XtraEditors.TextEdit();
            this.radioGroup_Sex = new DevExpress.XtraEditors.RadioGroup();
            this.txtMobile = new DevExpress.XtraEditors.ButtonEdit();
            this.txtTelephone = new DevExpress.XtraEditors.ButtonEdit();
            this.txtEmail = new DevExpress.XtraEditors.ButtonEdit();
            this.txtMemo = new DevExpress.XtraEditors.TextEdit();
            this.Root = new DevExpress.XtraLayout.LayoutControlGroup();
            this.lciUserCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciQuickCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciEmail = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciSex = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMobile = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciTelephone = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciOrganization = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciButtons = new DevExpress.XtraLayout.LayoutControlItem();
            this.lciMemo = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkOnce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelephone)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrganization)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
            this.layoutControl1.Controls.Add(this.organizationSelector1);
            this.layoutControl1.Controls.Add(this.txtUserCode);
            this.layoutControl1.Controls.Add(this.txtUserName);
            this.layoutControl1.Controls.Add(this.txtQuickCode);
            this.layoutControl1.Controls.Add(this.radioGroup_Sex);
            this.layoutControl1.Controls.Add(this.txtMobile);
            this.layoutControl1.Controls.Add(this.txtTelephone);
            this.layoutControl1.Controls.Add(this.txtEmail);
            this.layoutControl1.Controls.Add(this.txtMemo);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = StringTable.GetString139();
            this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(591, 117, 450, 400);
            this.layoutControl1.Root = this.Root;
            this.layoutControl1.Size = new System.Drawing.Size(452, 356);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = StringTable.GetString139();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.sbtnNew);
            this.flowLayoutPanel1.Controls.Add(this.sbtnOk);
            this.flowLayoutPanel1.Controls.Add(this.sbtnCancel);
            this.flowLayoutPanel1.Controls.Add(this.chkOnce);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(12, 306);
            this.flowLayoutPanel1.Name = StringTable.GetString105();
            this.flowLayoutPanel1.Padding = new System.Windows.Forms.Padding(70, 10, 0, 0);
            this.flowLayoutPanel1.Size = new System.Drawing.Size(428, 38);
            this.flowLayoutPanel1.TabIndex = 16;
            // 
            // sbtnNew
            // 
            this.sbtnNew.ImageUri.Uri = StringTable.GetString162();
            this.sbtnNew.Location = new System.Drawing.Point(73, 13);
            this.sbtnNew.Name = StringTable.GetString163();
            this.sbtnNew.Size = new System.Drawing.Size(75, 23);
            this.sbtnNew.TabIndex = 15;
            this.sbtnNew.Text = StringTable.GetString164();
            this.sbtnNew.Click += new System.EventHandler(this.sbtnNew_Click);
            // 
            // sbtnOk
            // 
            this.sbtnOk.ImageUri.Uri = StringTable.GetString165();
            this.sbtnOk.Location = new System.Drawing.Point(154, 13);
            this.sbtnOk.Name = StringTable.GetString49();
            this.sbtnOk.Size = new System.Drawing.Size(75, 23);
            this.sbtnOk.TabIndex = 16;
            this.sbtnOk.Text = StringTable.GetString166();
            this.sbtnOk.Click += new System.EventHandler(this.sbtnOk_Click);
            // 
            // sbtnCancel
            // 
            this.sbtnCancel.ImageUri.Uri = StringTable.GetString167();
            this.sbtnCancel.Location = new System.Drawing.Point(235, 13);
            this.sbtnCancel.Name = StringTable.GetString168();
            this.sbtnCancel.Size = new System.Drawing.Size(75, 23);
            this.sbtnCancel.TabIndex = 17;
            this.sbtnCancel.Text = StringTable.GetString169();
            this.sbtnCancel.Click += new System.EventHandler(this.sbtnCancel_Click);
            // 
            // chkOnce
            // 
            this.chkOnce.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkOnce.Location = new System.Drawing.Point(316, 13);
            this.chkOnce.Name = StringTable.GetString170();
            this.chkOnce.Properties.Caption = StringTable.GetString171();
            this.chkOnce.Size = new System.Drawing.Size(91, 23);
            this.chkOnce.TabIndex = 18;
            // 
            // organizationSelector1
            // 
            this.organizationSelector1.Location = new System.Drawing.Point(63, 188);
            this.organizationSelector1.Name = StringTable.GetString412();
            this.organizationSelector1.Size = new System.Drawing.Size(377, 20);
            this.organizationSelector1.TabIndex = 12;
            // 
            // txtUserCode
            // 
            this.txtUserCode.Location = new System.Drawing.Point(63, 12);
            this.txtUserCode.Name = StringTable.GetString507();
            this.txtUserCode.Size = new System.Drawing.Size(377, 20);
            this.txtUserCode.StyleController = this.layoutControl1;
            this.txtUserCode.TabIndex = 4;
            // 
            // txtUserName
            // 
            this.txtUserName.Location = new System.Drawing.Point(63, 36);
            this.txtUserName.Name = StringTable.GetString311();
            this.txtUserName.Size = new System.Drawing.Size(377, 20);
            this.txtUserName.StyleController = this.layoutControl1;
            this.txtUserName.TabIndex = 5;
            this.txtUserName.EditValueChanged += new System.EventHandler(this.txtUserName_EditValueChanged);
            // 
            // txtQuickCode
            // 
            this.txtQuickCode.Location = new System.Drawing.Point(63, 60);
            this.txtQuickCode.Name = StringTable.GetString147();
            this.txtQuickCode.Properties.ReadOnly = true;
            this.txtQuickCode.Size = new System.Drawing.Size(377, 20);
            this.txtQuickCode.StyleController = this.layoutControl1;
            this.txtQuickCode.TabIndex = 6;
            // 
            // radioGroup_Sex
            // 
            this.radioGroup_Sex.Location = new System.Drawing.Point(63, 84);
            this.radioGroup_Sex.Name = StringTable.GetString508();
            this.radioGroup_Sex.Properties.ItemsLayout = DevExpress.XtraEditors.RadioGroupItemsLayout.Flow;
            this.radioGroup_Sex.Size = new System.Drawing.Size(377, 22);
            this.radioGroup_Sex.StyleController = this.layoutControl1;
            this.radioGroup_Sex.TabIndex = 9;
            // 
            // txtMobile
            // 
            this.txtMobile.Location = new System.Drawing.Point(63, 136);
            this.txtMobile.Name = StringTable.GetString509();
            this.txtMobile.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.GetString61(), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.GetString510()))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, StringTable.GetString61(), null, null, true)});
            this.txtMobile.Size = new System.Drawing.Size(377, 22);
            this.txtMobile.StyleController = this.layoutControl1;
            this.txtMobile.TabIndex = 10;
            // 
            // txtTelephone
            // 
            this.txtTelephone.Location = new System.Drawing.Point(63, 162);
            this.txtTelephone.Name = StringTable.GetString511();
            this.txtTelephone.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.GetString61(), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.GetString512()))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, StringTable.GetString61(), null, null, true)});
            this.txtTelephone.Size = new System.Drawing.Size(377, 22);
            this.txtTelephone.StyleController = this.layoutControl1;
            this.txtTelephone.TabIndex = 11;
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(63, 110);
            this.txtEmail.Name = StringTable.GetString513();
            this.txtEmail.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, StringTable.GetString61(), -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(resources.GetObject(StringTable.GetString514()))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, StringTable.GetString61(), null, null, true)});
            this.txtEmail.Size = new System.Drawing.Size(377, 22);
            this.txtEmail.StyleController = this.layoutControl1;
            this.txtEmail.TabIndex = 8;
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(63, 212);
            this.txtMemo.Name = StringTable.GetString158();
            this.txtMemo.Properties.AutoHeight = false;
            this.txtMemo.Size = new System.Drawing.Size(377, 90);
            this.txtMemo.StyleController = this.layoutControl1;
            this.txtMemo.TabIndex = 19;
            // 
            // Root
            // 
            this.Root.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.Root.GroupBordersVisible = false;
            this.Root.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.lciUserCode,
            this.lciUserName,
            this.lciQuickCode,
            this.lciEmail,
            this.lciSex,
            this.lciMobile,
            this.lciTelephone,
            this.lciOrganization,
            this.lciButtons,
            this.lciMemo});
            this.Root.Location = new System.Drawing.Point(0, 0);
            this.Root.Name = StringTable.GetString206();
            this.Root.Size = new System.Drawing.Size(452, 356);
            this.Root.TextVisible = false;
            // 
            // lciUserCode
            // 
            this.lciUserCode.Control = this.txtUserCode;
            this.lciUserCode.Location = new System.Drawing.Point(0, 0);
            this.lciUserCode.Name = StringTable.GetString142();
            this.lciUserCode.Size = new System.Drawing.Size(432, 24);
            this.lciUserCode.Text = StringTable.GetString515();
            this.lciUserCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciUserName
            // 
            this.lciUserName.Control = this.txtUserName;
            this.lciUserName.Location = new System.Drawing.Point(0, 24);
            this.lciUserName.Name = StringTable.GetString145();
            this.lciUserName.Size = new System.Drawing.Size(432, 24);
            this.lciUserName.Text = StringTable.GetString516();
            this.lciUserName.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciQuickCode
            // 
            this.lciQuickCode.Control = this.txtQuickCode;
            this.lciQuickCode.Location = new System.Drawing.Point(0, 48);
            this.lciQuickCode.Name = StringTable.GetString148();
            this.lciQuickCode.Size = new System.Drawing.Size(432, 24);
            this.lciQuickCode.Text = StringTable.GetString59();
            this.lciQuickCode.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciEmail
            // 
            this.lciEmail.Control = this.txtEmail;
            this.lciEmail.Location = new System.Drawing.Point(0, 98);
            this.lciEmail.Name = StringTable.GetString154();
            this.lciEmail.Size = new System.Drawing.Size(432, 26);
            this.lciEmail.Text = StringTable.GetString517();
            this.lciEmail.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciSex
            // 
            this.lciSex.Control = this.radioGroup_Sex;
            this.lciSex.Location = new System.Drawing.Point(0, 72);
            this.lciSex.Name = StringTable.GetString150();
            this.lciSex.Size = new System.Drawing.Size(432, 26);
            this.lciSex.Text = StringTable.GetString518();
            this.lciSex.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciMobile
            // 
            this.lciMobile.Control = this.txtMobile;
            this.lciMobile.Location = new System.Drawing.Point(0, 124);
            this.lciMobile.Name = StringTable.GetString157();
            this.lciMobile.Size = new System.Drawing.Size(432, 26);
            this.lciMobile.Text = StringTable.GetString519();
            this.lciMobile.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciTelephone
            // 
            this.lciTelephone.Control = this.txtTelephone;
            this.lciTelephone.Location = new System.Drawing.Point(0, 150);
            this.lciTelephone.Name = StringTable.GetString159();
            this.lciTelephone.Size = new System.Drawing.Size(432, 26);
            this.lciTelephone.Text = StringTable.GetString520();
            this.lciTelephone.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciOrganization
            // 
            this.lciOrganization.Control = this.organizationSelector1;
            this.lciOrganization.Location = new System.Drawing.Point(0, 176);
            this.lciOrganization.Name = StringTable.GetString172();
            this.lciOrganization.Size = new System.Drawing.Size(432, 24);
            this.lciOrganization.Text = "请选择部门";
            this.lciOrganization.TextSize = new System.Drawing.Size(48, 14);
            // 
            // lciButtons
            // 
            this.lciButtons.Control = this.flowLayoutPanel1;
            this.lciButtons.Location = new System.Drawing.Point(0, 294);
            this.lciButtons.Name = StringTable.GetString227();
            this.lciButtons.Size = new System.Drawing.Size(432, 42);
            this.lciButtons.TextSize = new System.Drawing.Size(0, 0);
            this.lciButtons.TextVisible = false;
            // 
            // lciMemo
            // 
            this.lciMemo.Control = this.txtMemo;
            this.lciMemo.Location = new System.Drawing.Point(0, 200);
            this.lciMemo.Name = StringTable.GetString280();
            this.lciMemo.Size = new System.Drawing.Size(432, 94);
            this.lciMemo.Text = StringTable.GetString160();
            this.lciMemo.TextSize = new System.Drawing.Size(48, 14);
            // 
            // frmUserEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(452, 356);
            this.Controls.Add(this.layoutControl1);
            this.Name = StringTable.GetString521();
            this.Text = StringTable.GetString522();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkOnce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuickCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup_Sex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobile.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelephone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMemo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Root)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciQuickCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciSex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMobile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciTelephone)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciOrganization)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciButtons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lciMemo)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup Root;
        private DevExpress.XtraEditors.TextEdit txtUserCode;
        private DevExpress.XtraEditors.TextEdit txtUserName;
        private DevExpress.XtraEditors.TextEdit txtQuickCode;
        private DevExpress.XtraLayout.LayoutControlItem lciUserCode;
        private DevExpress.XtraLayout.LayoutControlItem lciUserName;
        private DevExpress.XtraLayout.LayoutControlItem lciQuickCode;
        private DevExpress.XtraLayout.LayoutControlItem lciEmail;
        private DevExpress.XtraEditors.RadioGroup radioGroup_Sex;
        private DevExpress.XtraLayout.LayoutControlItem lciSex;
        private DevExpress.XtraEditors.ButtonEdit txtMobile;
        private DevExpress.XtraEditors.ButtonEdit txtTelephone;
        private DevExpress.XtraEditors.ButtonEdit txtEmail;
        private DevExpress.XtraLayout.LayoutControlItem lciMobile;
        private DevExpress.XtraLayout.LayoutControlItem lciTelephone;
        private Ping.EntityFramework.BaseSystem.UI.UserControls.OrganizationSelector organizationSelector1;
        private DevExpress.XtraLayout.LayoutControlItem lciOrganization;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton sbtnNew;
        private DevExpress.XtraEditors.SimpleButton sbtnOk;
        private DevExpress.XtraEditors.SimpleButton sbtnCancel;
        private DevExpress.XtraEditors.CheckEdit chkOnce;
        private DevExpress.XtraLayout.LayoutControlItem lciButtons;
        private DevExpress.XtraEditors.TextEdit txtMemo;
        private DevExpress.XtraLayout.LayoutControlItem lciMemo;
    }
}
