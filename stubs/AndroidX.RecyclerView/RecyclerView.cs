// Stand-in for AndroidX RecyclerView (androidx.recyclerview.widget) as the sectioned-list Java binding and the
// other version's adapters (ALRARIX) name it: the adapter and view holder base classes that they
// extend, and the grid layout's span-size lookup.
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
			protected Adapter() { }

			protected Adapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			public abstract int ItemCount { get; }

			public abstract ViewHolder OnCreateViewHolder(ViewGroup parent, int viewType);

			public abstract void OnBindViewHolder(ViewHolder holder, int position);
		}

		public abstract class ViewHolder : Java.Lang.Object
		{
			protected ViewHolder(View itemView) { }

			protected ViewHolder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

			public bool IsRecyclable { get; set; } = true;
		}
	}

	public class GridLayoutManager : Java.Lang.Object
	{
		/// <summary>How many of the grid's columns the item at a position spans.</summary>
		public abstract class SpanSizeLookup : Java.Lang.Object
		{
			public abstract int GetSpanSize(int position);
		}
	}
}
