/*
 * Shows a permission editor for one object. The constructor builds a UcPermission for the given
 * category and object id, docks it over the whole client area, and adds the category and object
 * name to the title.
 */
using DevExpress.XtraEditors;
using Ping.EntityFramework.Common;
using Strings;
using System;
using System.Windows.Forms;

namespace Ping.EntityFramework.BaseSystem.UI.Forms
{
    public partial class frmSetPermission : XtraForm
    {
        public frmSetPermission(PermissionCatagory category, Guid objectId, string objectName)
        {
            // The wait cursor covers the building of the permission control and is set back to
            // default at the end of the constructor.
            Cursor = Cursors.WaitCursor;
            InitializeComponent();
            var ucPermission = new UserControls.UcPermission(category, objectId)
            {
                Dock = DockStyle.Fill,
                Location = new System.Drawing.Point(0, 0),
                Name = "ucPermission",
                Size = new System.Drawing.Size(844, 594),
                TabIndex = 0,
            };
            SuspendLayout();
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(844, 594);
            Controls.Add(ucPermission);
            Name = StringTable.GetString466();
            StartPosition = FormStartPosition.CenterParent;
            // The title becomes the designer text followed by the category name in brackets and
            // the object name.
            Text = Text + $"（【{category.ToString()}】-{objectName}）";
            ResumeLayout(false);
            Cursor = Cursors.Default;
        }

    }
}
