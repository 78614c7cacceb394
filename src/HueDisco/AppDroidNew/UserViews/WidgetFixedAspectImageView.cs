/*
 * An ImageView that, when it has a drawable and one side's measure size is 0, derives that side
 * from the drawable's intrinsic aspect ratio. Without a drawable it measures like a normal
 * ImageView.
 */
using System;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Android.Widget;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.UserViews
{
    public class WidgetFixedAspectImageView : ImageView
    {
        public WidgetFixedAspectImageView(Context context) : base(context)
        {
            Initialize();
        }

        public WidgetFixedAspectImageView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize();
        }

        public WidgetFixedAspectImageView(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize();
        }

        void Initialize()
        {
        }
        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Only the sizes of the specs are read; their modes are ignored.
            var d = this.Drawable;

            if (d != null)
            {
                // ceil not round - avoid thin vertical gaps along the left/right edges
                int width = MeasureSpec.GetSize(widthMeasureSpec);
                int height = MeasureSpec.GetSize(heightMeasureSpec);
                
                // For example, a height of 100 and an intrinsic size of 300 by 200 give a width of
                // ceil(100 * 300 / 200) = 150.
                if (width == 0)
                {
                    width = (int)Math.Ceiling((float)height * (float)d.IntrinsicWidth / d.IntrinsicHeight);
                }
                else if(height == 0)
                {
                    height = (int)Math.Ceiling((float)width * (float)d.IntrinsicHeight / d.IntrinsicWidth);
                }

                // If neither size was 0, both are used exactly as the parent passed them.
                SetMeasuredDimension(width, height);
                // Logs on every measure pass that has a drawable.
                Dlog.v("SetMeasuredDimension (width, height);!", " w:" + width + "| h:" + height);
            } else {
                base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
            }
        }
    }

}
