// Stand-in for DevExpress.XtraEditors.TextEdit and its kin (MemoEdit, ButtonEdit, SearchControl); DevExpress is not served by any registry. SWF TextBox.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A text box whose EditValue is its Text; EditValueChanged fires on every text change, typed or set.</summary>
    public class TextEdit : TextBox
    {
        private readonly RepositoryItemTextEdit _properties;

        public TextEdit()
        {
            _properties = CreateProperties();
            _properties.OwnerTextBox = this;
        }

        internal virtual RepositoryItemTextEdit CreateProperties() { return new RepositoryItemTextEdit(); }

        public RepositoryItemTextEdit Properties => _properties;
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Text; }
            set { Text = value == null ? string.Empty : value.ToString(); }
        }

        /// <summary>The same flag as Properties.ReadOnly.</summary>
        public new bool ReadOnly
        {
            get { return _properties.ReadOnly; }
            set { _properties.ReadOnly = value; }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AppearanceFont.Apply(_properties.Appearance, this);
        }
    }

    /// <summary>A multi-line TextEdit.</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit()
        {
            Multiline = true;
            AcceptsReturn = true;
            ScrollBars = ScrollBars.Vertical;
        }

        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemMemoEdit(); }

        public new RepositoryItemMemoEdit Properties => (RepositoryItemMemoEdit)base.Properties;
    }

    /// <summary>A TextEdit with (decorative) buttons.</summary>
    public class ButtonEdit : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemButtonEdit(); }

        public new RepositoryItemButtonEdit Properties => (RepositoryItemButtonEdit)base.Properties;
    }

    /// <summary>A search box: EditValueChanged fires as the user types.</summary>
    public class SearchControl : TextEdit
    {
        internal override RepositoryItemTextEdit CreateProperties() { return new RepositoryItemSearchControl(); }

        public new RepositoryItemSearchControl Properties => (RepositoryItemSearchControl)base.Properties;
    }
}
