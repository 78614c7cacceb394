/*
 * A hue-wheel colour picker view. It inflates a layout holding a wheel image, a centre swatch, a
 * small marker swatch and two sliders, and keeps the current colour as H, S and V. Touches on the
 * wheel's ring set the hue from the touch angle, the two sliders set S and V, and the Color setter
 * loads all three from an ARGB int. Every change goes through updateColor, which repaints the
 * swatches and slider tracks and reports the opaque colour through OnColorChanged. Sizes and the
 * marker position are derived from measured widths, so that work is posted to run after layout.
 */
using System;
using Android.Content;
using Android.Util;
using MelnoVex.LibPortable.Debug;
using MelnoVex.LibPortable.ColorTools;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Graphics.Drawables;
using Android.Views;
using System.ComponentModel;
using Android.OS;

namespace HueDisco.AppDroidNew.UserViews
{
    [DesignTimeVisible(true)]
    public class ColorPicker : FrameLayout
    {
        LayoutInflater inflater;
        FrameLayout WheelContainer;
        ImageView Wheel;
        ColorSwatchRound Swatch;
        ColorSwatchRound SwatchHit;
        SliderImageRange SatSlider;
        SliderImageRange BriSlider;
        /// <summary>
        /// Hue in degrees, from 0 up to but not including 360, measured counterclockwise from the
        /// right-hand side of the wheel. H holds the same hue scaled to 0..1.
        /// </summary>
        float angle;
        /// <summary>
        /// Called from updateColor with the opaque colour. It fires when Color is set in code as
        /// well as after user input.
        /// </summary>
        public Action<int> OnColorChanged;

        public float H { get; private set; }
        public float S { get; private set; }
        public float V { get; private set; }

        /// <summary>
        /// Alpha applied only to the centre swatch; Color and OnColorChanged always report full
        /// alpha.
        /// </summary>
        private float A = 1;

        private bool stopPropagationEnabled = true;

        /// <summary>
        /// Gets or sets a value indicating whether events in the Wheel should stop propagating to parent view.
        /// </summary>
        /// <value><c>true</c> if stop propagation enabled; otherwise, <c>false</c>.</value>
        ///
        public bool StopPropagationEnabled
        {
            get
            {
                return stopPropagationEnabled;
            }
            set
            {
                stopPropagationEnabled = value;
            }
        }

        /// <summary>
        /// Written by the Color setter but never read by the getter, which rebuilds the value from
        /// H, S and V.
        /// </summary>
        private int color = unchecked((int)0xFFFF0000);
        public int Color
        {
            get
            {
                // Recomputed from the current H, S and V with alpha 1, so any alpha that was set
                // comes back as 0xFF.
                var hsvaToIntColor = HSVAToIntColor(H, S, V, 1);
                return hsvaToIntColor;
            }
            set
            {
                color = value;
                var hsv = new float[3];
                // hsv[0] is treated as degrees. It becomes the marker angle directly and is
                // divided by 360 for H; for example, 120 gives H of one third.
                AColor.colorToHSV(color, hsv);
                angle = hsv[0];
                H = hsv[0] / 360;
                S = hsv[1];
                V = hsv[2];

                // Requires Initialize to have found the sliders. Setting their handles keeps the
                // UI in line with the new S and V.
                SatSlider.SelectedMaxValue = S;
                BriSlider.SelectedMaxValue = V;
                // updateColor also fires OnColorChanged, so setting Color notifies listeners.
                updateColor();
                updateIndicator(angle);
            }
        }

        public ColorPicker(Context context) :
            base(context)
        {
            // All three constructors share Initialize; this one passes null attributes.
            Initialize(context, null);
        }

        public ColorPicker(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            Initialize(context, attrs);
        }

