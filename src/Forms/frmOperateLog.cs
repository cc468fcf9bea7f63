/*
 * Shows operation log records in a paged DevExpress grid, filtered by a creation-time range and an
 * optional keyword matched against TableName. The search button and page changes both call
 * SearchData, which builds the filter with GetWhereExpress, fetches one page from the log service
 * and binds it to the pager. Export reuses the same filter to load every matching row as a table.
 * Grid events set fixed column widths and format ActionType and LogTime display text.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraLayout;
using Ping.EntityFramework.BaseHost;
using Ping.EntityFramework.BaseSystem.Core.IService;
using Ping.EntityFramework.BaseSystem.Entity;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.SugarData;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.Extentions;
using Ping.EntityFramework.Winform.Pager;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq.Expressions;
using System.Windows.Forms;
using Ping.EntityFramework.Utils;
using SqlSugar;
using Strings;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
	/// <summary>
	/// 系统操作日志
	/// </summary>
	public class frmOperateLog : BaseListForm
	{
		/// <summary>
		/// The designer gives the begin date 1753 and the end date null; these are replaced here,
		/// so the first search covers the past month (opened 15 March 10:00 gives 15 February 10:00
		/// to 15 March 10:00). BestFitColumnWidth is switched back to false after the designer set
		/// it true.
		/// </summary>
		public frmOperateLog() : base(GlobaData.SelectModuleId)
		{
			InitializeComponent();
			this.dteBeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dteBeginDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			this.dteBeginDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;

			this.dteEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dteEndDate.Properties.VistaEditTime = DevExpress.Utils.DefaultBoolean.True;
			this.dteEndDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;

			this.dteBeginDate.DateTime = DateTime.Now.AddMonths(-1);
			this.dteEndDate.DateTime = DateTime.Now;

			this.pager.OnPageChanged += pager_OnPageChanged;
			this.pager.OnStartExport += this.pager_OnStartExport;
			this.pager.GridView.DataSourceChanged += GridView_DataSourceChanged;

			this.pager.GridView.CustomColumnDisplayText += pager_GridView_CustomColumnDisplayText;

			this.pager.BestFitColumnWidth = false;
		}

		/// <summary>
		/// Resolved from ServiceFactoty on each access rather than stored in a field.
		/// </summary>
		private ISys_OperateLogService _bll
		{
			get { return ServiceFactoty<ISys_OperateLogService>.Instance; }
		}

		/// <summary>
		/// Null values keep the grid's default text; ActionType integers are shown by their
		/// DiffType name.
		/// </summary>
		private void pager_GridView_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			var fieldName = e.Column.FieldName;

			if (e.Value != null && "ActionType".Equals(fieldName))
			{
				var actionType = Convert.ToInt32(e.Value);
				e.DisplayText = EnumUtil.IntToEnum<DiffType>(actionType).ToString();
			}
			else if (e.Value != null && "LogTime".Equals(fieldName))
			{
				var logTime = Convert.ToDateTime(e.Value);
				e.DisplayText = logTime.ToString(StringTable.GetString298());
			}
		}

		//Gridview数据源变更，调整合适的列宽
		private void GridView_DataSourceChanged(object sender, EventArgs e)
		{
			// Widths are set by field name only once the grid has columns and at least one row.
			if (this.pager.GridView.Columns.Count > 0 && this.pager.GridView.RowCount > 0)
			{
				GridView view = this.pager.GridView;
				if (view != null)
				{
					view.SetGridColumWidth("EventName", 250);
					view.SetGridColumWidth("LogTime", 180);
					view.SetGridColumWidth("UserName", 150);
					view.SetGridColumWidth("ModuleName", 180);
					view.SetGridColumWidth("Msg", 150);
					view.SetGridColumWidth("ClientIP", 120);
					view.SetGridColumWidth("ActionType", 80);
					view.SetGridColumWidth("TableName", 300);
				}
			}
		}

		//导出数据
		private void pager_OnStartExport(object sender, EventArgs e)
		{
			// Same date and keyword filter as SearchData, but with no paging, so the export holds
			// all matching rows.
			var exp = GetWhereExpress();
			//其他设置在pager初始化设置
			pager.AllToExportData = _bll.QueryDataTable(exp);
		}

		//翻页事件
		private void pager_OnPageChanged(object sender, EventArgs e)
		{
			this.SearchData();
		}

		//窗体加载画权限按钮
		public override void FormOnLoad()
		{
			// Permissions are loaded before they are applied to the buttons inside layoutControl1.
			base.LoadControlPermission();
			base.SetButtonPermission(layoutControl1);
		}

		/// <summary>
		/// 查询数据
		/// </summary>
		private void SearchData()
		{
			// Display columns and column aliases are reassigned on every search, before the query
			// runs.
			pager.DisplayColumns = StringTable.GetString382();
			pager.ColumnNameAlias = _bll.GetColumnNameAlias();
			var exp = GetWhereExpress();
			//其他设置在pager初始化设置
			var paging = pager.PagerInfo;
			// Page size is read from SystemInfo on each search; the current page index comes from
			// the pager.
			paging.PageSize = SystemInfo.PageSize;
			int totalCount = 0, totalPage = 0;
			// Sorting by Id descending puts the highest Id first; totalCount is filled by
			// reference and stored as the pager's record count.
			var currentlist = _bll.QueryPageList(exp, "Id desc", paging.CurrenetPageIndex, paging.PageSize, ref totalCount, ref totalPage);
			paging.RecordCount = totalCount;
			pager.DataSource = new SortableBindingList<Sys_OperateLog>(currentlist);
			pager.PrintTitle = this.Text;
		}

		/// <summary>
		/// 获取查询条件
		/// </summary>
		/// <returns></returns>
		private Expression<Func<Sys_OperateLog, bool>> GetWhereExpress()
		{
			// Starts from an always-true expression so each condition can be joined with And; the
			// date range applies to CreateTime.
			var exp = LinqExtensions.True<Sys_OperateLog>();
			exp = exp.And(u => SqlFunc.Between(u.CreateTime, this.dteBeginDate.DateTime, this.dteEndDate.DateTime));
			// The keyword is read when the expression is built and trimmed inside the query
			// condition.
			var keyWord = this.txtKeyWord.Text;
			if (!keyWord.IsNullOrEmpty())
			{
				exp = exp.And(u => u.TableName.Contains(keyWord.Trim()));
			}
			return exp;
		}

		//查询
		private void btnSearch_Click(object sender, EventArgs e)
		{
			SearchData();
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Begin and end dates share format string and 1753 minimum; control names and captions
		/// come from StringTable.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOperateLog));
			this.panelControl2 = new PanelControl();
			this.pager = new DevGridViewPager();
			this.panelControl1 = new PanelControl();
			this.layoutControl1 = new LayoutControl();
			this.labelControl1 = new LabelControl();
			this.dteBeginDate = new DateEdit();
			this.dteEndDate = new DateEdit();
			this.txtKeyWord = new TextEdit();
			this.btnSearch = new SimpleButton();
			this.layoutControlGroup1 = new LayoutControlGroup();
			this.layoutControlItem1 = new LayoutControlItem();
			this.layoutControlItem2 = new LayoutControlItem();
			this.layoutControlItem3 = new LayoutControlItem();
			this.layoutControlItem4 = new LayoutControlItem();
			this.layoutControlItem5 = new LayoutControlItem();
			this.emptySpaceItem1 = new EmptySpaceItem();
			((ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			((ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((ISupportInitialize)(this.dteBeginDate.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dteBeginDate.Properties)).BeginInit();
			((ISupportInitialize)(this.dteEndDate.Properties.CalendarTimeProperties)).BeginInit();
			((ISupportInitialize)(this.dteEndDate.Properties)).BeginInit();
			((ISupportInitialize)(this.txtKeyWord.Properties)).BeginInit();
			((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem3)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem4)).BeginInit();
			((ISupportInitialize)(this.layoutControlItem5)).BeginInit();
			((ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.pager);
			this.panelControl2.Dock = DockStyle.Fill;
			this.panelControl2.Location = new Point(0, 43);
			this.panelControl2.Name = StringTable.GetString303();
			this.panelControl2.Size = new Size(1049, 667);
			this.panelControl2.TabIndex = 4;
			// 
			// pager
			// 
			this.pager.AddMenuText = StringTable.GetString120();
			this.pager.AppendedMenu = null;
			this.pager.BestFitColumnWidth = true;
			this.pager.ColumnNameAlias = (Dictionary<string, string>)resources.GetObject(StringTable.GetString304());
			this.pager.DataSource = null;
			this.pager.DeleteMenuText = StringTable.GetString122();
			this.pager.DisplayColumns = StringTable.GetString61();
			this.pager.Dock = DockStyle.Fill;
			this.pager.EditMenuText = StringTable.GetString123();
			this.pager.EventRowBackColor = Color.LightCyan;
			this.pager.FixedColumns = null;
			this.pager.GridSummaryItems = null;
			this.pager.Location = new Point(0, 0);
			this.pager.Name = StringTable.GetString305();
			this.pager.PrintTitle = StringTable.GetString61();
			this.pager.RefreshMenuText = StringTable.GetString125();
			this.pager.SelectFullRow = true;
			this.pager.SelectMultiRow = false;
			this.pager.ShowAddMenu = false;
			this.pager.ShowCheckBox = false;
			this.pager.ShowContextMenuStrip = false;
			this.pager.ShowDeleteMenu = false;
			this.pager.ShowEditMenu = false;
			this.pager.ShowEmptyRowTips = true;
			this.pager.ShowExportButton = true;
			this.pager.ShowLineNumber = false;
			this.pager.ShowOtherMenu = false;
			this.pager.Size = new Size(1049, 667);
			this.pager.TabIndex = 1;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.layoutControl1);
			this.panelControl1.Dock = DockStyle.Top;
			this.panelControl1.Location = new Point(0, 0);
			this.panelControl1.Name = StringTable.GetString201();
			this.panelControl1.Size = new Size(1049, 43);
			this.panelControl1.TabIndex = 3;
			// 
			// layoutControl1
			// 
			this.layoutControl1.Controls.Add(this.labelControl1);
			this.layoutControl1.Controls.Add(this.dteBeginDate);
			this.layoutControl1.Controls.Add(this.dteEndDate);
			this.layoutControl1.Controls.Add(this.txtKeyWord);
			this.layoutControl1.Controls.Add(this.btnSearch);
			this.layoutControl1.Location = new Point(2, 2);
			this.layoutControl1.Name = StringTable.GetString139();
			this.layoutControl1.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(207, 221, 450, 400);
			this.layoutControl1.Root = this.layoutControlGroup1;
			this.layoutControl1.Size = new Size(766, 46);
			this.layoutControl1.TabIndex = 0;
			this.layoutControl1.Text = StringTable.GetString139();
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new Point(215, 12);
			this.labelControl1.Name = StringTable.GetString306();
			this.labelControl1.Size = new Size(9, 14);
			this.labelControl1.StyleController = this.layoutControl1;
			this.labelControl1.TabIndex = 5;
			this.labelControl1.Text = StringTable.GetString307();
			// 
			// dteBeginDate
			// 
			this.dteBeginDate.EditValue = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dteBeginDate.Location = new Point(63, 12);
			this.dteBeginDate.Name = StringTable.GetString308();
			this.dteBeginDate.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.False;
			this.dteBeginDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBeginDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteBeginDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
			this.dteBeginDate.Properties.DisplayFormat.FormatString = StringTable.GetString309();
			this.dteBeginDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dteBeginDate.Properties.EditFormat.FormatString = StringTable.GetString309();
			this.dteBeginDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dteBeginDate.Properties.Mask.EditMask = StringTable.GetString309();
			this.dteBeginDate.Properties.MinValue = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dteBeginDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dteBeginDate.Size = new Size(148, 20);
			this.dteBeginDate.StyleController = this.layoutControl1;
			this.dteBeginDate.TabIndex = 4;
			// 
			// dteEndDate
			// 
			this.dteEndDate.EditValue = null;
			this.dteEndDate.Location = new Point(228, 12);
			this.dteEndDate.Name = StringTable.GetString310();
			this.dteEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
				new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.dteEndDate.Properties.CalendarView = DevExpress.XtraEditors.Repository.CalendarView.Classic;
			this.dteEndDate.Properties.DisplayFormat.FormatString = StringTable.GetString309();
			this.dteEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dteEndDate.Properties.EditFormat.FormatString = StringTable.GetString309();
			this.dteEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.dteEndDate.Properties.Mask.EditMask = StringTable.GetString309();
			this.dteEndDate.Properties.MinValue = new DateTime(1753, 1, 1, 0, 0, 0, 0);
			this.dteEndDate.Properties.VistaDisplayMode = DevExpress.Utils.DefaultBoolean.True;
			this.dteEndDate.Size = new Size(153, 20);
			this.dteEndDate.StyleController = this.layoutControl1;
			this.dteEndDate.TabIndex = 6;
			// 
			// txtKeyWord
			// 
			this.txtKeyWord.Location = new Point(434, 12);
			this.txtKeyWord.Name = StringTable.GetString383();
			this.txtKeyWord.Size = new Size(168, 20);
			this.txtKeyWord.StyleController = this.layoutControl1;
			this.txtKeyWord.TabIndex = 7;
			// 
			// btnSearch
			// 
			this.btnSearch.Image = (Image)resources.GetObject(StringTable.GetString312());
			this.btnSearch.Location = new Point(606, 12);
			this.btnSearch.Name = StringTable.GetString203();
			this.btnSearch.Size = new Size(71, 22);
			this.btnSearch.StyleController = this.layoutControl1;
			this.btnSearch.TabIndex = 8;
			this.btnSearch.Text = StringTable.GetString204();
			this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
			// 
			// layoutControlGroup1
			// 
			this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup1.GroupBordersVisible = false;
			this.layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] {
				this.layoutControlItem1,
				this.layoutControlItem2,
				this.layoutControlItem3,
				this.layoutControlItem4,
				this.layoutControlItem5,
				this.emptySpaceItem1});
			this.layoutControlGroup1.Location = new Point(0, 0);
			this.layoutControlGroup1.Name = StringTable.GetString206();
			this.layoutControlGroup1.OptionsItemText.TextAlignMode = TextAlignModeGroup.AutoSize;
			this.layoutControlGroup1.Size = new Size(766, 46);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.labelControl1;
			this.layoutControlItem1.Location = new Point(203, 0);
			this.layoutControlItem1.Name = StringTable.GetString145();
			this.layoutControlItem1.Size = new Size(13, 26);
			this.layoutControlItem1.TextSize = new Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.dteBeginDate;
			this.layoutControlItem2.Location = new Point(0, 0);
			this.layoutControlItem2.Name = StringTable.GetString142();
			this.layoutControlItem2.Size = new Size(203, 26);
			this.layoutControlItem2.Text = StringTable.GetString384();
			this.layoutControlItem2.TextSize = new Size(48, 14);
			// 
			// layoutControlItem3
			// 
			this.layoutControlItem3.Control = this.dteEndDate;
			this.layoutControlItem3.Location = new Point(216, 0);
			this.layoutControlItem3.Name = StringTable.GetString148();
			this.layoutControlItem3.Size = new Size(157, 26);
			this.layoutControlItem3.TextSize = new Size(0, 0);
			this.layoutControlItem3.TextVisible = false;
			// 
			// layoutControlItem4
			// 
			this.layoutControlItem4.Control = this.txtKeyWord;
			this.layoutControlItem4.Location = new Point(373, 0);
			this.layoutControlItem4.Name = StringTable.GetString150();
			this.layoutControlItem4.Size = new Size(221, 26);
			this.layoutControlItem4.Spacing = new DevExpress.XtraLayout.Utils.Padding(10, 0, 0, 0);
			this.layoutControlItem4.Text = StringTable.GetString385();
			this.layoutControlItem4.TextSize = new Size(36, 14);
			// 
			// layoutControlItem5
			// 
			this.layoutControlItem5.Control = this.btnSearch;
			this.layoutControlItem5.Location = new Point(594, 0);
			this.layoutControlItem5.Name = StringTable.GetString154();
			this.layoutControlItem5.Size = new Size(75, 26);
			this.layoutControlItem5.TextSize = new Size(0, 0);
			this.layoutControlItem5.TextVisible = false;
			// 
			// emptySpaceItem1
			// 
			this.emptySpaceItem1.AllowHotTrack = false;
			this.emptySpaceItem1.Location = new Point(669, 0);
			this.emptySpaceItem1.Name = StringTable.GetString161();
			this.emptySpaceItem1.Size = new Size(77, 26);
			this.emptySpaceItem1.TextSize = new Size(0, 0);
			// 
			// frmOperateLog
			// 
			this.AutoScaleDimensions = new SizeF(7F, 14F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(1049, 710);
			this.Controls.Add(this.panelControl2);
			this.Controls.Add(this.panelControl1);
			this.Name = StringTable.GetString386();
			this.Text = StringTable.GetString387();
			((ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			((ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((ISupportInitialize)(this.dteBeginDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dteBeginDate.Properties)).EndInit();
			((ISupportInitialize)(this.dteEndDate.Properties.CalendarTimeProperties)).EndInit();
			((ISupportInitialize)(this.dteEndDate.Properties)).EndInit();
			((ISupportInitialize)(this.txtKeyWord.Properties)).EndInit();
			((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((ISupportInitialize)(this.layoutControlItem3)).EndInit();
			((ISupportInitialize)(this.layoutControlItem4)).EndInit();
			((ISupportInitialize)(this.layoutControlItem5)).EndInit();
			((ISupportInitialize)(this.emptySpaceItem1)).EndInit();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Holds designer components released in Dispose.
		/// </summary>
		private IContainer components = null;
		private PanelControl panelControl1;
		private LayoutControl layoutControl1;
		private LabelControl labelControl1;
		private DateEdit dteBeginDate;
		private DateEdit dteEndDate;
		private TextEdit txtKeyWord;
		private SimpleButton btnSearch;
		private LayoutControlGroup layoutControlGroup1;
		private LayoutControlItem layoutControlItem1;
		private LayoutControlItem layoutControlItem2;
		private LayoutControlItem layoutControlItem3;
		private LayoutControlItem layoutControlItem4;
		private LayoutControlItem layoutControlItem5;
		private EmptySpaceItem emptySpaceItem1;
		private PanelControl panelControl2;
		private DevGridViewPager pager;
	}
}
