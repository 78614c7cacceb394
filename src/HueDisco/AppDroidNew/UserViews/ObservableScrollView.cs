/*
 * A ScrollView that raises ScrollChanged with the new and previous scroll offsets on every scroll,
 * so other code can follow scrolling without subclassing. ObservableScrollViewEventArgs carries
 * those four values.
 */
using System;
using Android.Content;
using Android.Util;
using Android.Widget;

namespace HueDisco.AppDroidNew.UserViews
{
    public class ObservableScrollViewEventArgs : EventArgs
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int OldLeft { get; set; }
        public int OldTop { get; set; }
    }
    public class ObservableScrollView : ScrollView
    {
        public event ObservableScrollViewEventHandler ScrollChanged;

        public ObservableScrollView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
        }

        protected override void OnScrollChanged(int l, int t, int oldl, int oldt)
        {
            // The base call runs first, so the view's own scroll handling is finished before
            // listeners see the change.
            base.OnScrollChanged(l, t, oldl, oldt);

            // No event arguments are built when nobody is subscribed.
            if (ScrollChanged != null)
                ScrollChanged(this, new ObservableScrollViewEventArgs
                {
                    Left = l,
                    Top = t,
                    OldLeft = oldl,
                    OldTop = oldt
                });
        }
    }
}
