/*
 * Custom slider view that draws an optional foreground image and one or two thumb bitmaps, and
 * turns horizontal drags into values. Positions are kept as fractions in [0,1]. They convert to
 * caller units through AbsoluteMinValue and AbsoluteMaxValue, and to pixels through padding, which
 * OnDraw recomputes on each draw. On Down the touch code picks a thumb under the finger, moves it
 * on each Move through the clamping setters, and raises change events in real units. XML
 * attributes select range mode (two thumbs), level mode (foreground clipped at Value) or clipping
 * at the max thumb.
 */
using System;
using Android.Content;
using Android.Graphics;
using Android.Views;
using Android.Util;
using Android.Graphics.Drawables;
using Android.Content.Res;

using MelnoVex.LibPortable.Debug;
using HueDisco.AppDroidNew.Utils;
using HueDisco.AppDroidNew.UserViews;

namespace ALRARIX.AppDroidNew.UserViews
{
    public class SliderImageRangeBar : View
    {
        private Paint paint = new Paint(PaintFlags.AntiAlias);
        public string TagName = "";
        /// <summary>
        /// Fraction of the view height given to the track. OnDraw insets the rest equally above and
        /// below, so a height of 100 gives a 12-pixel track from 44 to 56.
        /// </summary>
        private float trackHeightPercentage = 0.12f;
        /// <summary>
        /// Mode flags read from XML in Initialize. Range mode adds a MIN thumb, level mode clips
        /// the foreground at Value, and clipForeground clips it at the max thumb, overriding the
        /// other right edges.
        /// </summary>
        private bool isRangeBar = false;
        private bool isLevelBar = false;
        private bool clipForeground = false;
        private int backTrackColor = Color.ParseColor("#cdcdcd");
        private double absoluteMinValue = 0;
        private double normalizedMinValue = 0;

        private Bitmap thumbImage;
        private Bitmap thumbPressedImage;
        Rect thumbRect;

        private Paint paintThumb = new Paint(PaintFlags.AntiAlias);
        private int thumbColor = Color.ParseColor("#ffffff");

        private Bitmap foregroundImage;
        private Paint paintForegroundTrack = new Paint(PaintFlags.AntiAlias);
        private int foregroundColor = Color.ParseColor("#ffffff");

        private double absoluteMaxValue = 1.0;
        private double normalizedMaxValue = 1.0;

        private Thumb selectedThumb = Thumb.NONE; //start with NONE
        private bool isDragging = false;

        public int BackTrackColor
        {
            get { return backTrackColor; }
            set
            {
                backTrackColor = value;
                Invalidate();
            }
        }

        public int ThumbColor
        {
            get { return thumbColor; }
            set
            {
                thumbColor = value;
                // Multiply tints the thumb bitmaps; white leaves them unchanged, and no filter is
                // set until this property is assigned.
                paintThumb.SetColorFilter(new PorterDuffColorFilter(new Color(thumbColor), PorterDuff.Mode.Multiply));
                Invalidate();
            }
        }

        public int ForegroundColor
        {
            get { return foregroundColor; }
            set
            {
                foregroundColor = value;
                paintForegroundTrack.SetColorFilter(new PorterDuffColorFilter(new Color(foregroundColor), PorterDuff.Mode.Multiply));
                Invalidate();
            }
        }

        public event Action<double, double> OnRangeChanged;
        public event Action<double> OnMinChanged;
        public event Action<double> OnMaxChanged;

        private bool fillBackgroundImage = true;
        public bool FillBackgroundImage
        {
            get { return fillBackgroundImage; }
            set { fillBackgroundImage = value; }
        }
        private bool useFixedWidthThumb = true;
        /// <summary>
        /// Initialize replaces this default with 28 dp converted to pixels.
        /// </summary>
        public int FixedWidthThumbSize = 90;
        public bool UseFixedWidthThumb
        {
            get { return useFixedWidthThumb; }
            set { useFixedWidthThumb = value; }
        }
        public event Action TouchDown;
        public event Action TouchMove;
        public event Action TouchUp;

