/*
 * Shows a colour swatch as an ImageView: each constructor calls Initialize, which loads the
 * rounded-rectangle drawable, takes a private copy and makes it the background, and the Color
 * setter later recolours that same copy.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Util;
using Android.Graphics;

namespace HueDisco.AppDroidNew.UserViews
{
    /// <summary>
    /// ImageView with a rounded-rectangle background filled with Color.
    /// </summary>
    public class ColorSwatch : ImageView
    {
        GradientDrawable bgDrawable;
        /// <summary>
        /// Starts at 0 and changes only through the Color setter, so the getter reports the last
        /// value set, not the drawable's initial fill.
        /// </summary>
        int color;
        public ColorSwatch(Context context) :
            base(context)
        {
            Initialize(context);
        }

        public ColorSwatch(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            Initialize(context);
        }

        public ColorSwatch(Context context, IAttributeSet attrs, int defStyle) :
            base(context, attrs, defStyle)
        {
            Initialize(context);
        }

        public int Color
        {
            get
            {
                return color;
            }
            set
            {
                color = value;
                // Changes the drawable loaded in Initialize, so Color must not be set before
                // construction finishes.
                bgDrawable.SetColor(value);
            }
        }

        void Initialize(Context context)
        {
            // Mutate gives this view its own drawable state, so recolouring one swatch does not
            // recolour other views using the same resource.
            bgDrawable = (GradientDrawable)ContextCompat.GetDrawable(context, Resource.Drawable.round_rect).Mutate();
            Background = bgDrawable;
            
            SetAdjustViewBounds(true);
        }
    }
}
