/*
 * A horizontal slider drawn on an image view. It draws a track, an optional foreground bitmap over
 * part of the track, and one or two thumb bitmaps. Positions are kept as normalized values from 0
 * to 1. The Selected properties convert them to and from the absolute range, and
 * normalizedToScreen maps them to pixels inside a side margin of half the view height. On touch
 * down the thumb under the finger is picked; on each move it follows the finger and the change
 * events fire. OnDraw sets padding, which the touch math reads, so touches are measured against
 * the last drawn size.
 */
using System;
using System.Linq;
using Android.Graphics;
using Android.Util;
using Android.Widget;
using Android.Views;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using MelnoVex.LibPortable.Debug;

namespace HueDisco.AppDroidNew.UserViews
{
	public class SliderImageRange : ImageView
	{

		public event Action<double, double> OnRangeChanged;
		public event Action<double> OnMinChanged;
		public event Action<double> OnMaxChanged;
		public event Action TouchDown;
		public event Action TouchMove;
		public event Action TouchUp;

		private Paint paint = new Paint(PaintFlags.AntiAlias);
		/// <summary>
		/// When set, a second (min) thumb is drawn and can be dragged, and the foreground spans
		/// from min to max.
		/// </summary>
		private bool isRangeBar = false;
		/// <summary>
		/// When set, the foreground spans from the left end up to the position given through Value.
		/// </summary>
		private bool isLevelBar = false;
		/// <summary>
		/// When set, the foreground's right edge follows the max thumb, replacing the range or
		/// level right edge.
		/// </summary>
		private bool clipForeground = false;
		private double absoluteMinValue;
		private double absoluteMaxValue = 1;
		/// <summary>
		/// Both normalized positions stay within 0..1, and the setters keep min no greater than
		/// max.
		/// </summary>
		private double normalizedMinValue = 0.0;
		private double normalizedMaxValue = 1.0;

		private Bitmap thumbImage;
		private Bitmap thumbPressedImage;
		private Rect thumbRect;

		private Bitmap foregroundImage;
		private float trackHeightPercentage = 0.12f;
		private int backTrackColor = (int)Color.ParseColor("#cdcdcd");
		private Thumb selectedThumb = Thumb.NONE;
		private bool isDragging = false;
		/// <summary>
		/// Half the view height, recomputed in each OnDraw. It serves as the horizontal margin, the
		/// thumb radius when drawing and the hit radius for touches. It is 0 until the first draw.
		/// </summary>
		private double padding;
		/// <summary>
		/// Level position in 0..1, written only through Value.
		/// </summary>
		private double _value;

		enum Thumb
		{
			MIN, 
			MAX, 
			NONE
		}


		public SliderImageRange(Context context) : base(context)
		{
			Initialize(context, null);
		}

		public SliderImageRange(Context context, Android.Util.IAttributeSet attrs) : base(context, attrs)
		{
			Initialize(context, attrs);
		}

		public SliderImageRange(Context context, Android.Util.IAttributeSet attrs, int defStyle) : base(context, attrs, defStyle)
		{
			Initialize(context, attrs);
		}

		private void Initialize(Context context, Android.Util.IAttributeSet attrs)
		{
			this.thumbImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.slider_thumb_normal);
			this.thumbPressedImage = BitmapFactory.DecodeResource(Resources, Resource.Drawable.slider_thumb_pressed);

			// The source rectangle covers the whole normal thumb bitmap, and both thumb bitmaps
			// are drawn through it.
			thumbRect = new Rect(0, 0, this.thumbImage.Width, thumbImage.Height);