        /// <summary>
        /// Half the thumb width in pixels, recomputed at the start of each OnDraw. Hit-testing and
        /// position mapping use the value from the last draw, so it is 0 before the first draw.
        /// </summary>
        double padding;

        double _value;

        public SliderImageRangeBar(Context context) : base(context)
        {
            Initialize(context, null);
        }

        public SliderImageRangeBar(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public SliderImageRangeBar(Context context, IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
        {
            Initialize(context, attrs);
        }

        void Initialize(Context context, IAttributeSet attrs)
        {
            FixedWidthThumbSize = (int)DpPixelsHelper.pxFromDp(context, 28);

            BackTrackColor = backTrackColor;

            thumbImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.thumb);
            thumbPressedImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.thumb_pressed);
            // Source rect covering the whole normal thumb bitmap; the pressed image is drawn with
            // this same rect.
            thumbRect = new Rect(0, 0, thumbImage.Width, thumbImage.Height);

            if (attrs != null)
            {
                TypedArray typedArray = context.ObtainStyledAttributes(attrs, Resource.Styleable.SliderImageRange, 0, 0);

                if (typedArray != null)
                {
                    // Attributes are read by position in the SliderImageRange styleable, so
                    // indexes 0, 1, 2 and 5 must match its attribute order.
                    isRangeBar = typedArray.GetBoolean(2, false);
                    isLevelBar = typedArray.GetBoolean(1, false);
                    clipForeground = typedArray.GetBoolean(0, false);

                    Drawable imageForeground = typedArray.GetDrawable(5);
                    if (imageForeground != null)
                    {
                        foregroundImage = DrawableToBitmap(imageForeground);
                    }
                }
                typedArray.Recycle();
            }
            else
            {
                MelnoVex.LibPortable.Debug.Dlog.v("WidgetHeader, NO attrs:", "NONE");
            }

            Focusable = true;
            FocusableInTouchMode = true;

            Invalidate();
        }

        protected override void OnDraw(Canvas canvas)
        {
            base.OnDraw(canvas);
            try
            {
                // Without a fixed thumb, padding is half the height, so a square thumb of the
                // view's height fits at either end. A fixed 84 px thumb gives padding 42.
                padding = (float)(Height * 0.5);
                if (useFixedWidthThumb)
                {
                    padding = (float)(FixedWidthThumbSize * 0.5);
                }
                RectF Imagepaint = new RectF(0f, 0f, Width, Height);//WithImage : no padding

                RectF rectTrack = new RectF();
                rectTrack.Set(Imagepaint);
                // The horizontal inset keeps the track between the two extreme thumb centres; the
                // vertical inset leaves trackHeightPercentage of the height.
                rectTrack.Inset((float)padding, (Height - Height * trackHeightPercentage) * 0.5f);

                // Without a foreground attribute foregroundImage is null and only the thumbs are
                // drawn.
                if (foregroundImage != null)
                {
                // Source clip in bitmap pixels. Range mode keeps the part between the thumbs'
                // fractions and level mode the part left of Value. A 400 px image with min 0.25
                // and max 0.75 gives columns 100 to 300.
                int imageClipLeft = 0;
                int imageClipRight = foregroundImage.Width;

                if (isRangeBar)
                {
                    imageClipLeft = (int)(normalizedMinValue * (double)foregroundImage.Width);
                    imageClipRight = (int)(normalizedMaxValue * (double)foregroundImage.Width);
                }
                else if (isLevelBar)
                {
                    imageClipRight = (int)(_value * (double)foregroundImage.Width);
                }
                // Applied last, so with clipForeground the right edge follows the max thumb
                // whatever the other modes set.
                if (clipForeground)
                {
                    imageClipRight = (int)(normalizedMaxValue * (double)foregroundImage.Width);
                }

                Rect imageClipRect = new Rect(imageClipLeft, 0, imageClipRight, foregroundImage.Height);

                RectF imageRect = new RectF();
                imageRect.Set(rectTrack);
                // By default the destination is the whole view rather than the track rect; the
                // mode branches below only move its left and right edges to the padded thumb
                // positions.
                if (fillBackgroundImage)
                {
                    imageRect = new RectF(0f, 0f, Width, Height);
                }

                if (isRangeBar)
                {
                    imageRect.Left = (float)normalizedToScreen(normalizedMinValue);
                    imageRect.Right = (float)normalizedToScreen(normalizedMaxValue);
                }
                if (isLevelBar)
                {
                    imageRect.Right = (float)normalizedToScreen(_value);
                }
                if (clipForeground)
                {
                    imageRect.Right = (float)normalizedToScreen(normalizedMaxValue);
                }

                canvas.DrawBitmap(foregroundImage, imageClipRect, imageRect, paintForegroundTrack);
                }
                // The MIN thumb is drawn only in range mode; the MAX thumb is always drawn as the
                // single thumb of a plain or level slider.
                if (isRangeBar)
                {
                    DrawThumb(normalizedToScreen(normalizedMinValue), Thumb.MIN.Equals(selectedThumb), canvas);
                }
                DrawThumb(normalizedToScreen(normalizedMaxValue), Thumb.MAX.Equals(selectedThumb), canvas);
            }
            catch (Exception e)
            {
                // Draw errors are logged and swallowed, so a failure skips the rest of this frame
                // instead of crashing.
                Dlog.v("OnDraw",e.Message);
            }
        }

