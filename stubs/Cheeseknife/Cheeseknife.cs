// Replacement for the Cheeseknife view-injection library (Com.Lilarcor.Cheeseknife): Inject fills
// each [InjectView(id)] field with FindViewById on the activity or on the given view; Reset clears them.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Views;

namespace Com.Lilarcor.Cheeseknife
{
	[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
	public sealed class InjectView : Attribute
	{
		public InjectView(int value) { Value = value; }

		public int Value { get; }
	}

	public static class Cheeseknife
	{
		public static void Inject(Activity parent) => Inject(parent, id => parent.FindViewById(id));

		public static void Inject(object parent, View view) => Inject(parent, id => view.FindViewById(id));

		public static void Reset(object parent)
		{
			foreach (var field in Fields(parent))
				field.SetValue(parent, null);
		}

		static void Inject(object parent, Func<int, View> find)
		{
			foreach (var field in Fields(parent))
			{
				int id = field.GetCustomAttribute<InjectView>().Value;
				var view = find(id);
				if (view != null && !field.FieldType.IsInstanceOfType(view))
					throw new InvalidCastException("view " + id + " is a " + view.GetType().Name + ", field " + field.Name + " wants a " + field.FieldType.Name);
				field.SetValue(parent, view);
			}
		}

		static FieldInfo[] Fields(object parent) =>
			parent.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
				.Where(f => f.IsDefined(typeof(InjectView))).ToArray();
	}
}