			if (attrs != null)
			{
				TypedArray values = context.ObtainStyledAttributes (attrs, Resource.Styleable.SliderImageRange, 0, 0);
				if (values != null) {
					// Attributes are read by fixed index into the styleable array: 0 for range
					// bar, 1 for clip foreground, 2 for level bar and 5 for the foreground
					// drawable. The drawable is flattened to a bitmap once, here.
					isRangeBar = values.GetBoolean (0, false);
					isLevelBar = values.GetBoolean (2, false);
					clipForeground = values.GetBoolean (1, false);

					Drawable backgroundDrawable = values.GetDrawable (5);

					if (backgroundDrawable != null) {
						foregroundImage = DrawableToBitmap (backgroundDrawable);
					}
				}
				values.Recycle ();
			}
			else
				Dlog.v ("WidgetHeader, NO attrs:", "NONE");

			Focusable = true;
			FocusableInTouchMode = true;
			this.Invalidate();
		}

		protected override void OnDraw(Canvas canvas) {
			base.OnDraw(canvas);

			try
			{
				if(Paint.Style.Fill==null)
					return;

				paint.SetStyle(Paint.Style.Fill);
				// The stored ARGB int is turned back into hex and parsed again. An opaque colour
				// is negative as an int, so it prints as eight hex digits, which ParseColor reads
				// as ARGB.
				paint.Color = Color.ParseColor("#" + backTrackColor.ToString("X2"));
				// Example: a 40 px tall view gets padding 20. The track then runs from x=20 to
				// Width-20 and is 40*0.12 = 4.8 px tall, inset 17.6 px from top and bottom.
				padding = Height * 0.5;
				RectF totalRect = new RectF(0, 0, Width, Height);
				RectF borderRect = new RectF();
				borderRect.Set(totalRect);
				borderRect.Inset((float)padding, (Height - Height * trackHeightPercentage) * 0.5f);
				canvas.DrawRect (borderRect, paint);


				// Without a foreground image only the track and the thumbs are drawn.
				if (foregroundImage != null) {
				// The source slice in bitmap pixels is the whole bitmap by default. For a range
				// bar it runs from min to max, so a 200 px wide bitmap with min 0.25 and max 0.75
				// uses columns 50 to 150.
				int left = 0, right = foregroundImage.Width;
				if (isRangeBar) {
					left = (int)(normalizedMinValue * foregroundImage.Width);
					right = (int)(normalizedMaxValue * foregroundImage.Width);
				} else if (isLevelBar) {
					right = (int)(_value * foregroundImage.Width);
				}
				if (clipForeground) {
					right = (int)(normalizedMaxValue * foregroundImage.Width);
				}

				Rect foreColorRect = new Rect(left, 0, right, foregroundImage.Height);

				RectF actualForeColorRect = new RectF();
				// The destination starts as the full track, and its edges then move to the thumb
				// positions. The shown slice thus sits over the same fraction of the track.
				actualForeColorRect.Set(borderRect);


				if (isRangeBar) {
					actualForeColorRect.Left = normalizedToScreen (normalizedMinValue);
					actualForeColorRect.Right = normalizedToScreen (normalizedMaxValue);
				}

				if (isLevelBar) {
					actualForeColorRect.Right = normalizedToScreen (_value);
				}

				if (clipForeground) {
					actualForeColorRect.Right = normalizedToScreen (normalizedMaxValue);
				}


				canvas.DrawBitmap(foregroundImage, foreColorRect, actualForeColorRect, null);
				}

				// The max thumb is drawn in every mode, the min thumb only for range bars. A thumb
				// is drawn with the pressed bitmap while it is the selected one.
				if (isRangeBar)
				{
					drawThumb(normalizedToScreen(normalizedMinValue), Thumb.MIN.Equals(selectedThumb), canvas);
				}
				drawThumb(normalizedToScreen(normalizedMaxValue), Thumb.MAX.Equals(selectedThumb), canvas);
			}
			catch(Exception err){
				Dlog.v ("OnDraw", err.Message);
			}

		}
		private void drawThumb(float screenCoord, bool pressed, Canvas canvas) {
			// draw the thumb images

			Rect destRect = new Rect((int)(screenCoord - padding), (int)(0.5f * Height - padding), (int)(screenCoord + padding), (int)(0.5f * Height + padding));
			// The thumb is scaled into a square of side 2*padding, which is the full view height,
			// centred on its position.
			canvas.DrawBitmap(pressed ? thumbPressedImage : thumbImage, thumbRect, destRect, paint);
		}