        /// <summary>
        /// In fixed mode the thumb is a full-height strip FixedWidthThumbSize wide. Otherwise it is
        /// a square of side 2 * padding, centred vertically. Both are centred on screenCoord and
        /// stretched from the full bitmap.
        /// </summary>
        private void DrawThumb(float screenCoord, bool pressed, Canvas canvas)
        {
            Rect imageRect;
            if (useFixedWidthThumb)
            {

                imageRect = new Rect((int)(screenCoord - FixedWidthThumbSize * 0.5), 0,
                   (int)(screenCoord + FixedWidthThumbSize * 0.5), Height);
            }
            else
            {
                imageRect = new Rect((int)(screenCoord - padding), (int)(0.5f * Height - padding),
                              (int)(screenCoord + padding), (int)(0.5f * Height + padding));
            }

            canvas.DrawBitmap(pressed ? thumbPressedImage : thumbImage,
	                          thumbRect, imageRect, paintThumb);
        }

        public virtual double AbsoluteMinValue
        {
            get { return absoluteMinValue; }
            set
            {
                absoluteMinValue = value;
                Invalidate();
            }
        }

        public virtual double AbsoluteMaxValue
        {
            get { return absoluteMaxValue; }
            set
            {
                absoluteMaxValue = value;
                Invalidate();
            }
        }

        public virtual double SelectedMinValue
        {
            get { return normalizedToValue(normalizedMinValue); }
            set
            {
                // With an empty absolute range, min falls back to 0 and SelectedMaxValue falls
                // back to 1, keeping the full span selected.
                if (0.0 == absoluteMaxValue - absoluteMinValue)
                {  // prevent division by zero, simply return 0.
                    NormalizedMinValue = 0.0;
                }
                else {
                    // The result is clamped by NormalizedMinValue, so a value above the current
                    // max is pinned to it. With max 0.3, a min that normalizes to 0.6 ends at 0.3,
                    // so set max before min when raising both.
                    NormalizedMinValue = valueToNormalized(value);
                }
                Invalidate();
            }
        }

        public virtual double SelectedMaxValue
        {
            get { return normalizedToValue(normalizedMaxValue); }
            set
            {
                if (0.0 == absoluteMaxValue - absoluteMinValue)
                {  // prevent division by zero
                    NormalizedMaxValue = 1.0;
                }
                else {
                    NormalizedMaxValue = valueToNormalized(value);
                }
                Invalidate();
            }
        }

        public virtual double NormalizedMinValue
        {
            set
            {
                // Clamps to [0, current max] so the thumbs never cross. With max 0.7, 0.9 becomes
                // 0.7 and -0.2 becomes 0.
                normalizedMinValue = Math.Max(0.0, Math.Min(1.0, Math.Min(value, normalizedMaxValue)));
                Invalidate();
            }
        }