        public ColorPicker(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {
            Initialize(context, attrs);
        }

        private void Initialize(Context context, IAttributeSet attrs)
        {
            // Starts at hue 0 with full saturation and brightness, the same red as the default of
            // the color field.
            H = 0;
            V = 1;
            S = 1;

            inflater = (LayoutInflater)context.GetSystemService(Context.LayoutInflaterService);
            // Inflating with this view as root attaches the layout's views as children of the
            // picker, so the FindViewById calls below search inside it.
            var v = inflater.Inflate(Resource.Layout.ColorPicker, this);
            WheelContainer = v.FindViewById<FrameLayout>(Resource.Id.WheelContainer);
            Wheel = v.FindViewById<ImageView>(Resource.Id.Wheel);
            Swatch = v.FindViewById<ColorSwatchRound>(Resource.Id.Swatch);
            SwatchHit = v.FindViewById<ColorSwatchRound>(Resource.Id.SwatchHit);
            SatSlider = v.FindViewById<SliderImageRange>(Resource.Id.SatSlider);
            BriSlider = v.FindViewById<SliderImageRange>(Resource.Id.BriSlider);

            SatSlider.OnMaxChanged += SatSlider_OnMaxChanged;
            BriSlider.OnMaxChanged += BriSlider_OnMaxChanged;

            Wheel.Touch += Wheel_Touch;

            // Widths are zero until views are laid out, so updateLayout is queued on each view to
            // run again once they have sizes. Each run recomputes from the current widths and also
            // fires OnColorChanged through updateColor.
            Swatch.Post(() => updateLayout());
            WheelContainer.Post(() => updateLayout());
            Wheel.Post(() => updateLayout());
        }

        protected override void OnMeasure(int widthMeasureSpec, int heightMeasureSpec)
        {
            base.OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        void updateLayout()
        {
            // Returns early only if the swatches were not found in the inflated layout.
            if (Swatch == null || SwatchHit == null) return;
            // The swatch is a third of the container width and is offset by a third on both axes,
            // which centres it when the container is square. For example, a width of 300 gives a
            // 100 by 100 swatch at (100, 100).
            Swatch.LayoutParameters.Width = WheelContainer.Width / 3;
            Swatch.LayoutParameters.Height = WheelContainer.Width / 3;
            Swatch.SetX(WheelContainer.Width * 0.33333334f);
            Swatch.SetY(WheelContainer.Width * 0.33333334f);
            // The marker is 13.8 percent of the wheel width, for example 41 px on a 300 px wheel.
            SwatchHit.LayoutParameters.Width = (int)(Wheel.Width * 0.138);
            SwatchHit.LayoutParameters.Height = (int)(Wheel.Width * 0.138);
            updateColor();
            // Places the marker from H rather than from angle, so the two stay in step after a
            // resize.
            updateIndicator(H * 360);
        }

        void Wheel_Touch(object sender, View.TouchEventArgs e)
        {
            // A disabled picker ignores all wheel touches.
            if (!this.Enabled) return;
            CGPoint p;
            switch (e.Event.Action)
            {
                case MotionEventActions.Down:
                    p = Wheel_PointerPressed(e.Event);
                    StopPropagation(p);
                    break;
                case MotionEventActions.Move:
                    p = Wheel_PointerMoved(e.Event);
                    StopPropagation(p);
                    break;
                case MotionEventActions.Up:
                    p = Wheel_PointerReleased(e.Event);
                    StopPropagation(p);
                    break;
                // Cancel is handled like Up, so an interrupted gesture still clears the pressed
                // state.
                case MotionEventActions.Cancel:
                    p = Wheel_PointerReleased(e.Event);
                    StopPropagation(p);
                    break;
            }
        }

        /// <summary>
        /// True between a Down and the following Up or Cancel. Move updates the hue only while it
        /// is set.
        /// </summary>
        bool wheelImagePressed = false;

        private void StopPropagation(CGPoint touchPoint)
        {
            if (!StopPropagationEnabled) return;
            // Asks parent views not to intercept only while a press is active and the finger is on
            // the ring. A parent scroll view then cannot take over a hue drag, but touches
            // elsewhere can still scroll.
            if (wheelImagePressed && pointIsOnRing(touchPoint))
            {
                RequestDisallowInterceptTouchEvent(true);
            }
        }

        private bool pointIsOnRing(CGPoint touchPoint)
        {
            // Treats the wheel as square, with its centre at half its width on both axes. The ring
            // is the band from 64 to 100 percent of that radius; on a 300 px wheel that is 96 to
            // 150 px from the centre.
            var radius = Wheel.Width * 0.5f;
            var cPoint = new CGPoint(radius, radius);

            var distance = Distance(cPoint, touchPoint);
            if (distance > radius * 0.64f && distance < radius)
            {
                return true;
            }
            return false;
        }

        private CGPoint Wheel_PointerPressed(MotionEvent e)
        {
            wheelImagePressed = true;

            var touchPoint = GetTouchPos(e);
            updateHueFromWheel(touchPoint);

            return touchPoint;
        }

        private CGPoint Wheel_PointerMoved(MotionEvent e)
        {
            var touchPoint = GetTouchPos(e);
            if (wheelImagePressed)
            {
                updateHueFromWheel(touchPoint);
            }
            return touchPoint;
        }

        private CGPoint Wheel_PointerReleased(MotionEvent e)
        {
            wheelImagePressed = false;

            var touchPoint = GetTouchPos(e);
            // Release also updates the hue, so the final finger position becomes the committed
            // value.
            updateHueFromWheel(touchPoint);

            return touchPoint;
        }

        private void updateHueFromWheel(CGPoint position)
        {
            // Touches in the centre or outside the ring leave the hue unchanged.
            if (pointIsOnRing(position))
            {
                angle = (float)getHueAngle(position);
                updateIndicator(angle);
                H = (float)(angle / 360);
                updateColor();
            }
        }

        private double getHueRadians(CGPoint pos)
        {
            // Offsets are measured from the wheel centre, and y is negated because screen y grows
            // downward. Atan2 then measures counterclockwise from the right, so a point straight
            // above the centre gives pi/2.
            var dx = pos.X - Wheel.Width / 2;
            var dy = pos.Y - Wheel.Height / 2;
            var x = dx;
            var y = -1 * dy;
            var radians = System.Math.Atan2(y, x); //in [-pi, pi]
            return radians;
        }

        private double getHueAngle(CGPoint pos)
        {
            var radians = getHueRadians(pos);
            // Converts to whole degrees, rounding down, and shifts negative results by 360 into
            // 0..359. For example, -90 (a point straight below the centre) becomes 270.
            radians = System.Math.Floor((radians / System.Math.PI * 180));
            if (radians < 0)
            {
                radians = 180 + (180 - radians * -1);
            }
            return radians;
        }

        public void updateIndicator(double angle)
        {
            // Adding 90 degrees before Sin and Cos makes the marker x equal the centre plus
            // cos(angle) times the radius, and y equal the centre minus sin(angle) times the
            // radius. This mirrors getHueRadians, so an angle of 90 puts the marker straight above
            // the centre.
            var radians = ConvertToRadians(angle + 90);
            var centerX = (double)(Wheel.Width / 2);
            var centerYY = (double)(Wheel.Height / 2);
            // 0.4152 of the width lies between the ring's inner edge (0.32 of the width) and its
            // outer edge (0.5 of the width).
            var radius = (double)(Wheel.Width * 0.4152);
            var markerX = centerX + System.Math.Sin(radians) * radius;
            var markerY = centerYY + System.Math.Cos(radians) * radius;
            // Subtracting half the marker size centres the marker view on the computed point.
            var hitPointX = markerX - SwatchHit.Width / 2;
            var hitPointY = markerY - SwatchHit.Height / 2;

            SwatchHit.SetX((float)hitPointX);
            SwatchHit.SetY((float)hitPointY);
        }

        private void SatSlider_OnMaxChanged(double value)
        {
            // The slider value is used directly as saturation, so it must lie in 0..1 for
            // HSVAToIntColor.
            S = (float)value;
            this.updateColor();
        }
        private void BriSlider_OnMaxChanged(double value)
        {
            V = (float)value;
            this.updateColor();
        }

        private void updateColor()
        {
            // The marker and both slider tracks show the pure hue at full saturation and
            // brightness, while the centre swatch shows the full selected colour.
            var wheelColor = HSVAToIntColor(H, 1, 1, 1);
            SwatchHit.Color = wheelColor;
            Swatch.Color = HSVAToIntColor(H, S, V, A);

            SatSlider.BackTrackColor = wheelColor;
            BriSlider.BackTrackColor = wheelColor;

            if (OnColorChanged != null)
            {
                OnColorChanged(Color);
            }
        }

        #region Converting functions

        public double ConvertToRadians(double angle)
        {
            return (System.Math.PI / 180) * angle;
        }

        class CGPoint
        {
            public float X;
            public float Y;

            public CGPoint(float x, float y)
            {
                this.X = x;
                this.Y = y;
            }
        }

        private CGPoint GetTouchPos(MotionEvent e)
        {
            int pointerIndex;
            // Uses the most recently added pointer of the event, and returns null when its index
            // cannot be found.
            int pointerId = e.GetPointerId(e.PointerCount - 1);
            pointerIndex = e.FindPointerIndex(pointerId);
            if (pointerIndex == -1)
            {
                return null;
            }
            var x = e.GetX(pointerIndex);
            var y = e.GetY(pointerIndex);
            var pos = new CGPoint(x, y);
            return pos;
        }

        private static double Distance(CGPoint p1, CGPoint p2)
        {
            return System.Math.Sqrt((((p1.X - p2.X) * (p1.X - p2.X)) + ((p1.Y - p2.Y) * (p1.Y - p2.Y))));
        }

        /// <summary>
        /// Converts H, S and V, each in 0..1, to an ARGB int whose alpha byte is always 0xFF.
        /// </summary>
        public static int HSVAToIntColor(float H, float S, float V, float A)
        {

            float r, g, b;
            // Zero saturation gives grey: all three channels equal V times 255.
            if (S <= 0)
            {
                r = V * 255;
                g = V * 255;
                b = V * 255;
            }
            else
            {
                // The hue is split into six 60-degree sectors: i is the sector and i3 - i the
                // position within it, and an H of 1 wraps to sector 0. For example, H 0.5 with S
                // and V at 1 gives i 3, a 0 and b1 1, so case 3 yields r 0, g 255, b 255, which is
                // 0xFF00FFFF.
                var i3 = H * 6;
                if (i3 >= 6) i3 = 0;
                var i = (int)System.Math.Floor(i3);
                var a = V * (1 - S);
                var b1 = V * (1 - (S * (i3 - i)));
                var c = V * (1 - (S * (1 - (i3 - i))));
                float d, e, f;
                switch (i)
                {
                    case 0:
                        d = V;
                        e = c;
                        f = a;
                        break;
                    case 1:
                        d = b1;
                        e = V;
                        f = a;
                        break;
                    case 2:
                        d = a;
                        e = V;
                        f = c;
                        break;
                    case 3:
                        d = a;
                        e = b1;
                        f = V;
                        break;
                    case 4:
                        d = c;
                        e = a;
                        f = V;
                        break;
                    default:
                        d = V;
                        e = a;
                        f = b1;
                        break;
                }
                r = d * 255;
                g = e * 255;
                b = f * 255;
            }
            // Each channel is truncated to an int and packed under alpha 0xFF. Inputs must stay
            // within 0..1 so every channel fits in 0..255.
            var rgb = (int)(0xFF000000 | ((int)r << 16) | ((int)g << 8) | (int)b);

            return rgb;
        }
        #endregion
    }

}
