// Stand-in for DevExpress.XtraEditors.Controls (DevExpress is not served by any registry): called members only.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple }

    public enum ButtonPredefines { Glyph, Combo, Clear, Search }

    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum TextEditStyles { Standard, DisableTextEditor }

    /// <summary>A button drawn inside an editor. The SWF bases draw their own drop-down/spin buttons, so it is only kept.</summary>
    public class EditorButton
    {
        public EditorButton(ButtonPredefines kind) { }

        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance,
            string toolTip, object tag, object superTip, bool enableImageTransparency)
        {
        }
    }

    /// <summary>The Buttons of an editor's Properties.</summary>
    public class EditorButtonCollection
    {
        private readonly List<EditorButton> _buttons = new List<EditorButton>();

        public void AddRange(EditorButton[] buttons) { _buttons.AddRange(buttons); }
    }

    /// <summary>One choice of a RadioGroup: the value it stands for and the text shown.</summary>
    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description)
        {
            Value = value;
            Description = description;
        }
        public object Value { get; }
        public string Description { get; }
    }

    /// <summary>RadioGroup.Properties.Items; every change rebuilds the group's radio buttons.</summary>
    public class RadioGroupItemCollection : IEnumerable
    {
        private readonly List<RadioGroupItem> _items = new List<RadioGroupItem>();
        internal event EventHandler Changed;

        public int Count => _items.Count;
        public RadioGroupItem this[int index] => _items[index];

        public void Add(RadioGroupItem item)
        {
            _items.Add(item);
            Changed?.Invoke(this, EventArgs.Empty);
        }

        public void Clear()
        {
            _items.Clear();
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>One item per enum member: the member is the value, its name the text.</summary>
        public void AddEnum(Type enumType)
        {
            foreach (var value in Enum.GetValues(enumType))
                _items.Add(new RadioGroupItem(value, Enum.GetName(enumType, value)));
            Changed?.Invoke(this, EventArgs.Empty);
        }

        internal int IndexOf(object value)
        {
            return _items.FindIndex(i => Equals(i.Value, value));
        }

        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }

    /// <summary>RepositoryItemComboBox.Items: a ComboBoxEdit's own item list, or a plain list for a grid editor.</summary>
    public class ComboBoxItemCollection : IEnumerable
    {
        private readonly IList _items;

        internal ComboBoxItemCollection(IList items) { _items = items; }

        public int Count => _items.Count;
        public object this[int index] => _items[index];
        public void Add(object item) { _items.Add(item); }
        public void AddRange(object[] items) { foreach (var item in items) _items.Add(item); }
        public void Clear() { _items.Clear(); }
        public IEnumerator GetEnumerator() { return _items.GetEnumerator(); }
    }
}
