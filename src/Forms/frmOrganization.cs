/*
 * Shows organization records as a paged tree list with add, edit and delete buttons. FormOnLoad
 * applies control permissions, loads the current page of organizations whose DeleteMark is Normal,
 * and binds it to the pager with key and parent field names so rows nest as a tree. Page changes,
 * the editor's continue event and an OK editor result each reload the current page. Edit and
 * delete refuse records the user did not create unless the user is super admin.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Nodes.Operations;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Pager;
using Strings;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public class frmOrganization : BaseListForm
    {
        private IContainer components;
        private FlowLayoutPanel DevOptionButtonPanel;
        private SimpleButton AddButton;
        private SimpleButton EditButton;
        private SimpleButton DeleteButton;
        private DevTreeListPager DevTreeListPager;

        /// <summary>
        /// Column widths are added after InitializeComponent because that method replaces
        /// CloumnWidths with a dictionary read from resources, which would discard earlier entries.
        /// </summary>
        public frmOrganization() : base(GlobaData.SelectModuleId)
        {
            InitializeComponent();
            // Dictionary.Add throws if the resource dictionary already holds the same column key.
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString388(), 150);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString88(), 100);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString389(), 100);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString390(), 100);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString76(), 100);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString183(), 100);
            this.DevTreeListPager.CloumnWidths.Add(StringTable.GetString94(), 250);

            this.DevTreeListPager.OnPageChanged += new EventHandler(this.OnPageChanged);
            this.DevTreeListPager.OnStartExport += new EventHandler(this.OnStartExportBefore);
            this.DevTreeListPager.TreeList.GetNodeDisplayValue += new GetNodeDisplayValueEventHandler(this.TreeList_GetNodeDisplayValue);
        }

        /// <summary>
        /// Runs when export starts and gives the pager a full table from the service, with null for
        /// all three query arguments, so the export is not limited to the shown page.
        /// </summary>
        private void OnStartExportBefore(object sender, EventArgs e)
        {
            //导出全部数据
            this.DevTreeListPager.AllToExportData = ServiceFactoty<ISys_OrganizationService>.Instance.QueryDataTable(null, null, null);
        }

        private void OnPageChanged(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Permissions load before the data, and button permissions are applied to the button panel
        /// after it.
        /// </summary>
        public override void FormOnLoad()
        {
            this.LoadControlPermission();
            this.LoadData();
            this.SetButtonPermission(this.DevOptionButtonPanel);
        }

        private void LoadData()
        {
            // Display columns and aliases are reassigned on every load, overriding the designer
            // values.
            this.DevTreeListPager.DisplayColumns = StringTable.GetString391();

            this.DevTreeListPager.ColumnNameAlias = ServiceFactoty<ISys_OrganizationService>.Instance.GetColumnNameAlias();

            PagerInfo pageInfo = this.DevTreeListPager.PagerInfo;
            pageInfo.PageSize = SystemInfo.PageSize;

            int totalCount = 0;
            int pageCount = 0;
            // The page index comes from the pager and the page size from SystemInfo. The total is
            // returned by ref; for example, 45 matching rows give RecordCount 45, and the pager
            // uses that for its page navigation.
            var list = ServiceFactoty<ISys_OrganizationService>.Instance.QueryPageList(a => a.DeleteMark == DeleteMark.Normal.ToInt(), StringTable.GetString76(), pageInfo.CurrenetPageIndex, pageInfo.PageSize, ref totalCount, ref pageCount, null);
            pageInfo.RecordCount = totalCount;

            // The key and parent field names let the pager link each row to its parent row. They
            // are set before the data source is bound.
            this.DevTreeListPager.KeyFieldName = StringTable.GetString90();
            this.DevTreeListPager.ParentFieldName = StringTable.GetString91();
            this.DevTreeListPager.DataSource = new SortableBindingList<Sys_Organization>(list);
        }

        /// <summary>
        /// The continue event reloads the list while the dialog stays open, and an OK result
        /// reloads it once more after the dialog closes.
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            var frm = new frmOrgEdit();
            frm.AddContinueEvent += () =>
            {
                this.LoadData();
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        private void EditButton_Click(object sender, EventArgs e)
        {
            // Without a focused node the user gets a message and nothing opens.
            TreeListNode currentNode = this.DevTreeListPager.TreeList.FocusedNode;
            if (currentNode == null)
            {
                MessageBoxUtil.Info(StringTable.GetString392());
                return;
            }
            var data = this.DevTreeListPager.TreeList.GetDataRecordByNode(currentNode) as Sys_Organization;
            // Only a super admin or the record's creator may edit it.
            if (!GlobaData.IsSuperAdmin && data.CreateUserId != GlobaData.LoginUserInfo.UserId)
            {
                MessageBoxUtil.Info(StringTable.GetString232());
                return;
            }
            var frm = new frmOrgEdit(data.OrgId);
            frm.AddContinueEvent += () =>
            {
                this.LoadData();
            };
            if (frm.ShowDialog() == DialogResult.OK)
            {
                this.LoadData();
            }
        }

        private void DeleteButton_Click(object sender, EventArgs e)
        {
            // Unlike edit, delete returns without a message when no node is focused.
            TreeListNode currentNode = this.DevTreeListPager.TreeList.FocusedNode;
            if (currentNode == null)
            {
                return;
            }
            var obj = this.DevTreeListPager.TreeList.GetDataRecordByNode(currentNode) as Sys_Organization;
            if (!GlobaData.IsSuperAdmin && obj.CreateUserId != GlobaData.LoginUserInfo.UserId)
            {
                MessageBoxUtil.Info(StringTable.GetString232());
                return;
            }
            // The confirmation text includes the organization name. Deletion continues only on OK.
            if (MessageBoxUtil.Question(StringTable.GetString393() + obj.OrgName + StringTable.GetString394()) == DialogResult.OK)
            {
                // Ids are collected from the focused node by the key field and passed to the
                // service together. The list reloads only if the service reports success.
                List<Guid> ids = TreeListHelper.GetALLNodeIds(currentNode, StringTable.GetString90());
                if (ServiceFactoty<ISys_OrganizationService>.Instance.DeleteOrgByKey(ids))
                {
                    this.LoadData();
                }
            }
        }

        /// <summary>
        /// Replaces the stored integer in the enable-mark column with the EnableMark name for
        /// display only. Null values are left unchanged.
        /// </summary>
        private void TreeList_GetNodeDisplayValue(object sender, GetNodeDisplayValueEventArgs e)
        {
            string columnName = e.Column.FieldName;
            if (e.Value != null && columnName == StringTable.GetString183())
            {
                //EnableMark
                e.Value = EnumUtil.IntToEnum<EnableMark>(Convert.ToInt32(e.Value)).ToString();//转文本。
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Lays out the form: the buttons sit in a panel docked at the top, and the pager fills the
        /// rest with export, context menu and line numbers enabled.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOrganization));
            this.DevOptionButtonPanel = new FlowLayoutPanel();
            this.AddButton = new SimpleButton();
            this.EditButton = new SimpleButton();
            this.DeleteButton = new SimpleButton();
            this.DevTreeListPager = new DevTreeListPager();
            this.DevOptionButtonPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // DevOptionButtonPanel
            // 
            this.DevOptionButtonPanel.Controls.Add(this.AddButton);
            this.DevOptionButtonPanel.Controls.Add(this.EditButton);
            this.DevOptionButtonPanel.Controls.Add(this.DeleteButton);
            this.DevOptionButtonPanel.Dock = DockStyle.Top;
            this.DevOptionButtonPanel.Location = new Point(0, 0);
            this.DevOptionButtonPanel.Name = StringTable.GetString46();
            this.DevOptionButtonPanel.Padding = new Padding(0, 5, 0, 0);
            this.DevOptionButtonPanel.Size = new Size(976, 51);
            this.DevOptionButtonPanel.TabIndex = 1;
            // 
            // AddButton
            // 
            this.AddButton.ImageUri.Uri = StringTable.GetString190();
            this.AddButton.Location = new Point(3, 8);
            this.AddButton.Name = StringTable.GetString395();
            this.AddButton.Size = new Size(75, 32);
            this.AddButton.TabIndex = 0;
            this.AddButton.Text = StringTable.GetString396();
            this.AddButton.Click += new EventHandler(this.AddButton_Click);
            // 
            // EditButton
            // 
            this.EditButton.ImageUri.Uri = StringTable.GetString193();
            this.EditButton.Location = new Point(84, 8);
            this.EditButton.Name = StringTable.GetString397();
            this.EditButton.Size = new Size(75, 32);
            this.EditButton.TabIndex = 0;
            this.EditButton.Text = StringTable.GetString398();
            this.EditButton.Click += new EventHandler(this.EditButton_Click);
            // 
            // DeleteButton
            // 
            this.DeleteButton.ImageUri.Uri = StringTable.GetString399();
            this.DeleteButton.Location = new Point(165, 8);
            this.DeleteButton.Name = StringTable.GetString400();
            this.DeleteButton.Size = new Size(75, 32);
            this.DeleteButton.TabIndex = 0;
            this.DeleteButton.Text = StringTable.GetString401();
            this.DeleteButton.Click += new EventHandler(this.DeleteButton_Click);
            // 
            // DevTreeListPager
            // 
            this.DevTreeListPager.AddMenuText = StringTable.GetString120();
            this.DevTreeListPager.AppendedMenu = null;
            this.DevTreeListPager.CloumnWidths = (Dictionary<string, int>)resources.GetObject(StringTable.GetString402());
            this.DevTreeListPager.ColumnNameAlias = (Dictionary<string, string>)resources.GetObject(StringTable.GetString403());
            this.DevTreeListPager.DataSource = null;
            this.DevTreeListPager.DeleteMenuText = StringTable.GetString122();
            this.DevTreeListPager.DisplayColumns = StringTable.GetString61();
            this.DevTreeListPager.Dock = DockStyle.Fill;
            this.DevTreeListPager.EditMenuText = StringTable.GetString123();
            this.DevTreeListPager.ExpandAll = true;
            this.DevTreeListPager.IsExportAllPage = false;
            this.DevTreeListPager.KeyFieldName = null;
            this.DevTreeListPager.Location = new Point(0, 51);
            this.DevTreeListPager.Name = StringTable.GetString404();
            this.DevTreeListPager.ParentFieldName = null;
            this.DevTreeListPager.RefreshMenuText = StringTable.GetString125();
            this.DevTreeListPager.ShowAddMenu = true;
            this.DevTreeListPager.ShowCheckBox = false;
            this.DevTreeListPager.ShowContextMenuStrip = true;
            this.DevTreeListPager.ShowCustomNodeButton = false;
            this.DevTreeListPager.ShowDeleteMenu = true;
            this.DevTreeListPager.ShowEditMenu = true;
            this.DevTreeListPager.ShowEmptyRowTips = true;
            this.DevTreeListPager.ShowExportButton = true;
            this.DevTreeListPager.ShowLineNumber = true;
            this.DevTreeListPager.Size = new Size(976, 560);
            this.DevTreeListPager.TabIndex = 2;
            // 
            // frmOrganization
            // 
            this.AutoScaleDimensions = new SizeF(7F, 14F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(976, 611);
            this.Controls.Add(this.DevTreeListPager);
            this.Controls.Add(this.DevOptionButtonPanel);
            this.Name = StringTable.GetString405();
            this.Text = StringTable.GetString406();
            this.DevOptionButtonPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
