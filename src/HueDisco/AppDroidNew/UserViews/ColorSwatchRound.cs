/*
 * An ImageView whose background is a circle drawable tinted with a settable colour. The Color
 * setter stores the value and recolours that drawable, and all three constructors run the same
 * initialisation.
 */
using Android.Content;
using Android.Graphics.Drawables;
using Android.Widget;
using Android.Support.V4.Content;
using Android.Util;
using Android.Graphics;

namespace HueDisco.AppDroidNew.UserViews
{
    public class ColorSwatchRound : ImageView
    {
        GradientDrawable bgDrawable;
        int color;
        public ColorSwatchRound(Context context) :
            base(context)
        {
            Initialize(context);
        }

        public ColorSwatchRound(Context context, IAttributeSet attrs) :
            base(context, attrs)
        {
            Initialize(context);
        }

        public ColorSwatchRound(Context context, IAttributeSet attrs, int defStyle) :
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
                bgDrawable.SetColor(value);
            }
        }

        void Initialize(Context context)
        {
            // Mutate gives this view its own drawable state, so recolouring one swatch does not
            // recolour other users of the circle resource. The cast requires that resource to be a
            // GradientDrawable.
            bgDrawable = (GradientDrawable)ContextCompat.GetDrawable(context, Resource.Drawable.circle).Mutate();
            Background = bgDrawable;

            SetAdjustViewBounds(true);
        }
    }

}
