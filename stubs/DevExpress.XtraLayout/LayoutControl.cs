// Stand-in for DevExpress.XtraLayout (DevExpress is not served by any registry): a Panel hosting the designer-placed controls, with the items' captions as Labels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;

namespace DevExpress.XtraLayout
{
    public enum TextAlignModeGroup { UseParentOptions, AlignLocal, AutoSize }

    public class OptionsCustomizationForm
    {
        public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
    }

    public class OptionsItemText
    {
        public TextAlignModeGroup TextAlignMode { get; set; }
    }

    /// <summary>The items of a LayoutControlGroup.</summary>
    public class LayoutGroupItemCollection
    {
        internal List<BaseLayoutItem> Items { get; } = new List<BaseLayoutItem>();

        public void AddRange(BaseLayoutItem[] items) { Items.AddRange(items); }
    }

    /// <summary>A cell of the layout; Location and Size are relative to its group.</summary>
    public abstract class BaseLayoutItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public Size TextSize { get; set; }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Places a control in the layout, with a caption (Text, shown in TextSize) left of it.</summary>
    public class LayoutControlItem : BaseLayoutItem
    {
        private string _text;

        public Control Control { get; set; }
        public bool TextVisible { get; set; } = true;
        public string CustomizationFormText { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Spacing { get; set; }

        /// <summary>The caption; the item's Name until set.</summary>
        public string Text
        {
            get { return _text ?? Name; }
            set { _text = value; }
        }
    }

    public class EmptySpaceItem : BaseLayoutItem
    {
        public bool AllowHotTrack { get; set; }
    }

    public class LayoutControlGroup : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public Point Location { get; set; }
        public Size Size { get; set; }
        public bool TextVisible { get; set; }
        public bool GroupBordersVisible { get; set; }
        public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
        public DevExpress.XtraLayout.Utils.Padding Padding { get; set; }
        public LayoutGroupItemCollection Items { get; } = new LayoutGroupItemCollection();
        public OptionsItemText OptionsItemText { get; } = new OptionsItemText();

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>
    /// A panel whose child controls stay where the designer placed them. At EndInit every item's
    /// control is made a child (if it is not one yet) and each visible caption becomes a Label
    /// ending just left of its control, vertically centred on it.
    /// </summary>
    public class LayoutControl : Panel, ISupportInitialize, IStyleController
    {
        private const int TextToControlDistance = 3;

        public LayoutControlGroup Root { get; set; }
        public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

        /// <summary>Keeps the current layout as the one to restore; there is no customization here, so nothing to keep.</summary>
        public void SetDefaultLayout() { }

        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit()
        {
            if (Root == null) return;
            foreach (var item in Root.Items.Items)
            {
                var layoutItem = item as LayoutControlItem;
                if (layoutItem == null || layoutItem.Control == null) continue;
                var control = layoutItem.Control;
                if (control.Parent != this) Controls.Add(control);
                if (!layoutItem.TextVisible || string.IsNullOrEmpty(layoutItem.Text) || layoutItem.TextSize.Width <= 0) continue;
                var caption = new Label
                {
                    AutoSize = false,
                    Text = layoutItem.Text,
                    Size = layoutItem.TextSize,
                    Location = new Point(control.Left - TextToControlDistance - layoutItem.TextSize.Width,
                        control.Top + (control.Height - layoutItem.TextSize.Height) / 2),
                };
                Controls.Add(caption);
            }
        }
    }
}
