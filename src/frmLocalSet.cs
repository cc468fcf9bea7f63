/*
 * Builds an editable grid of local configuration settings and writes the edited values back to
 * SystemInfo when saved. On construction, each XML node from LocalConfigHelper becomes one row
 * holding its own repository editor, display label and starting value. The row's editor is tagged
 * with the setting name. The grid's CustomRowCellEdit handler swaps in each row's editor for the
 * value column. On save, every row's tag and value go through setProperty, and then
 * LocalConfigHelper.SaveConfig persists the result.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Container;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using Ping.EntityFramework.Common;
using Ping.EntityFramework.Utils;
using Ping.EntityFramework.Utils.Extension;
using Ping.EntityFramework.Winform.BaseForm;
using Ping.EntityFramework.Winform.Extentions;
using Ping.EntityFramework.Winform.GridRepositoryItem;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI
{
    /// <summary>
    /// 本地配置设置
    /// </summary>
    public partial class frmLocalSet : BaseForm
    {
        /// <summary>
        /// Snapshot of SystemInfo.EncryptDbConnection, taken once in the constructor.
        /// </summary>
        private bool _EncryptDbConnection = false;
        /// <summary>
        /// Grid data source: each item pairs a repository editor with its label and current value,
        /// and its Tag carries the setting name used when saving.
        /// </summary>
        private GridEditorCollection _gridEditor;

        #region init
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public frmLocalSet()
        {
            InitializeComponent();
            _EncryptDbConnection = SystemInfo.EncryptDbConnection;
            _gridEditor = new GridEditorCollection();
            // Rows must be filled before the collection becomes the DataSource, so the grid binds
            // to the complete list.
            this.addGridEditor();
            gridControl1.DataSource = _gridEditor;
            this.gridView1.DrawRowIndicator(30);
        }

        private void addGridEditor()
        {
            try
            {
                // A null or empty node list leaves the grid with no rows and raises no error.
                var nodes = LocalConfigHelper.GetNodeList();
                if (nodes != null && nodes.Count > 0)
                {
                    foreach (System.Xml.XmlNode node in nodes)
                    {
                        var propertyName = node.Attributes["name"].Value;
                        // Reaching the PasswordRight node stops the whole loop, so it and every
                        // node after it get no row.
                        if (propertyName == "PasswordRight") break;
                        // The node's type attribute is used as the row's starting value and also
                        // chooses the editor kind below, except for the four names handled first.
                        var propertyData = node.Attributes["type"].Value;
                        var propertyDesc = node.Attributes["desc"] == null ? string.Empty : node.Attributes["desc"].Value;
                        var items = node.Attributes["items"] == null ? string.Empty : node.Attributes["items"].Value;
                        // A node with no items attribute gets an editor chosen first by name and
                        // then by the shape of its value; a node with items always gets a combo
                        // box.
                        if (items.Length == 0)
                        {
                            // Name checks here use ToUpper, so they ignore case; setProperty
                            // matches names case-sensitively.
                            if (propertyName.ToUpper() == "FONTSTYLE")
                            {
                                var editor = new RepositoryItemFontEdit() { AutoHeight = false, Tag = propertyName };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData);
                            }
                            else if (propertyName.ToUpper() == "DBCONECTIONSTRING")
                            {
                                var editor = new RepositoryItemMemoExEdit() { Tag = propertyName, AutoHeight = false, BorderStyle = BorderStyles.NoBorder };
                                this.gridControl1.RepositoryItems.Add(editor);
                                // The connection string, password and FTP password rows take their
                                // starting value from SystemInfo rather than from the node's type
                                // attribute.
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, SystemInfo.DbConectionString);
                            }
                            else if (propertyName.ToUpper() == "PASSWORD")
                            {
                                var editor = new RepositoryItemTextEdit() { Tag = propertyName, AutoHeight = false, BorderStyle = BorderStyles.NoBorder };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, SystemInfo.Password);
                            }
                            else if (propertyName.ToUpper() == "FTPPASSWORD")
                            {
                                var editor = new RepositoryItemTextEdit() { Tag = propertyName, AutoHeight = false, BorderStyle = BorderStyles.NoBorder };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, SystemInfo.FtpPassword);
                            }
                            else if (propertyData.ToUpper() == "BOOL" || propertyData.ToUpper() == "AUTHORIZATION")
                            {
                                // Chosen when the type text is BOOL or AUTHORIZATION in any case;
                                // the toggle's start value is that text passed through ToBool,
                                // with 否/是 as the off/on labels.
                                var editor = new RepositoryItemToggleSwitch() { Tag = propertyName, AutoHeight = false, GlyphAlignment = HorzAlignment.Near };
                                editor.OffText = "否";
                                editor.OnText = "是";
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData.ToBool());
                            }
                            else if (propertyData.IsMoney())
                            {
                                // Values that pass IsMoney get a spin editor stepping by 1.
                                var editor = new RepositoryItemSpinEdit() { Tag = propertyName, AutoHeight = false, Increment = 1 };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData);
                            }
                            else if (propertyData.Length >= 50)
                            {
                                // Text of 50 characters or more gets a drop-down memo editor, and
                                // shorter text gets a plain text editor.
                                var editor = new RepositoryItemMemoExEdit() { Tag = propertyName, AutoHeight = false, BorderStyle = BorderStyles.NoBorder };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData);
                            }
                            else
                            {
                                var editor = new RepositoryItemTextEdit() { Tag = propertyName, AutoHeight = false, BorderStyle = BorderStyles.NoBorder };
                                this.gridControl1.RepositoryItems.Add(editor);
                                _gridEditor.Add(editor, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData);
                            }
                        }
                        else
                        {
                            // DisableTextEditor means the user can only pick one of the listed
                            // entries and cannot type a new one.
                            var combo = new RepositoryItemComboBox() { AutoHeight = false, TextEditStyle = TextEditStyles.DisableTextEditor };
                            // Items are split on commas with no trimming, so an items value of
                            // "A,B,C" yields three entries A, B and C, and "A, B" keeps the
                            // leading space in " B".
                            string[] theWords = items.Split(',');
                            combo.Items.AddRange(theWords);
                            combo.Tag = propertyName;
                            this.gridControl1.RepositoryItems.Add(combo);
                            _gridEditor.Add(combo, propertyDesc.Length == 0 ? propertyName : propertyDesc, propertyData);
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends the loop, but rows added before it stay in the collection and
                // still appear in the grid.
                MessageBoxUtil.ErrorEx(ex);
            }
        }
        /// <summary>
        /// 用适当的值填充repositoryItem
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView1_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
        {
            // Only the value column (colValue, bound to 下拉设置) gets per-row editors; the name
            // column keeps its default read-only display.
            if (e.Column.FieldName == "下拉设置")
            {
                var gridEditorItem = this.gridView1.GetRow(e.RowHandle) as GridEditorItem;
                if (gridEditorItem != null)
                {
                    // The editor was also added to gridControl1.RepositoryItems when the row was
                    // built, which keeps it owned by this grid.
                    e.RepositoryItem = gridEditorItem.RepositoryItem;
                }
            }
        }
        #endregion

        #region button event
        /// <summary>
        /// 保存配置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSave_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The loop index is passed to GetRow as a row handle, and rows that do not cast to
                // GridEditorItem are skipped.
                for (int i = 0; i < this.gridView1.RowCount; i++)
                {
                    var dataRow = this.gridView1.GetRow(i) as GridEditorItem;
                    if (dataRow != null)
                    {
                        // The Tag set in addGridEditor is the raw setting name, and it selects the
                        // SystemInfo property in setProperty.
                        var name = dataRow.RepositoryItem.Tag.ToString();
                        this.setProperty(name, dataRow.Value);
                    }
                }
                // Persisting happens only after every row has been applied; an exception part way
                // leaves the earlier SystemInfo changes in memory without saving them.
                LocalConfigHelper.SaveConfig();
                MessageBoxUtil.Info("设置已保存！");
            }
            catch (System.Exception ex)
            {
                MessageBoxUtil.ErrorEx(ex);
            }
        }
        private bool setProperty(string Name, object Value)
        {
            // A null or empty value is skipped and the existing setting is kept, so clearing a
            // field in the grid does not clear the stored value; the false result is not checked
            // by btnSave_Click.
            if (Value == null || Value.ToString().IsNullOrEmpty()) return false;
            // Names are matched exactly and case-sensitively; a name with no case here changes
            // nothing and still returns true.
            switch (Name)
            {
                case "UserName":
                    SystemInfo.UserName = Value.ToString();
                    break;
                case "Password":
                    SystemInfo.Password = Value.ToString();
                    break;
                case "RememberPassword":
                    SystemInfo.RememberPassword = Value.ToBool();
                    break;
                case "EncryptDbConnection":
                    SystemInfo.EncryptDbConnection = Value.ToBool();
                    break;
                case "DbConectionString":
                    SystemInfo.DbConectionString = Value.ToString();
                    break;
                case "DbType":
                    // The value text is converted to DataBaseType, with DataBaseType.MSSQL passed
                    // as the default.
                    SystemInfo.DbType = EnumUtil.StringToEnum<DataBaseType>(Value.ToString(), DataBaseType.MSSQL);
                    break;
                case "Authorization":
                    SystemInfo.Authorization = Value.ToBool();
                    break;
                case "CurrentStyle":
                    SystemInfo.CurrentStyle = Value.ToString();
                    break;
                case "FontStyle":
                    SystemInfo.FontStyle = Value.ToString();
                    break;
                case "FontSize":
                    SystemInfo.FontSize = Value.ToFloat();
                    break;
                case "LockWaitMinute":
                    SystemInfo.LockWaitMinute = Value.ToInt();
                    break;
                case "PageSize":
                    SystemInfo.PageSize = Value.ToInt();
                    break;
                case "SplashScreen":
                    SystemInfo.SplashScreen = Value.ToString();
                    break;
                case "AutoStartUp":
                    SystemInfo.AutoStartUp = Value.ToBool();
                    break;
                case "AutoLogOn":
                    SystemInfo.AutoLogOn = Value.ToBool();
                    break;
                case "SqlTrace":
                    SystemInfo.SqlTrace = Value.ToBool();
                    break;
                case "AutoUpdate":
                    SystemInfo.AutoUpdate = Value.ToBool();
                    break;
                case "FtpUri":
                    SystemInfo.FtpUri = Value.ToString();
                    break;
                case "FtpUserName":
                    SystemInfo.FtpUserName = Value.ToString();
                    break;
                case "FtpPassword":
                    SystemInfo.FtpPassword = Value.ToString();
                    break;
                case "UpdateXmlName":
                    SystemInfo.UpdateXmlName = Value.ToString();
                    break;
            }
            // True means the value was non-empty, not that a matching property was found.
            return true;
        }
        #endregion
    }
}
