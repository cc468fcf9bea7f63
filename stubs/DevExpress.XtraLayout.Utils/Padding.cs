// Stand-in for DevExpress.XtraLayout.Utils.Padding (DevExpress is not served by any registry): item spacing, kept only.
namespace DevExpress.XtraLayout.Utils
{
    public struct Padding
    {
        private readonly int _left, _right, _top, _bottom;

        public Padding(int left, int right, int top, int bottom)
        {
            _left = left;
            _right = right;
            _top = top;
            _bottom = bottom;
        }
    }
}
