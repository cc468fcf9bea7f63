// Stand-in for DevExpress.XtraEditors containers (PanelControl, GroupControl, SeparatorControl, SplitContainerControl); DevExpress is not served by any registry. SWF bases.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors
{
    /// <summary>A panel; Simple draws a single-line border, NoBorder none.</summary>
    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle;

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set
            {
                _borderStyle = value;
                base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A captioned group box.</summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A thin line across the middle of the control, along its longer side.</summary>
    public class SeparatorControl : Control, ISupportInitialize
    {
        private Color _lineColor = Color.FromArgb(224, 224, 224);

        public SeparatorControl()
        {
            SetStyle(ControlStyles.ResizeRedraw, true);
        }

        public Color LineColor
        {
            get { return _lineColor; }
            set { _lineColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            using (var pen = new Pen(_lineColor))
            {
                if (Height > Width) e.Graphics.DrawLine(pen, Width / 2, 0, Width / 2, Height - 1);
                else e.Graphics.DrawLine(pen, 0, Height / 2, Width - 1, Height / 2);
            }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>A split container whose left panel keeps its width (SplitterPosition) when the control is resized.</summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        public SplitContainerControl()
        {
            FixedPanel = FixedPanel.Panel1;
        }

        public int SplitterPosition
        {
            get { return SplitterDistance; }
            set { SplitterDistance = value; }
        }

        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }
}
