// Stand-in for android.view's LayoutInflater, MenuInflater and menus: view trees built from the
// app's layout XML (element = widget simple name or full class name, created with its
// (Context, IAttributeSet) constructor) and menu items from its menu XML.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.StandIn;
using Android.Util;

namespace Android.Views
{
	public class LayoutInflater : Java.Lang.Object
	{
		static readonly Dictionary<string, Type> types = new Dictionary<string, Type>();
		readonly Context context;

		internal LayoutInflater(Context context) { this.context = context; }

		public static LayoutInflater From(Context context) => new LayoutInflater(context);

		public static LayoutInflater FromContext(Context context) => new LayoutInflater(context);

		public View Inflate(int resource, ViewGroup root) => Inflate(resource, root, root != null);

		public View Inflate(int resource, ViewGroup root, bool attachToRoot)
		{
			var element = AppResources.Xml("Layout", "layout", resource).Root;
			// A merge root is not checked here: with attachToRoot false its children are still
			// added to root, and a null root fails with a NullReferenceException, where Android
			// throws an InflateException.
			if (element.Name.LocalName == "merge")
			{
				foreach (var child in element.Elements())
					root.AddView(Create(child));
				return root;
			}
			var view = Create(element);
			if (root != null && attachToRoot)
			{
				root.AddView(view);
				return root;
			}
			// With a root given but not attached, the view gets no layout params from root here,
			// unlike Android.
			return view;
		}

		View Create(XElement element)
		{
			var type = ViewType(element.Name.LocalName);
			View view;
			try { view = (View)Activator.CreateInstance(type, context, new AttributeSet(element)); }
			catch (TargetInvocationException e) { throw new InvalidOperationException("Error inflating class " + element.Name.LocalName + ": " + e.InnerException.Message, e.InnerException); }
			catch (MissingMethodException e) { throw new InvalidOperationException(type.FullName + " has no (Context, IAttributeSet) constructor", e); }
			if (view is ViewGroup group)
				foreach (var child in element.Elements())
					group.AddView(Create(child));
			return view;
		}

		/// <summary>"TextView" is Android.Widget.TextView (or Android.Views.View); a dotted name is matched to a full class name, case aside.</summary>
		static Type ViewType(string name)
		{
			lock (types)
			{
				if (types.TryGetValue(name, out var type))
					return type;
				var all = AppDomain.CurrentDomain.GetAssemblies().Where(a => !a.IsDynamic).SelectMany(Types).Where(t => typeof(View).IsAssignableFrom(t));
				// Dotted names match ignoring case here, while Android's class lookup is
				// case-sensitive.
				type = name.Contains('.')
					? all.FirstOrDefault(t => string.Equals(t.FullName, name, StringComparison.OrdinalIgnoreCase))
					: typeof(View).Assembly.GetType("Android.Widget." + name) ?? typeof(View).Assembly.GetType("Android.Views." + name);
				return types[name] = type ?? throw new InvalidOperationException("Binary XML: Error inflating class " + name);
			}
		}

		static IEnumerable<Type> Types(Assembly assembly)
		{
			try { return assembly.GetTypes(); }
			catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
		}
	}

	public interface IMenu { }

	public interface IMenuItem
	{
		int ItemId { get; }

		bool IsChecked { get; }
	}

	internal sealed class Menu : IMenu
	{
		internal readonly List<MenuItem> Items = new List<MenuItem>();
	}

	internal sealed class MenuItem : Java.Lang.Object, IMenuItem
	{
		internal MenuItem(int itemId, string title)
		{
			ItemId = itemId;
			Title = title;
		}

		public int ItemId { get; }

		public bool IsChecked { get; internal set; }

		internal string Title { get; }
	}

	public class MenuInflater : Java.Lang.Object
	{
		internal MenuInflater(Context context) { }

		public void Inflate(int menuRes, IMenu menu)
		{
			foreach (var item in AppResources.Xml("Menu", "menu", menuRes).Root.Descendants("item"))
				((Menu)menu).Items.Add(new MenuItem(AppResources.Ref(AppResources.Attr(item, "id")), AppResources.Resolve(AppResources.Attr(item, "title")))
				{
					IsChecked = AppResources.Attr(item, "checked") == "true",
				});
		}

		internal static Menu Load(string reference)
		{
			var menu = new Menu();
			if (reference != null)
				new MenuInflater(null).Inflate(AppResources.Ref(reference), menu);
			return menu;
		}
	}
}
