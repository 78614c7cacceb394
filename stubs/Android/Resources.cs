// Stand-in for android.content.res and android.content.pm: the app's resources read from its
// Resources folder (values/, layout/, menu/, drawable/ …) with ids from its Resource class, assets
// read from a folder, and the package manager that knows the app's own manifest.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Graphics.Drawables;
using Android.StandIn;

namespace Android.Content.Res
{
	public sealed class Resources : Java.Lang.Object
	{
		public Android.Util.DisplayMetrics DisplayMetrics { get; } = new Android.Util.DisplayMetrics { Density = 3f };

		public string GetString(int id) => AppResources.Value(AppResources.Name("String", id), "string");

		internal string[] GetStringArray(int id) => AppResources.Array(AppResources.Name("Array", id)).Select(AppResources.Resolve).ToArray();

		public int GetColor(int id) => AppResources.ParseColor(AppResources.Value(AppResources.Name("Color", id), "color"));

		/// <summary>An XML drawable (a shape) gives a GradientDrawable, an image file a BitmapDrawable.</summary>
		internal Drawable GetDrawable(int id)
		{
			string name = AppResources.Name("Drawable", id) ?? AppResources.Name("Mipmap", id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			string file = AppResources.File("drawable", name) ?? AppResources.File("mipmap", name) ?? throw new NotFoundException("no drawable file for " + name);
			if (Path.GetExtension(file) != ".xml")
				return new BitmapDrawable(Android.Graphics.Bitmap.Decode(file));
			var shape = XDocument.Load(file).Root;
			var solid = shape.Elements().FirstOrDefault(e => e.Name.LocalName == "solid");
			var drawable = new GradientDrawable { Oval = AppResources.Attr(shape, "shape") == "oval" };
			if (solid != null)
				drawable.SetColor(AppResources.ParseColor(AppResources.Resolve(AppResources.Attr(solid, "color"))));
			return drawable;
		}

		/// <summary>A raw resource (res/raw) as a descriptor of its whole file.</summary>
		public AssetFileDescriptor OpenRawResourceFd(int id)
		{
			string name = AppResources.Name("Raw", id) ?? throw new NotFoundException("Resource ID #0x" + id.ToString("x"));
			string file = AppResources.File("raw", name) ?? throw new NotFoundException("no raw file for " + name);
			return new AssetFileDescriptor(new Java.IO.FileDescriptor(file), 0, new FileInfo(file).Length);
		}

		/// <summary>The id of a resource by its name and type ("raw", "drawable" …), 0 when there is none.</summary>
		public int GetIdentifier(string name, string defType, string defPackage)
		{
			try { return AppResources.Ref("@" + defType + "/" + name); }
			catch (NotFoundException) { return 0; }
		}

		public class NotFoundException : Exception
		{
			public NotFoundException(string message) : base(message) { }
		}

		public sealed class Theme : Java.Lang.Object { }
	}

	public sealed class AssetFileDescriptor : Java.Lang.Object
	{
		internal AssetFileDescriptor(Java.IO.FileDescriptor fd, long startOffset, long length)
		{
			FileDescriptor = fd;
			StartOffset = startOffset;
			DeclaredLength = length;
		}

		public Java.IO.FileDescriptor FileDescriptor { get; }

		public long StartOffset { get; }

		public long DeclaredLength { get; }
	}

	public sealed class AssetManager : Java.Lang.Object
	{
		readonly string root;

		internal AssetManager(string root) { this.root = root; }

		public Stream Open(string fileName) => File.OpenRead(Path.Combine(root, fileName));

		public string[] List(string path)
		{
			string dir = Path.Combine(root, path);
			return Directory.Exists(dir) ? Directory.EnumerateFileSystemEntries(dir).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray() : new string[0];
		}
	}

	public sealed class ColorStateList : Java.Lang.Object
	{
		public ColorStateList(int[][] states, int[] colors)
		{
			States = states;
			Colors = colors;
		}

		internal int[][] States { get; }

		internal int[] Colors { get; }
	}

	/// <summary>
	/// The values of a declare-styleable: index i is the attribute named by the Resource.Styleable
	/// field NAME_attr whose value is i, where NAME is the field that holds the attrs array.
	/// </summary>
	public sealed class TypedArray : Java.Lang.Object
	{
		readonly Context context;
		readonly Android.Util.IAttributeSet set;
		readonly string styleable;

		internal TypedArray(Context context, Android.Util.IAttributeSet set, int[] attrs)
		{
			this.context = context;
			this.set = set;
			styleable = AppResources.StyleableName(attrs);
		}

		string Raw(int index)
		{
			string attr = styleable == null ? null : AppResources.StyleableAttr(styleable, index);
			return attr == null ? null : Android.Util.AttributeSet.Get(set, attr);
		}

		public bool GetBoolean(int index, bool defValue)
		{
			string v = Raw(index);
			return v == null ? defValue : bool.Parse(AppResources.Resolve(v));
		}

		public Drawable GetDrawable(int index)
		{
			string v = Raw(index);
			return v == null ? null : context.Resources.GetDrawable(AppResources.Ref(v));
		}

		public void Recycle() { }
	}
}

namespace Android.Content.PM
{
	public enum Permission
	{
		Denied = -1,
		Granted = 0,
	}

	public enum ScreenOrientation
	{
		Portrait = 1,
	}

	public sealed class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; internal set; }

		public string VersionName { get; internal set; }

		public int VersionCode { get; internal set; }
	}

	/// <summary>Knows one installed package: the app itself, as its AndroidManifest.xml describes it.</summary>
	public sealed class PackageManager : Java.Lang.Object
	{
		readonly PackageInfo info;

		internal PackageManager(XDocument manifest, Assembly app)
		{
			var root = manifest?.Root;
			info = new PackageInfo
			{
				PackageName = (string)root?.Attribute("package") ?? app.GetName().Name.ToLowerInvariant(),
				VersionName = AppResources.Attr(root, "versionName") ?? app.GetName().Version.ToString(2),
				VersionCode = int.Parse(AppResources.Attr(root, "versionCode") ?? "1", CultureInfo.InvariantCulture),
			};
		}

		internal string Name => info.PackageName;

		public PackageInfo GetPackageInfo(string packageName, int flags)
		{
			if (packageName != info.PackageName)
				throw new NameNotFoundException(packageName);
			return info;
		}

		/// <summary>The app's own launcher intent; no other app is installed on the stand-in.</summary>
		public Intent GetLaunchIntentForPackage(string packageName)
		{
			if (packageName != info.PackageName)
				return null;
			return new Intent(null, Host.LauncherActivity).SetAction(Intent.ActionMain);
		}

		public class NameNotFoundException : Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}
	}
}
