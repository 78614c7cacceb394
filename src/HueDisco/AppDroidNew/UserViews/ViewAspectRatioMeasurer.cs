/*
 * Computes view dimensions that keep a fixed width-to-height ratio within Android measure specs.
 * measure reads each spec's mode and size, treats an unspecified size as unlimited, and picks a
 * size that fits the ratio within the limits. The results are then read from MeasuredWidth and
 * MeasuredHeight, which throw until measure has run once.
 */
using System;
using Android.Views;
using MelnoVex.LibPortable.Debug;
using Math = System.Math;

namespace HueDisco.AppDroidNew.UserViews
{
    public class ViewAspectRatioMeasurer
    {

        /// <summary>
        /// Width divided by height; for example, 21 means 21 px of width for every 1 px of height.
        /// </summary>
        private double aspectRatio;

        private int? measuredWidth;
        private int? measuredHeight;

        public ViewAspectRatioMeasurer(double aspectRatio)
        {
            this.aspectRatio = aspectRatio;
        }

        public virtual void measure(int widthMeasureSpec, int heightMeasureSpec)
        {
            // Uses the ratio given to the constructor.
            this.measure(widthMeasureSpec, heightMeasureSpec, this.aspectRatio);
        }

        public virtual void measure(int widthMeasureSpec, int heightMeasureSpec, double aspectRatio)
        {
            var widthMode = View.MeasureSpec.GetMode(widthMeasureSpec);
            // Unspecified means no limit, so int.MaxValue stands in for it in the comparisons
            // below.
            var widthSize = (widthMode == MeasureSpecMode.Unspecified ? int.MaxValue : View.MeasureSpec.GetSize(widthMeasureSpec));

            var heightMode = View.MeasureSpec.GetMode(heightMeasureSpec);
            var heightSize = (heightMode == MeasureSpecMode.Unspecified ? int.MaxValue : View.MeasureSpec.GetSize(heightMeasureSpec));

            // When both sides are fixed, the specs win and the ratio is not applied.
            if (MeasureSpecMode.Exactly == heightMode && MeasureSpecMode.Exactly == widthMode)
            {

                measuredWidth = widthSize;
                measuredHeight = heightSize;
            }
            else if (MeasureSpecMode.Exactly == heightMode)
            {
                // A fixed height is kept unless the width limit is smaller, and the width then
                // follows the height. For example, ratio 21, exact height 30 and at-most width 420
                // give height 20 and width 420.
                measuredHeight = (int)Math.Min(heightSize, widthSize / aspectRatio);
                measuredWidth = (int)(measuredHeight * aspectRatio);
            } else if (MeasureSpecMode.Exactly == widthMode)
            {
                // With a fixed width, for example ratio 21, exact width 420 and at-most height 100
                // give width 420 and height 20.
                measuredWidth = (int)Math.Min(widthSize, heightSize * aspectRatio);
                measuredHeight = (int)(measuredWidth / aspectRatio);
            } else
            {
                // Scale in into the parent:
                if (widthSize > heightSize * aspectRatio)
                {
                    // If the width limit exceeds what the height allows, the height fills and the
                    // width follows; otherwise the width fills. For example, ratio 21 with limits
                    // of 500 by 10 gives 210 by 10.
                    measuredHeight = heightSize;
                    measuredWidth = (int)(measuredHeight * aspectRatio);
                } else
                {
                    measuredWidth = widthSize;
                    measuredHeight = (int)(measuredWidth / aspectRatio);
                }
            }
        }

        public virtual int MeasuredWidth
        {
            get
            {
                // Null until the first measure call.
                if (!measuredWidth.HasValue)
                {
                    throw new System.InvalidOperationException("You need to run measure() before trying to get measured dimensions");
                }

                return measuredWidth.Value;
            }
        }

        public virtual int MeasuredHeight
        {
            get
            {
                if (!measuredHeight.HasValue)
                {
                    throw new System.InvalidOperationException("You need to run measure() before trying to get measured dimensions");
                }

                return measuredHeight.Value;
            }
        }
    }

}
