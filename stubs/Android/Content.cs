// Stand-in for android.content: Context (every service of the stand-in device goes through it),
// Intent, ComponentName, ContentResolver and the small enums and event args the program names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Android.Content.PM;
using Android.Content.Res;
using Android.OS;
using Android.StandIn;

namespace Android.Content
{
	public abstract class Context : Java.Lang.Object
	{
		public const string NotificationService = "notification";
		public const string WifiService = "wifi";
		public const string LayoutInflaterService = "layout_inflater";
		public const string InputMethodService = "input_method";
		public const string MediaProjectionService = "media_projection";

		public virtual Context ApplicationContext => Android.App.Application.Context;

		public Resources Resources => Host.Resources;

		// Before the host starts (a test's own context), the assets folder setting.
		public AssetManager Assets => Host.Assets ?? new AssetManager(Host.AssetsDir ?? Path.Combine(Host.ResourcesDir ?? ".", "..", "Assets"));

		public string PackageName => Host.Package.Name;

		public PackageManager PackageManager => Host.Package;

		public ContentResolver ContentResolver { get; } = new ContentResolver();

		public Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				// Each call builds a new manager, where Android returns the same one for a
				// context; any name not listed gives null, including services Android does
				// provide.
				case NotificationService: return new Android.App.NotificationManager();
				case WifiService: return new Android.Net.Wifi.WifiManager();
				case LayoutInflaterService: return new Android.Views.LayoutInflater(this);
				case InputMethodService: return new Android.Views.InputMethods.InputMethodManager();
				case MediaProjectionService: return new Android.Media.Projection.MediaProjectionManager();
				default: return null;
			}
		}

		public ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

		/// <summary>Every permission is granted on the stand-in.</summary>
		public Permission CheckSelfPermission(string permission) => Permission.Granted;

		public int GetColor(int id) => Resources.GetColor(id);

		public virtual void StartActivity(Intent intent) => Host.StartActivity(intent, null, -1);

		public ComponentName StartService(Intent service) => Host.StartService(service);

		/// <summary>
		/// Same as StartService here: nothing requires the service to call StartForeground soon
		/// after starting, whereas Android fails the app if it does not.
		/// </summary>
		public ComponentName StartForegroundService(Intent service) => Host.StartService(service);

		/// <summary>
		/// The default style attribute and style resource are ignored, so values come only from the
		/// attribute set; Android also falls back on them and on the theme.
		/// </summary>
		public TypedArray ObtainStyledAttributes(Android.Util.IAttributeSet set, int[] attrs, int defStyleAttr, int defStyleRes) => new TypedArray(this, set, attrs);
	}

	public sealed class ComponentName : Java.Lang.Object
	{
		internal ComponentName(string className) { ClassName = className; }

		internal string ClassName { get; }
	}

	public sealed class ContentResolver : Java.Lang.Object
	{
		/// <summary>The stand-in device has no content providers: a query finds none and gives null, as for an unknown provider.</summary>
		public Android.Database.ICursor Query(Android.Net.Uri uri, string[] projection, string selection, string[] selectionArgs, string sortOrder) => null;
	}

	public sealed class Intent : Java.Lang.Object
	{
		public const string ActionView = "android.intent.action.VIEW";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ExtraEmail = "android.intent.extra.EMAIL";
		public const string ExtraSubject = "android.intent.extra.SUBJECT";
		public const string ExtraText = "android.intent.extra.TEXT";
		internal const string ActionMain = "android.intent.action.MAIN";
		internal const string ActionChooser = "android.intent.action.CHOOSER";
		internal const string ExtraIntent = "android.intent.extra.INTENT";

		public Intent() { }

		public Intent(string action) { Action = action; }

		public Intent(string action, Android.Net.Uri uri) : this(action) { Data = uri; }

		public Intent(Context packageContext, System.Type type) { Component = type; }

		/// <summary>The activity or service class this intent names, or null for an implicit intent.</summary>
		internal System.Type Component { get; set; }

		public string Action { get; private set; }

		public Android.Net.Uri Data { get; private set; }

		public string Type { get; private set; }

		internal ActivityFlags Flags { get; private set; }

		public Bundle Extras { get; } = new Bundle();

		public static Intent CreateChooser(Intent target, string title)
		{
			var chooser = new Intent(ActionChooser);
			chooser.Extras.Put(ExtraIntent, target);
			chooser.Extras.Put("android.intent.extra.TITLE", title);
			return chooser;
		}

		public Intent SetAction(string action) { Action = action; return this; }

		/// <summary>
		/// Unlike Android, setting data does not clear a type set earlier, and SetType does not
		/// clear data.
		/// </summary>
		public Intent SetData(Android.Net.Uri data) { Data = data; return this; }

		public Intent SetType(string type) { Type = type; return this; }

		public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

		public Intent PutExtra(string name, string value) { Extras.Put(name, value); return this; }

		public Intent PutExtra(string name, string[] value) { Extras.Put(name, value); return this; }

		public Intent PutExtra(string name, int value) { Extras.Put(name, value); return this; }

		public Intent PutExtra(string name, long value) { Extras.Put(name, value); return this; }

		internal Intent PutExtra(string name, Java.Lang.Object value) { Extras.Put(name, value); return this; }

		public string GetStringExtra(string name) => Extras.GetString(name);

		public int GetIntExtra(string name, int defaultValue) => Extras.Value(name, defaultValue);

		public long GetLongExtra(string name, long defaultValue) => Extras.Value(name, defaultValue);

		/// <summary>Every intent finds a handler on the stand-in: the app's own classes, or the printed outside app.</summary>
		public ComponentName ResolveActivity(PackageManager pm) => new ComponentName(Component?.FullName ?? Action);

		/// <summary>One line for the log of outside apps: action, data, type and extras.</summary>
		public override string ToString()
		{
			var parts = new List<string> { Component?.Name ?? Action };
			if (Data != null) parts.Add(Data.ToString());
			if (Type != null) parts.Add("type=" + Type);
			foreach (var e in Extras.Entries)
				parts.Add(e.Key.Substring(e.Key.LastIndexOf('.') + 1) + "=" + (e.Value is string[] a ? string.Join(",", a) : e.Value));
			return string.Join(" ", parts).Replace("\n", "\\n");
		}
	}

	[Flags]
	public enum ActivityFlags
	{
		ClearTop = 0x04000000,
		NewTask = 0x10000000,
		SingleTop = 0x20000000,
	}

	public enum FileCreationMode
	{
		Private = 0,
	}

	public class DialogClickEventArgs : EventArgs
	{
		internal DialogClickEventArgs(int which) { Which = which; }

		public int Which { get; }
	}
}

namespace Android.Database
{
	/// <summary>The rows of a query, one at a time.</summary>
	public interface ICursor : Android.Runtime.IJavaObject
	{
		bool MoveToFirst();

		bool MoveToNext();

		int GetColumnIndex(string columnName);

		long GetLong(int columnIndex);

		string GetString(int columnIndex);
	}
}
