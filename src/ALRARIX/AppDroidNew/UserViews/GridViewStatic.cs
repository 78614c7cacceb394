/*
 * GridView that measures to the full height of its content and writes that height into its own
 * layout params, so every row is shown at once.
 */
using Android.Content;
using Android.Views;
using Android.Util;
using Android.Widget;
namespace ALRARIX.AppDroidNew.UserViews
{
    public  class GridViewStatic :  GridView
    {
        public GridViewStatic(Context context)
            : base(context) { }

        public GridViewStatic(Context context, IAttributeSet attrs)
            : base(context, attrs) { }

        public GridViewStatic(Context context, IAttributeSet attrs, int defStyle)
            : base(context, attrs, defStyle) { }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // A huge AtMost limit lets the grid report the height of all its rows instead of a
            // height bounded by the parent.
            int expandSpec = View.MeasureSpec.MakeMeasureSpec(
                16777215, MeasureSpecMode.AtMost);
            base.OnMeasure(widthMeasureSpec, expandSpec);

            ViewGroup.LayoutParams param = LayoutParameters;
            param.Height = MeasuredHeight;
        }
    }
}