        public virtual double NormalizedMaxValue
        {
            set
            {
                normalizedMaxValue = Math.Max(0.0, Math.Min(1.0, Math.Max(value, normalizedMinValue)));
                Invalidate();
            }
        }

        /// <summary>
        /// Linear map that is not clamped here: on range 0..100, 25 gives 0.25 and 150 gives 1.5,
        /// which the setters then clamp to 1.
        /// </summary>
        private double valueToNormalized(double value)
        {
            if (0.0 == absoluteMaxValue - absoluteMinValue)
            {
                return 0.0;
            }
            return (value - absoluteMinValue) / (absoluteMaxValue - absoluteMinValue);
        }

        private double normalizedToValue(double normalized)
        {
            return absoluteMinValue + normalized * (absoluteMaxValue - absoluteMinValue);
        }

        public virtual double Value {
            set
            {
                // Clamped to [0,1] because it is used directly as a fraction of the foreground
                // width.
                if (value > 1)
                    value = 1;
                if (value < 0)
                    value = 0;
                _value = value;
                Invalidate();
            }
        }

        //thumbs
        private enum Thumb
        {
            MIN, MAX, NONE
        };

        public override bool OnTouchEvent(MotionEvent e)
        {
            if (!Enabled)
            {
                return false;
            }

            switch (e.Action)
            {
                case MotionEventActions.Down:
                    touchesBegan(e);
                    if (TouchDown != null)
                        TouchDown();
                    break;
                case MotionEventActions.Move:
                    updateTouchedPositions(e);
                    // While a thumb is dragged, the parent is asked on every move not to
                    // intercept, so a scrolling container does not take over the horizontal drag.
                    if (isDragging)
                    {
                        StopPropagation();
                    }
                    if (TouchMove != null)
                        TouchMove();
                    break;
                case MotionEventActions.Up:
                    if (isDragging)
                    {
                        StopPropagation();
                    }
                    selectedThumb = Thumb.NONE;
                    isDragging = false;
                    updateTouchedPositions(e);
                    if (TouchUp != null)
                        TouchUp();
                    break;
                case MotionEventActions.Cancel:
                    selectedThumb = Thumb.NONE;
                    isDragging = false;
                    if (TouchUp != null)
                        TouchUp();
                    break;
            }
            // Every gesture on an enabled slider is consumed, even one that misses both thumbs.
            return true;
        }

        void StopPropagation()
        {
            if (Parent != null)
            {
                Parent.RequestDisallowInterceptTouchEvent(true);
            }
        }

        private void touchesBegan(MotionEvent e)
        {
            var pos = GetTouchPos(e);
            if (pos != null)
            {
                // Two hit tests: first within padding of a thumb centre, then within twice that.
                // With padding 42, a touch 60 px away misses the first pass and is selected in the
                // second.
                selectedThumb = evalPressedThumb(pos.X, 1);
                if (selectedThumb.Equals(Thumb.NONE))
                {
                    selectedThumb = evalPressedThumb(pos.X, 2);
                }
                if (!selectedThumb.Equals(Thumb.NONE))
                {
                    isDragging = true;
                    StopPropagation();
                }
            }
        }

        private void updateTouchedPositions(MotionEvent e)
        {
            // Only a thumb grabbed on Down moves; touches that began off both thumbs change
            // nothing and raise no value events.
            if (!selectedThumb.Equals(Thumb.NONE) && isDragging)
            {
                var pos = GetTouchPos(e);
                if (pos != null)
                {
                    isDragging = true;
                    trackTouchEvent(pos.X);
                }
                // Values are raised on every move while dragging, even if no position could be
                // read from the event.
                fireValues();
            }
        }

        private CGPoint GetTouchPos(MotionEvent e)
        {
            int index;
            // Uses the pointer at the last index. FindPointerIndex gives -1 when that ID is not
            // found, and the caller then skips the position update.
            int pointerId = e.GetPointerId(e.PointerCount - 1);
            index = e.FindPointerIndex(pointerId);//onTouchEvent w/ Single touch!
            if (index == -1)
                return null;
            else
            {
                float x = e.GetX(index);
                float y = e.GetY(index);
                var pos = new CGPoint(x, y);
                return pos;
            }
        }