		public virtual double AbsoluteMinValue
		{
			get
			{
				return absoluteMinValue;
			}
			set
			{
				absoluteMinValue = value;
				this.Invalidate();
			}
		}


		public virtual double AbsoluteMaxValue
		{
			get
			{
				return absoluteMaxValue;
			}
			set
			{
				absoluteMaxValue = value;
				this.Invalidate();
			}
		}


		public virtual double SelectedMinValue
		{
			get
			{
				return normalizedToValue(normalizedMinValue);
			}
			set
			{
				// With an empty absolute range the min falls back to 0. Otherwise the value is
				// normalized and then clamped by NormalizedMinValue: for range 60..180, a value of
				// 90 gives 0.25.
				if (0 == absoluteMaxValue - absoluteMinValue)
				{
					//can't div by 0, skip
					NormalizedMinValue = 0;
				}
				else
				{
					NormalizedMinValue = valueToNormalized(value);
				}

				this.Invalidate();
			}
		}


		public virtual double SelectedMaxValue
		{
			get
			{
				return normalizedToValue(normalizedMaxValue);
			}
			set
			{
				// in case absoluteMinValue ==absoluteMaxValue, avoid division by zero when normalizing.
				if (0 == absoluteMaxValue - absoluteMinValue)
				{
					// With an empty range the max goes to 1, which keeps min no greater than max.
					NormalizedMaxValue = 1;
				}
				else
				{
					NormalizedMaxValue = valueToNormalized(value);
				}
				this.Invalidate();
			}
		}


		public virtual double NormalizedMinValue
		{
			set
			{
				// The new min is capped at the current max and then clamped to 0..1. For example,
				// with max at 0.4, setting 0.7 stores 0.4.
				normalizedMinValue = Math.Max(0d, Math.Min(1d, Math.Min(value, normalizedMaxValue)));
				this.Invalidate();
			}
		}


		public virtual double NormalizedMaxValue
		{
			set
			{
				// The new max is raised to at least the current min, then clamped to 0..1. Because
				// each setter checks the other value, order matters when moving a whole range.
				// Moving from 0.1..0.2 to 0.5..0.8 needs max set first; setting min first would
				// stop it at 0.2.
				normalizedMaxValue = Math.Max(0d, Math.Min(1d, Math.Max(value, normalizedMinValue)));
				this.Invalidate();
			}
		}


		private double valueToNormalized(double value)
		{
			if (0 == absoluteMaxValue - absoluteMinValue)
			{
				return 0;
			}
			return (value - AbsoluteMinValue) / (AbsoluteMaxValue - AbsoluteMinValue);
		}


		private double normalizedToValue(double normalized)
		{
			// This is the inverse of valueToNormalized: 0.25 on the range 60..180 gives 90.
			return AbsoluteMinValue + normalized * (AbsoluteMaxValue - AbsoluteMinValue);
		}


