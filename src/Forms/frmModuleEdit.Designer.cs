namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
	public partial class frmModuleEdit
	{
		/// <summary>
			///Require designer variables.
			/// </summary>
		private global::System.ComponentModel.IContainer components;

		/// <summary>
			///Clean up all resources in use.
			/// </summary>
			/// <param name="disposing">If managed resources have been removed, it is true; Otherwise it's false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
			///Described by the development team to use the designer to support the method - you can't.The method contents are fixed with the designer editor modify the code in this method.
			/// </summary>
		private void InitializeComponent()
		{
			this.layoutControl1 = new global::DevExpress.XtraLayout.LayoutControl();
			this.btnSelectedIconSelect = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnIconSelect = new global::DevExpress.XtraEditors.SimpleButton();
			this.flowLayoutPanel1 = new global::System.Windows.Forms.FlowLayoutPanel();
			this.btnNew = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnSave = new global::DevExpress.XtraEditors.SimpleButton();
			this.btnCancel = new global::DevExpress.XtraEditors.SimpleButton();
			this.ceRefresh = new global::DevExpress.XtraEditors.CheckEdit();
			this.ucModule = new global::Ping.EntityFramework.BaseSystem.UI.UserControls.ModuleSelector();
			this.edtModuleCode = new global::DevExpress.XtraEditors.TextEdit();
			this.edtModuleName = new global::DevExpress.XtraEditors.TextEdit();
			this.edtAssemblyName = new global::DevExpress.XtraEditors.TextEdit();
			this.edtFormName = new global::DevExpress.XtraEditors.TextEdit();
			this.edtparam = new global::DevExpress.XtraEditors.TextEdit();
			this.ceAllowEdit = new global::DevExpress.XtraEditors.CheckEdit();
			this.ceAllowDelete = new global::DevExpress.XtraEditors.CheckEdit();
			this.ceIsExpand = new global::DevExpress.XtraEditors.CheckEdit();
			this.edtmemo = new global::DevExpress.XtraEditors.TextEdit();
			this.edtImageIndex = new global::DevExpress.XtraEditors.TextEdit();
			this.edtSelectedImageIndex = new global::DevExpress.XtraEditors.TextEdit();
			this.edtQuickCode = new global::DevExpress.XtraEditors.TextEdit();
			this.edtSortCode = new global::DevExpress.XtraEditors.SpinEdit();
			this.layoutControlGroup1 = new global::DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem2 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem3 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem4 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem5 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem6 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem7 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem13 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem8 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem9 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem14 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.emptySpaceItem1 = new global::DevExpress.XtraLayout.EmptySpaceItem();
			this.layoutControlItem15 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem16 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem17 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem10 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem20 = new global::DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem11 = new global::DevExpress.XtraLayout.LayoutControlItem();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			((global::System.ComponentModel.ISupportInitialize)(this.ceRefresh.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtModuleCode.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtModuleName.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtAssemblyName.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtFormName.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtparam.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceAllowEdit.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceAllowDelete.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceIsExpand.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtmemo.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtImageIndex.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtSelectedImageIndex.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtQuickCode.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtSortCode.Properties)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
			this.SuspendLayout();
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.btnSelectedIconSelect);
			this.layoutControl1.Controls.Add(this.btnIconSelect);
			this.layoutControl1.Controls.Add(this.flowLayoutPanel1);
			this.layoutControl1.Controls.Add(this.ucModule);
			this.layoutControl1.Controls.Add(this.edtModuleCode);
			this.layoutControl1.Controls.Add(this.edtModuleName);
			this.layoutControl1.Controls.Add(this.edtAssemblyName);
			this.layoutControl1.Controls.Add(this.edtFormName);
			this.layoutControl1.Controls.Add(this.edtparam);
			this.layoutControl1.Controls.Add(this.ceAllowEdit);
			this.layoutControl1.Controls.Add(this.ceAllowDelete);
			this.layoutControl1.Controls.Add(this.ceIsExpand);
			this.layoutControl1.Controls.Add(this.edtmemo);
			this.layoutControl1.Controls.Add(this.edtImageIndex);
			this.layoutControl1.Controls.Add(this.edtSelectedImageIndex);
			this.layoutControl1.Controls.Add(this.edtQuickCode);
			this.layoutControl1.Controls.Add(this.edtSortCode);
			this.layoutControl1.Dock = global::System.Windows.Forms.DockStyle.Fill;
			this.layoutControl1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new global::System.Drawing.Rectangle(635, 180, 450, 400);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new global::System.Drawing.Size(514, 413);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// btnSelectedIconSelect
			// 
			this.btnSelectedIconSelect.Location = new global::System.Drawing.Point(474, 230);
			this.btnSelectedIconSelect.Name = "btnSelectedIconSelect";
			this.btnSelectedIconSelect.Size = new global::System.Drawing.Size(28, 22);
			this.btnSelectedIconSelect.StyleController = this.layoutControl1;
			this.btnSelectedIconSelect.TabIndex = 20;
			this.btnSelectedIconSelect.Text = "...";
			this.btnSelectedIconSelect.Click += new global::System.EventHandler(this.btnSelectedIconSelect_Click);
			// 
			// btnIconSelect
			// 
			this.btnIconSelect.Location = new global::System.Drawing.Point(474, 204);
			this.btnIconSelect.Name = "btnIconSelect";
			this.btnIconSelect.Size = new global::System.Drawing.Size(28, 22);
			this.btnIconSelect.StyleController = this.layoutControl1;
			this.btnIconSelect.TabIndex = 19;
			this.btnIconSelect.Text = "...";
			this.btnIconSelect.Click += new global::System.EventHandler(this.btnIconSelect_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btnNew);
			this.flowLayoutPanel1.Controls.Add(this.btnSave);
			this.flowLayoutPanel1.Controls.Add(this.btnCancel);
			this.flowLayoutPanel1.Controls.Add(this.ceRefresh);
			this.flowLayoutPanel1.Location = new global::System.Drawing.Point(12, 359);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Padding = new global::System.Windows.Forms.Padding(100, 10, 0, 0);
			this.flowLayoutPanel1.Size = new global::System.Drawing.Size(490, 42);
			this.flowLayoutPanel1.TabIndex = 18;
			// 
			// btnNew
			// 
			this.btnNew.ImageUri.Uri = "Add";
			this.btnNew.Location = new global::System.Drawing.Point(103, 13);
			this.btnNew.Name = "btnNew";
			this.btnNew.Size = new global::System.Drawing.Size(75, 23);
			this.btnNew.TabIndex = 15;
			this.btnNew.Text = "新增(&N)";
			this.btnNew.Click += new global::System.EventHandler(this.btnNew_Click);
			// 
			// btnSave
			// 
			this.btnSave.ImageUri.Uri = "Save";
			this.btnSave.Location = new global::System.Drawing.Point(184, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new global::System.Drawing.Size(75, 23);
			this.btnSave.TabIndex = 16;
			this.btnSave.Text = "保存(&S)";
			this.btnSave.Click += new global::System.EventHandler(this.btnSave_Click);
			// 
			// btnCancel
			// 
			this.btnCancel.ImageUri.Uri = "Cancel";
			this.btnCancel.Location = new global::System.Drawing.Point(265, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new global::System.Drawing.Size(75, 23);
			this.btnCancel.TabIndex = 17;
			this.btnCancel.Text = "取消(&C)";
			this.btnCancel.Click += new global::System.EventHandler(this.btnCancel_Click);
			// 
			// ceRefresh
			// 
			this.ceRefresh.Dock = global::System.Windows.Forms.DockStyle.Right;
			this.ceRefresh.Location = new global::System.Drawing.Point(346, 13);
			this.ceRefresh.Name = "ceRefresh";
			this.ceRefresh.Properties.Caption = "保存后继续(&A)";
			this.ceRefresh.Size = new global::System.Drawing.Size(91, 23);
			this.ceRefresh.TabIndex = 18;
			// 
			// ucModule
			// 
			this.ucModule.Location = new global::System.Drawing.Point(96, 12);
			this.ucModule.Name = "ucModule";
			this.ucModule.Size = new global::System.Drawing.Size(406, 20);
			this.ucModule.TabIndex = 4;
			// 
			// edtModuleCode
			// 
			this.edtModuleCode.Location = new global::System.Drawing.Point(96, 36);
			this.edtModuleCode.Name = "edtModuleCode";
			this.edtModuleCode.Size = new global::System.Drawing.Size(406, 20);
			this.edtModuleCode.StyleController = this.layoutControl1;
			this.edtModuleCode.TabIndex = 5;
			// 
			// edtModuleName
			// 
			this.edtModuleName.Location = new global::System.Drawing.Point(96, 60);
			this.edtModuleName.Name = "edtModuleName";
			this.edtModuleName.Size = new global::System.Drawing.Size(406, 20);
			this.edtModuleName.StyleController = this.layoutControl1;
			this.edtModuleName.TabIndex = 6;
			this.edtModuleName.EditValueChanged += new global::System.EventHandler(this.edtModuleName_EditValueChanged);
			// 
			// edtAssemblyName
			// 
			this.edtAssemblyName.Location = new global::System.Drawing.Point(96, 132);
			this.edtAssemblyName.Name = "edtAssemblyName";
			this.edtAssemblyName.Size = new global::System.Drawing.Size(406, 20);
			this.edtAssemblyName.StyleController = this.layoutControl1;
			this.edtAssemblyName.TabIndex = 9;
			// 
			// edtFormName
			// 
			this.edtFormName.Location = new global::System.Drawing.Point(96, 156);
			this.edtFormName.Name = "edtFormName";
			this.edtFormName.Size = new global::System.Drawing.Size(406, 20);
			this.edtFormName.StyleController = this.layoutControl1;
			this.edtFormName.TabIndex = 10;
			// 
			// edtparam
			// 
			this.edtparam.Location = new global::System.Drawing.Point(96, 180);
			this.edtparam.Name = "edtparam";
			this.edtparam.Size = new global::System.Drawing.Size(406, 20);
			this.edtparam.StyleController = this.layoutControl1;
			this.edtparam.TabIndex = 11;
			// 
			// ceAllowEdit
			// 
			this.ceAllowEdit.EditValue = true;
			this.ceAllowEdit.Location = new global::System.Drawing.Point(99, 256);
			this.ceAllowEdit.Name = "ceAllowEdit";
			this.ceAllowEdit.Properties.Caption = "可修改";
			this.ceAllowEdit.Size = new global::System.Drawing.Size(70, 19);
			this.ceAllowEdit.StyleController = this.layoutControl1;
			this.ceAllowEdit.TabIndex = 14;
			// 
			// ceAllowDelete
			// 
			this.ceAllowDelete.EditValue = true;
			this.ceAllowDelete.Location = new global::System.Drawing.Point(173, 256);
			this.ceAllowDelete.Name = "ceAllowDelete";
			this.ceAllowDelete.Properties.Caption = "可删除";
			this.ceAllowDelete.Size = new global::System.Drawing.Size(70, 19);
			this.ceAllowDelete.StyleController = this.layoutControl1;
			this.ceAllowDelete.TabIndex = 15;
			// 
			// ceIsExpand
			// 
			this.ceIsExpand.Location = new global::System.Drawing.Point(247, 256);
			this.ceIsExpand.Name = "ceIsExpand";
			this.ceIsExpand.Properties.Caption = "展开(&I)";
			this.ceIsExpand.Size = new global::System.Drawing.Size(255, 19);
			this.ceIsExpand.StyleController = this.layoutControl1;
			this.ceIsExpand.TabIndex = 16;
			// 
			// edtmemo
			// 
			this.edtmemo.Location = new global::System.Drawing.Point(96, 279);
			this.edtmemo.Name = "edtmemo";
			this.edtmemo.Properties.AutoHeight = false;
			this.edtmemo.Size = new global::System.Drawing.Size(406, 76);
			this.edtmemo.StyleController = this.layoutControl1;
			this.edtmemo.TabIndex = 17;
			// 
			// edtImageIndex
			// 
			this.edtImageIndex.Location = new global::System.Drawing.Point(96, 204);
			this.edtImageIndex.Name = "edtImageIndex";
			this.edtImageIndex.Size = new global::System.Drawing.Size(374, 20);
			this.edtImageIndex.StyleController = this.layoutControl1;
			this.edtImageIndex.TabIndex = 12;
			// 
			// edtSelectedImageIndex
			// 
			this.edtSelectedImageIndex.Location = new global::System.Drawing.Point(96, 230);
			this.edtSelectedImageIndex.Name = "edtSelectedImageIndex";
			this.edtSelectedImageIndex.Size = new global::System.Drawing.Size(374, 20);
			this.edtSelectedImageIndex.StyleController = this.layoutControl1;
			this.edtSelectedImageIndex.TabIndex = 13;
			// 
			// edtQuickCode
			// 
			this.edtQuickCode.EditValue = global::Strings.StringTable.GetString61();
			this.edtQuickCode.Location = new global::System.Drawing.Point(96, 84);
			this.edtQuickCode.Name = "edtQuickCode";
			this.edtQuickCode.Properties.ReadOnly = true;
			this.edtQuickCode.Size = new global::System.Drawing.Size(406, 20);
			this.edtQuickCode.StyleController = this.layoutControl1;
			this.edtQuickCode.TabIndex = 7;
			// 
			// edtSortCode
			// 
			this.edtSortCode.EditValue = new global::System.Decimal(new int[] {
			0,
			0,
			0,
			0});
			this.edtSortCode.Location = new global::System.Drawing.Point(96, 108);
			this.edtSortCode.Name = "edtSortCode";
			this.edtSortCode.Properties.Buttons.AddRange(new global::DevExpress.XtraEditors.Controls.EditorButton[] {
			new global::DevExpress.XtraEditors.Controls.EditorButton(global::DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.edtSortCode.Properties.EditValueChangedFiringMode = global::DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
			this.edtSortCode.Properties.Mask.MaskType = global::DevExpress.XtraEditors.Mask.MaskType.None;
			this.edtSortCode.Size = new global::System.Drawing.Size(406, 20);
			this.edtSortCode.StyleController = this.layoutControl1;
			this.edtSortCode.TabIndex = 8;
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = global::DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new global::DevExpress.XtraLayout.BaseLayoutItem[] {
			this.layoutControlItem1,
			this.layoutControlItem2,
			this.layoutControlItem3,
			this.layoutControlItem4,
			this.layoutControlItem5,
			this.layoutControlItem6,
			this.layoutControlItem7,
			this.layoutControlItem13,
			this.layoutControlItem8,
			this.layoutControlItem9,
			this.layoutControlItem14,
			this.emptySpaceItem1,
			this.layoutControlItem15,
			this.layoutControlItem16,
			this.layoutControlItem17,
			this.layoutControlItem10,
			this.layoutControlItem20,
			this.layoutControlItem11});
			this.layoutControlGroup1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlGroup1.Name = "Root";
			this.layoutControlGroup1.Size = new global::System.Drawing.Size(514, 413);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.ucModule;
			this.layoutControlItem1.Location = new global::System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem1.Text = "父  菜单";
			this.layoutControlItem1.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.edtModuleCode;
			this.layoutControlItem2.Location = new global::System.Drawing.Point(0, 24);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem2.Text = "系统编号";
			this.layoutControlItem2.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.edtModuleName;
			this.layoutControlItem3.Location = new global::System.Drawing.Point(0, 48);
			this.layoutControlItem3.Name = "layoutControlItem3";
			this.layoutControlItem3.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem3.Text = "系统名称";
			this.layoutControlItem3.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.edtQuickCode;
			this.layoutControlItem4.Location = new global::System.Drawing.Point(0, 72);
			this.layoutControlItem4.Name = "layoutControlItem4";
			this.layoutControlItem4.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem4.Text = "系统简码";
			this.layoutControlItem4.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.edtSortCode;
			this.layoutControlItem5.Location = new global::System.Drawing.Point(0, 96);
			this.layoutControlItem5.Name = "layoutControlItem5";
			this.layoutControlItem5.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem5.Text = "排序号";
			this.layoutControlItem5.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem6
			// 
			this.layoutControlItem6.Control = this.edtAssemblyName;
			this.layoutControlItem6.Location = new global::System.Drawing.Point(0, 120);
			this.layoutControlItem6.Name = "layoutControlItem6";
			this.layoutControlItem6.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem6.Text = global::Strings.StringTable.GetString367();
			this.layoutControlItem6.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem7
			// 
			this.layoutControlItem7.Control = this.edtFormName;
			this.layoutControlItem7.Location = new global::System.Drawing.Point(0, 144);
			this.layoutControlItem7.Name = "layoutControlItem7";
			this.layoutControlItem7.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem7.Text = "窗体名称";
			this.layoutControlItem7.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem13
			// 
			this.layoutControlItem13.Control = this.edtparam;
			this.layoutControlItem13.Location = new global::System.Drawing.Point(0, 168);
			this.layoutControlItem13.Name = "layoutControlItem13";
			this.layoutControlItem13.Size = new global::System.Drawing.Size(494, 24);
			this.layoutControlItem13.Text = "参     数";
			this.layoutControlItem13.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem8
			// 
			this.layoutControlItem8.Control = this.edtImageIndex;
			this.layoutControlItem8.Location = new global::System.Drawing.Point(0, 192);
			this.layoutControlItem8.Name = "layoutControlItem8";
			this.layoutControlItem8.Size = new global::System.Drawing.Size(462, 26);
			this.layoutControlItem8.Text = "图标索引";
			this.layoutControlItem8.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem9
			// 
			this.layoutControlItem9.Control = this.edtSelectedImageIndex;
			this.layoutControlItem9.Location = new global::System.Drawing.Point(0, 218);
			this.layoutControlItem9.Name = "layoutControlItem9";
			this.layoutControlItem9.Size = new global::System.Drawing.Size(462, 26);
			this.layoutControlItem9.Text = "选择图标";
			this.layoutControlItem9.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem14
			// 
			this.layoutControlItem14.Control = this.ceAllowEdit;
			this.layoutControlItem14.Location = new global::System.Drawing.Point(87, 244);
			this.layoutControlItem14.Name = "layoutControlItem14";
			this.layoutControlItem14.Size = new global::System.Drawing.Size(74, 23);
			this.layoutControlItem14.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem14.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new global::System.Drawing.Point(0, 244);
			this.emptySpaceItem1.Name = "emptySpaceItem1";
			this.emptySpaceItem1.Size = new global::System.Drawing.Size(87, 23);
			this.emptySpaceItem1.TextSize = new global::System.Drawing.Size(0, 0);
			// 
			// layoutControlItem15
			// 
			this.layoutControlItem15.Control = this.ceAllowDelete;
			this.layoutControlItem15.Location = new global::System.Drawing.Point(161, 244);
			this.layoutControlItem15.Name = "layoutControlItem15";
			this.layoutControlItem15.Size = new global::System.Drawing.Size(74, 23);
			this.layoutControlItem15.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem15.TextVisible = false;
			// 
			// layoutControlItem16
			// 
			this.layoutControlItem16.Control = this.ceIsExpand;
			this.layoutControlItem16.Location = new global::System.Drawing.Point(235, 244);
			this.layoutControlItem16.Name = "layoutControlItem16";
			this.layoutControlItem16.Size = new global::System.Drawing.Size(259, 23);
			this.layoutControlItem16.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem16.TextVisible = false;
			// 
			// layoutControlItem17
			// 
			this.layoutControlItem17.Control = this.edtmemo;
			this.layoutControlItem17.Location = new global::System.Drawing.Point(0, 267);
			this.layoutControlItem17.Name = "layoutControlItem17";
			this.layoutControlItem17.Size = new global::System.Drawing.Size(494, 80);
			this.layoutControlItem17.Text = "备     注";
			this.layoutControlItem17.TextSize = new global::System.Drawing.Size(81, 14);
			// 
			// layoutControlItem10
			// 
			this.layoutControlItem10.Control = this.flowLayoutPanel1;
			this.layoutControlItem10.Location = new global::System.Drawing.Point(0, 347);
			this.layoutControlItem10.Name = "layoutControlItem10";
			this.layoutControlItem10.Size = new global::System.Drawing.Size(494, 46);
			this.layoutControlItem10.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem10.TextVisible = false;
			// 
			// layoutControlItem20
			// 
			this.layoutControlItem20.Control = this.btnIconSelect;
			this.layoutControlItem20.Location = new global::System.Drawing.Point(462, 192);
			this.layoutControlItem20.Name = "layoutControlItem20";
			this.layoutControlItem20.Size = new global::System.Drawing.Size(32, 26);
			this.layoutControlItem20.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem20.TextVisible = false;
			// 
			// layoutControlItem11
			// 
			this.layoutControlItem11.Control = this.btnSelectedIconSelect;
			this.layoutControlItem11.Location = new global::System.Drawing.Point(462, 218);
			this.layoutControlItem11.Name = "layoutControlItem11";
			this.layoutControlItem11.Size = new global::System.Drawing.Size(32, 26);
			this.layoutControlItem11.TextSize = new global::System.Drawing.Size(0, 0);
			this.layoutControlItem11.TextVisible = false;
			// 
			// frmModuleEdit
			// 
			this.AutoScaleDimensions = new global::System.Drawing.SizeF(7f, 14f);
			this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new global::System.Drawing.Size(514, 413);
			this.Controls.Add(this.layoutControl1);
			this.Name = "frmModuleEdit";
			this.Text = "菜单编辑";
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			((global::System.ComponentModel.ISupportInitialize)(this.ceRefresh.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtModuleCode.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtModuleName.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtAssemblyName.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtFormName.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtparam.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceAllowEdit.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceAllowDelete.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.ceIsExpand.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtmemo.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtImageIndex.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtSelectedImageIndex.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtQuickCode.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.edtSortCode.Properties)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
			((global::System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
			this.ResumeLayout(false);
		}

		private global::DevExpress.XtraLayout.LayoutControl layoutControl1;
		private global::DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private global::Ping.EntityFramework.BaseSystem.UI.UserControls.ModuleSelector ucModule;
		private global::DevExpress.XtraEditors.TextEdit edtModuleCode;
		private global::DevExpress.XtraEditors.TextEdit edtModuleName;
		private global::DevExpress.XtraEditors.TextEdit edtAssemblyName;
		private global::DevExpress.XtraEditors.TextEdit edtFormName;
		private global::DevExpress.XtraEditors.TextEdit edtparam;
		private global::DevExpress.XtraEditors.CheckEdit ceIsExpand;
		private global::DevExpress.XtraEditors.CheckEdit ceAllowEdit;
		private global::DevExpress.XtraEditors.CheckEdit ceAllowDelete;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
		private global::DevExpress.XtraEditors.TextEdit edtmemo;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
		private global::System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private global::DevExpress.XtraEditors.SimpleButton btnNew;
		private global::DevExpress.XtraEditors.SimpleButton btnSave;
		private global::DevExpress.XtraEditors.SimpleButton btnCancel;
		private global::DevExpress.XtraEditors.CheckEdit ceRefresh;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
		private global::DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
		private global::DevExpress.XtraEditors.SimpleButton btnSelectedIconSelect;
		private global::DevExpress.XtraEditors.SimpleButton btnIconSelect;
		private global::DevExpress.XtraEditors.TextEdit edtImageIndex;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
		private global::DevExpress.XtraEditors.TextEdit edtSelectedImageIndex;
		private global::DevExpress.XtraEditors.TextEdit edtQuickCode;
		private global::DevExpress.XtraEditors.SpinEdit edtSortCode;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
		private global::DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
	}
}
