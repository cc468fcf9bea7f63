// Stand-in for DevExpress.XtraEditors.XtraForm (DevExpress is not served by any registry): a Form with an Appearance.
using System;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AppearanceFont.Apply(Appearance, this);
        }
    }

    internal static class AppearanceFont
    {
        /// <summary>Gives the control the appearance's font when the appearance says to use it.</summary>
        internal static void Apply(AppearanceObject appearance, Control control)
        {
            if (appearance.Options.UseFont && appearance.Font != null) control.Font = appearance.Font;
        }
    }
}