		public override bool OnTouchEvent(MotionEvent e)
		{
			if (!Enabled)
			{
				// A disabled slider returns false, so the touch can go to other views.
				return false;
			}

			switch (e.Action)
			{
			case MotionEventActions.Down:
					Dlog.v("OnTouchEvent", "MotionEventActions.Down");
					touchesBegan(e);
	                // Stopping propagation here keeps parent views, such as scrolling containers,
	                // from taking over the gesture once it starts on the slider.
	                StopPropagation();


					if (TouchDown != null) {
						TouchDown();
					}
				break;
			case MotionEventActions.Move:
					Dlog.v ("OnTouchEvent", "MotionEventActions.Move");
	                updateTouchedPositions(e);
	                StopPropagation();

					if (TouchMove != null)
						TouchMove ();
				break;
			case MotionEventActions.Up:
					Dlog.v("OnTouchEvent", "MotionEventActions.Up");
	                StopPropagation();
	                selectedThumb = Thumb.NONE;
	                isDragging = false;
	                // The selection is cleared before this call, so an Up moves nothing and fires
	                // no change events. The last values sent are those from the final Move.
	                updateTouchedPositions(e);
	                if (TouchUp != null) {
	                    TouchUp();
	                }
				break;
			// Cancel clears the drag without a position update but still raises TouchUp, so
			// listeners get the same end signal as for Up.
			case MotionEventActions.Cancel:
	            selectedThumb = Thumb.NONE;
	            isDragging = false;
	            if (TouchUp != null) {
	                TouchUp();
	            }
				break;
			}
			// Returning true claims the whole gesture, including touches that hit no thumb.
			return true;
		}


		private void StopPropagation() {
	        if (this.Parent != null) {
				Parent.RequestDisallowInterceptTouchEvent(true);
	        }
    	}

	    private void touchesBegan(MotionEvent e) {
	        CGPoint pos = GetTouchPos(e);
	        if (pos != null)
	        {
	            Dlog.v ("touchesBegan", "pos not null");
	            Dlog.v ("x", pos.X);
	            // The hit test first uses a radius of padding and widens it to twice padding only
	            // when nothing was hit. A close touch is therefore matched before a looser one.
	            selectedThumb = evalPressedThumb(pos.X, 1);
	            if(selectedThumb == Thumb.NONE)
	                selectedThumb = evalPressedThumb(pos.X, 2);
	            if(selectedThumb!=Thumb.NONE )
	                isDragging = true;
	        }

	    }
	    private void updateTouchedPositions(MotionEvent e){
	        if(selectedThumb != Thumb.NONE && isDragging){
	            Dlog.v("updateTouchedPositions", "yes!");
	            CGPoint pos = GetTouchPos(e);
	            if(pos != null){
	                isDragging = true;
	                trackTouchEvent(pos.X);
	            }
	            // Events fire on every move of a dragged thumb, even when clamping left the value
	            // unchanged.
	            fireValues();
	        }
	    }

	    private CGPoint GetTouchPos(MotionEvent e) {
	        int pointerIndex;
	        // Only the most recently added pointer is read. If its index can't be found, null is
	        // returned and the touch is ignored.
	        var pointerId = e.GetPointerId (e.PointerCount-1);
	        pointerIndex = e.FindPointerIndex (pointerId);
	        if (pointerIndex == -1) 
	        {
	            return null;
	        }


	        float x = e.GetX(pointerIndex);
	        float y = e.GetY(pointerIndex);

	        CGPoint p = new CGPoint(x, y);
	        // top-left, p.x = 0 p.y = 0

	        return p;

	    }
	    private void trackTouchEvent(double x){

	        if(selectedThumb.Equals(Thumb.MIN)){
	            NormalizedMinValue = screenToNormalized(x);
	        }
	        else if (selectedThumb.Equals(Thumb.MAX)) {
	            NormalizedMaxValue = screenToNormalized(x);

	        }

	    }
	    private void fireValues(){
			// Every event reports absolute values, converted from the normalized positions by
			// normalizedToValue.
			if (OnRangeChanged != null) {
				OnRangeChanged (SelectedMinValue, SelectedMaxValue);
			}

			if (OnMinChanged != null) {
				OnMinChanged (SelectedMinValue);
			}

			if (OnMaxChanged != null) {
				OnMaxChanged (SelectedMaxValue);
			}

	    }

