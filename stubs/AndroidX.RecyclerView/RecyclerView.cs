// Stand-in for AndroidX RecyclerView (androidx.recyclerview.widget) as the 008 Java binding names
// it: the adapter and view holder base classes that its bound classes extend.
using System;
using Android.Runtime;
using Android.Views;

namespace AndroidX.RecyclerView.Widget
{
	public class RecyclerView : ViewGroup
	{
		public RecyclerView(Android.Content.Context context, Android.Util.IAttributeSet attrs) : base(context, attrs) { }

		public abstract class Adapter : Java.Lang.Object
		{
			protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder(ViewHolder holder, int position);
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
		}
	}
}
