// Stand-in for DevExpress.XtraEditors.SimpleButton and LabelControl (DevExpress is not served by any registry): SWF Button and Label.
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        private ImageLocation _imageLocation;

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DxImageUri ImageUri { get; } = new DxImageUri();
        public IStyleController StyleController { get; set; }

        /// <summary>Where the image sits: above the text (TopCenter) or centred.</summary>
        public ImageLocation ImageLocation
        {
            get { return _imageLocation; }
            set
            {
                _imageLocation = value;
                ImageAlign = value == ImageLocation.TopCenter ? ContentAlignment.TopCenter : ContentAlignment.MiddleCenter;
                TextImageRelation = value == ImageLocation.TopCenter ? TextImageRelation.ImageAboveText : TextImageRelation.Overlay;
            }
        }

        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            AppearanceFont.Apply(Appearance, this);
        }
    }

    /// <summary>A label that sizes itself to its text.</summary>
    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }

        public IStyleController StyleController { get; set; }
    }
}