		private Thumb evalPressedThumb(double touchX, double rangeCheck)
		{
			Thumb result = Thumb.NONE;
			bool minThumbPressed = false;
			if (isRangeBar)
			{
				minThumbPressed = isInThumbRange(touchX, normalizedMinValue, rangeCheck);
			}

			bool maxThumbPressed = isInThumbRange(touchX, normalizedMaxValue, rangeCheck);
			if (minThumbPressed && maxThumbPressed)
			{
				// if both thumbs are pressed (they lie on top of each other), choose the one with more room to drag. this avoids "stalling" the thumbs in a corner, not being able to drag them apart anymore.
				result = touchX / this.Width > 0.5f ? Thumb.MIN : Thumb.MAX;
			}
			else if (minThumbPressed)
			{
				result = Thumb.MIN;
			}
			else if (maxThumbPressed)
			{
				result = Thumb.MAX;
			}
			return result;
		}


		private bool isInThumbRange(double touchX, double normalizedThumbValue, double rangeCheck)
		{
			// With padding 20, a thumb drawn at x=100 is hit by touches from 80 to 120 when
			// rangeCheck is 1, and from 60 to 140 when it is 2.
			return Math.Abs(touchX - normalizedToScreen(normalizedThumbValue)) <= padding * rangeCheck;
		}


		private float normalizedToScreen(double normalizedCoord)
		{
			// This maps 0..1 onto padding..Width-padding. With Width 300 and padding 20, 0.5 gives
			// 20 + 0.5*260 = 150.
			return (float)(padding + normalizedCoord * (Width - 2 * padding));
		}


		private double screenToNormalized(double screenCoord)
		{
			if (Width <= 2 * padding)
			{
				// prevent division by zero, simply return 0.
				return 0d;
			}
			else
			{
				// This is the inverse of normalizedToScreen, clamped to 0..1. With Width 300 and
				// padding 20, x=85 gives 65/260 = 0.25, and touches past either end stick at 0 or
				// 1.
				double result = (screenCoord - padding) / (Width - 2 * padding);
				return Math.Min(1d, Math.Max(0d, result));
			}
		}


		public virtual double Value
		{
			set
			{
				// Out-of-range input is clamped to 0..1. Value only drives the level-bar
				// foreground, not a thumb.
				if (value > 1d)
					value = 1;
				if (value < 0d)
					value = 0;
				this._value = value;
				this.Invalidate();
			}
		}

		public int BackTrackColor
		{
			get{ return backTrackColor;}
			set{ backTrackColor = value; this.Invalidate (); }
		}

		/// <summary>
		/// A bitmap drawable returns its own bitmap. Any other drawable is rendered into a new ARGB
		/// bitmap of its intrinsic size, or 1x1 when that size is unknown; a colour drawable, for
		/// example, reports -1.
		/// </summary>
		public static Bitmap DrawableToBitmap(Drawable drawable)
		{
			Bitmap result = null;
			if (drawable is BitmapDrawable)
			{
				BitmapDrawable bitmapDrawable = (BitmapDrawable)drawable;
				if (bitmapDrawable.Bitmap != null)
				{
					return bitmapDrawable.Bitmap;
				}
			}

			if (drawable.IntrinsicWidth <= 0 || drawable.IntrinsicHeight <= 0)
			{
				result = Bitmap.CreateBitmap(1, 1, Bitmap.Config.Argb8888);
			}
			else
			{
				result = Bitmap.CreateBitmap(drawable.IntrinsicWidth, drawable.IntrinsicHeight, Bitmap.Config.Argb8888);
			}

			Canvas canvas = new Canvas(result);
			drawable.SetBounds(0, 0, canvas.Width, canvas.Height);
			drawable.Draw(canvas);
			return result;
		}

		protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
		{
			base.OnMeasure(widthMeasureSpec, heightMeasureSpec);

		}


	}

	/// <summary>
	/// Holds a touch position in view pixels, with 0,0 at the top-left.
	/// </summary>
	class CGPoint
	{
		public float X, Y;

		public CGPoint(float x, float y)
		{
			X = x;
			Y = y;
		}
	}

}
