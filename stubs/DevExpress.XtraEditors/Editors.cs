// Stand-in for DevExpress.XtraEditors value editors (SpinEdit, DateEdit, ComboBoxEdit, CheckEdit, RadioGroup); DevExpress is not served by any registry. SWF bases.
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>A numeric box with a decimal Value, unbounded unless Properties.MinValue/MaxValue say otherwise; values outside the bounds are clamped.</summary>
    public class SpinEdit : NumericUpDown
    {
        public SpinEdit()
        {
            Properties = new RepositoryItemSpinEdit { OwnerSpin = this };
            Properties.ApplyRange();
        }

        public RepositoryItemSpinEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public new decimal Value
        {
            get { return base.Value; }
            set { base.Value = Math.Min(Maximum, Math.Max(Minimum, value)); }
        }

        public object EditValue
        {
            // The getter always gives the decimal Value, and a null write turns into 0. In
            // DevExpress, a null EditValue leaves the editor empty and reads back as null.
            get { return Value; }
            set { Value = value == null ? 0m : Convert.ToDecimal(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A date picker; DateTime is its Value. A null EditValue leaves the date as it is.</summary>
    public class DateEdit : DateTimePicker
    {
        public DateEdit()
        {
            Properties = new RepositoryItemDateEdit { OwnerPicker = this };
        }

        public RepositoryItemDateEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public System.DateTime DateTime
        {
            get { return Value; }
            set { Value = value; }
        }

        public object EditValue
        {
            // Reads never give null here, and a null write keeps the current date. In DevExpress,
            // a null EditValue clears the date and reads back as null.
            get { return Value; }
            set { if (value != null) Value = Convert.ToDateTime(value); }
        }

        protected override void OnValueChanged(EventArgs e)
        {
            base.OnValueChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A combo box whose Properties.Items are its own Items; EditValue is the selected item (or the typed text).</summary>
    public class ComboBoxEdit : ComboBox
    {
        public ComboBoxEdit()
        {
            Properties = new RepositoryItemComboBox(Items);
        }

        public RepositoryItemComboBox Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return SelectedIndex >= 0 ? SelectedItem : (Text.Length == 0 ? null : Text); }
            set
            {
                int index = value == null ? -1 : Items.IndexOf(value);
                SelectedIndex = index;
                if (index < 0) Text = value == null ? string.Empty : value.ToString();
            }
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnTextUpdate(EventArgs e)
        {
            base.OnTextUpdate(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>A check box; Properties.Caption is its text and EditValue its Checked state.</summary>
    public class CheckEdit : CheckBox
    {
        public CheckEdit()
        {
            Properties = new RepositoryItemCheckEdit { OwnerCheckBox = this };
        }

        public RepositoryItemCheckEdit Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;

        public object EditValue
        {
            get { return Checked; }
            set { Checked = value != null && Convert.ToBoolean(value); }
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            EditValueChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    /// <summary>
    /// One radio button per item of Properties.Items, laid out in a row. EditValue is the value of
    /// the checked item; setting it (or SelectedIndex) checks the matching button.
    /// </summary>
    public class RadioGroup : FlowLayoutPanel
    {
        private object _editValue;
        private int _selectedIndex = -1;
        private bool _syncing;

        public RadioGroup()
        {
            Properties = new RepositoryItemRadioGroup();
            Properties.Items.Changed += (s, e) => RebuildButtons();
        }

        public RepositoryItemRadioGroup Properties { get; }
        public IStyleController StyleController { get; set; }

        public event EventHandler EditValueChanged;
        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return _selectedIndex; }
            set
            {
                int index = value >= 0 && value < Properties.Items.Count ? value : -1;
                SetSelection(index, index >= 0 ? Properties.Items[index].Value : null);
            }
        }

        public object EditValue
        {
            get { return _editValue; }
            set { SetSelection(Properties.Items.IndexOf(value), value); }
        }

        private void SetSelection(int index, object value)
        {
            bool indexChanged = index != _selectedIndex;
            bool valueChanged = !Equals(value, _editValue);
            _selectedIndex = index;
            _editValue = value;
            _syncing = true;
            for (int i = 0; i < Controls.Count; i++) ((RadioButton)Controls[i]).Checked = i == index;
            _syncing = false;
            if (valueChanged) EditValueChanged?.Invoke(this, EventArgs.Empty);
            if (indexChanged) SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
        }

        private void RebuildButtons()
        {
            _syncing = true;
            Controls.Clear();
            for (int i = 0; i < Properties.Items.Count; i++)
            {
                var button = new RadioButton { Text = Properties.Items[i].Description, AutoSize = true, Tag = i };
                button.CheckedChanged += RadioButton_CheckedChanged;
                Controls.Add(button);
            }
            _syncing = false;
            SetSelection(Properties.Items.IndexOf(_editValue), _editValue);
        }

        private void RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            var button = (RadioButton)sender;
            if (!_syncing && button.Checked) SelectedIndex = (int)button.Tag;
        }
    }
}
