// Stand-in for DevExpress.XtraEditors.Repository.RepositoryItem, the base of every editor's settings.
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItem : Component, ISupportInitialize
    {
        public object Tag { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>The cell the grid stand-in shows for a row that uses this editor (override per editor kind).</summary>
        internal virtual DataGridViewCell CreateCell() { return new DataGridViewTextBoxCell(); }
    }
}
