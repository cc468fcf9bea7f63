// Stand-in for the DevExpress.XtraEditors.Repository editor settings (DevExpress is not served by any registry): called members only.
using System;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public enum CalendarView { Default, Classic }

    /// <summary>Settings of a TextEdit; on an editor's Properties, ReadOnly, MaxLength and AutoHeight act on the editor itself.</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;

        /// <summary>The text box whose settings these are (null for a grid editor).</summary>
        internal TextBoxBase OwnerTextBox { get; set; }

        public BorderStyles BorderStyle { get; set; }

        public new bool ReadOnly
        {
            get { return base.ReadOnly; }
            set
            {
                base.ReadOnly = value;
                if (OwnerTextBox != null) OwnerTextBox.ReadOnly = value;
            }
        }

        public new bool AutoHeight
        {
            get { return base.AutoHeight; }
            set
            {
                base.AutoHeight = value;
                if (OwnerTextBox != null) OwnerTextBox.AutoSize = value;
            }
        }

        /// <summary>0 means no limit.</summary>
        public int MaxLength
        {
            get { return _maxLength; }
            set
            {
                _maxLength = value;
                if (OwnerTextBox != null) OwnerTextBox.MaxLength = value > 0 ? value : 32767;
            }
        }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        internal override DataGridViewCell CreateCell() { return WrappingTextCell(); }

        internal static DataGridViewCell WrappingTextCell()
        {
            var cell = new DataGridViewTextBoxCell();
            cell.Style.WrapMode = DataGridViewTriState.True;
            return cell;
        }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
    }

    public class RepositoryItemMemoExEdit : RepositoryItemButtonEdit
    {
        internal override DataGridViewCell CreateCell() { return RepositoryItemMemoEdit.WrappingTextCell(); }
    }

    public class RepositoryItemFontEdit : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemSearchControl : RepositoryItemButtonEdit
    {
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
    }

    /// <summary>Settings of a SpinEdit; MinValue = MaxValue = 0 means no bounds.</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _minValue, _maxValue, _increment = 1;

        /// <summary>The spin box whose settings these are (null for a grid editor).</summary>
        internal NumericUpDown OwnerSpin { get; set; }

        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public MaskProperties Mask { get; } = new MaskProperties();

        public decimal Increment
        {
            get { return _increment; }
            set
            {
                _increment = value;
                if (OwnerSpin != null) OwnerSpin.Increment = value;
            }
        }

        public decimal MinValue
        {
            get { return _minValue; }
            set { _minValue = value; ApplyRange(); }
        }

        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; ApplyRange(); }
        }

        internal void ApplyRange()
        {
            if (OwnerSpin == null) return;
            bool unbounded = _minValue == 0 && _maxValue == 0;
            OwnerSpin.Maximum = decimal.MaxValue;
            OwnerSpin.Minimum = unbounded ? decimal.MinValue : _minValue;
            OwnerSpin.Maximum = unbounded ? decimal.MaxValue : Math.Max(_minValue, _maxValue);
        }
    }

    /// <summary>Settings of a ComboBoxEdit, or a drop-down list editor for a grid cell.</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() : this(new ArrayList()) { }

        internal RepositoryItemComboBox(IList items) { Items = new ComboBoxItemCollection(items); }

        public ComboBoxItemCollection Items { get; }
        public TextEditStyles TextEditStyle { get; set; }

        /// <summary>A drop-down cell offering the Items; the row's value must be one of them.</summary>
        internal override DataGridViewCell CreateCell()
        {
            var cell = new DataGridViewComboBoxCell();
            foreach (var item in Items) cell.Items.Add(item);
            return cell;
        }
    }

    /// <summary>Settings of a DateEdit; MinValue and DisplayFormat (applied at EndInit) act on the editor.</summary>
    public class RepositoryItemDateEdit : RepositoryItemButtonEdit, ISupportInitialize
    {
        private DateTime _minValue = DateTimePicker.MinimumDateTime;

        /// <summary>The date picker whose settings these are (null for a grid editor).</summary>
        internal DateTimePicker OwnerPicker { get; set; }

        public DefaultBoolean AllowNullInput { get; set; }
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public CalendarView CalendarView { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public MaskProperties Mask { get; } = new MaskProperties();
        public DefaultBoolean VistaDisplayMode { get; set; }
        public DefaultBoolean VistaEditTime { get; set; }

        public DateTime MinValue
        {
            get { return _minValue; }
            set
            {
                _minValue = value;
                if (OwnerPicker != null) OwnerPicker.MinDate = value;
            }
        }

        void ISupportInitialize.BeginInit() { }

        /// <summary>Shows the date in the display format, when one is given.</summary>
        void ISupportInitialize.EndInit()
        {
            if (OwnerPicker == null || string.IsNullOrEmpty(DisplayFormat.FormatString)) return;
            OwnerPicker.Format = DateTimePickerFormat.Custom;
            OwnerPicker.CustomFormat = DisplayFormat.FormatString;
        }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        /// <summary>The CheckEdit whose settings these are (null for a grid editor).</summary>
        internal CheckBox OwnerCheckBox { get; set; }

        private string _caption = string.Empty;

        public string Caption
        {
            get { return _caption; }
            set
            {
                _caption = value;
                if (OwnerCheckBox != null) OwnerCheckBox.Text = value;
            }
        }

        /// <summary>A check box cell: the row's value is a bool.</summary>
        internal override DataGridViewCell CreateCell() { return new DataGridViewCheckBoxCell(); }
    }

    /// <summary>A yes/no switch; in the grid a check box cell (the row's value is a bool).</summary>
    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public HorzAlignment GlyphAlignment { get; set; }
        public string OnText { get; set; }
        public string OffText { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
        public RadioGroupItemsLayout ItemsLayout { get; set; }
    }

    /// <summary>The clear button of a SearchControl.</summary>
    public class ClearButton : EditorButton
    {
        public ClearButton() : base(ButtonPredefines.Clear) { }
    }

    /// <summary>The search button of a SearchControl.</summary>
    public class SearchButton : EditorButton
    {
        public SearchButton() : base(ButtonPredefines.Search) { }
    }
}