        private void trackTouchEvent(double x)
        {
            if (Thumb.MIN.Equals(selectedThumb))
            {
                // Goes through the clamping setters, so dragging one thumb past the other stops at
                // it.
                NormalizedMinValue = screenToNormalized(x);
            }
            else if (Thumb.MAX.Equals(selectedThumb))
            {
                NormalizedMaxValue = screenToNormalized(x);
            }
        }

        private void fireValues() {
            if (OnRangeChanged != null)
                OnRangeChanged (SelectedMinValue, SelectedMaxValue);
            if (OnMinChanged != null)
                OnMinChanged (SelectedMinValue);
            if (OnMaxChanged != null)
                OnMaxChanged (SelectedMaxValue);
        }

        private Thumb evalPressedThumb(double touchX, double rangeCheck)
        {
            var result = Thumb.NONE;
            var minThumbPressed = false;
            if (isRangeBar) {
                minThumbPressed = isInThumbRange(touchX, normalizedMinValue, rangeCheck);
            }
            bool maxThumbPressed = isInThumbRange(touchX, normalizedMaxValue, rangeCheck);
            // When the touch is within range of both thumbs, the view half decides. On the right
            // half MIN is taken, which can still move left when both sit at the right end; on the
            // left half MAX is taken, which can still move right.
            if (minThumbPressed && maxThumbPressed)
            {
                result = (touchX / Width) > 0.5f ? Thumb.MIN : Thumb.MAX;
            }
            else if (minThumbPressed) {
                result = Thumb.MIN;
            }
            else if (maxThumbPressed) {
                result = Thumb.MAX;
            }
            return result;
        }

        private bool isInThumbRange(double touchX, double normalizedThumbValue, double rangeCheck)
        {
            return Math.Abs(touchX - normalizedToScreen(normalizedThumbValue)) <= padding * rangeCheck;
        }

        /// <summary>
        /// Maps [0,1] to [padding, Width - padding], the span of thumb centres. Width 500, padding
        /// 42 and 0.5 give 250; both branches compute the same result.
        /// </summary>
        private float normalizedToScreen(double normalizedCoord)
        {
            if (isRangeBar)
            {
                return (float)(padding + normalizedCoord * (Width - 2 * padding));
            }
            return (float)(padding + normalizedCoord * (Width - 2 * padding));
        }

        private double screenToNormalized(double screenCoord)
        {
            var width = Width;
            // A view no wider than two thumbs has no usable track, so every touch maps to 0.
            if (width <= 2 * padding)
            {
                // prevent division by zero, simply return 0.
                return 0.0;
            }
            else {
                // Inverse of normalizedToScreen, clamped: width 500, padding 42 and x 100 give 58
                // / 416, about 0.14.
                var result = (screenCoord - padding) / (width - 2 * padding);
                return Math.Min(1.0, Math.Max(0.0, result));
            }
        }

        public static Bitmap DrawableToBitmap(Drawable drawable)
        {
            Bitmap bitmap = null;
            // A BitmapDrawable's own bitmap is returned directly; any other drawable is rendered
            // into a new ARGB_8888 bitmap at its intrinsic size.
            if (drawable is BitmapDrawable)
            {
                BitmapDrawable bitmapDrawable = (BitmapDrawable) drawable;

                if (bitmapDrawable.Bitmap != null)
                {
                    return bitmapDrawable.Bitmap;
                }
            }

            // Drawables with no intrinsic size, such as plain colours, get a 1x1 bitmap that
            // drawing stretches over the image rect.
            if (drawable.IntrinsicWidth <= 0 || drawable.IntrinsicHeight <= 0)
            {
                bitmap = Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
            }
            else
            {
                bitmap = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
            }

            Canvas canvas = new Canvas(bitmap);
            drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
            drawable.Draw(canvas);

            return bitmap;
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }
    }
}
