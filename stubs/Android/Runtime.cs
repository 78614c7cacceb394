// Stand-in for Xamarin.Android's runtime glue (Android.Runtime), android.util (Log, attribute sets,
// display metrics) and android.Manifest: the parts the program names.
using System;
using System.Collections.Generic;
using System.Xml.Linq;

namespace Android.Runtime
{
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	/// <summary>Marks a parameter whose int values came from a Java enum; nothing checks it here.</summary>
	[AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute { }

	public class RaiseThrowableEventArgs : EventArgs
	{
		public RaiseThrowableEventArgs(Exception exception) { Exception = exception; }

		public Exception Exception { get; }
	}

	/// <summary>Raised by the main looper when app code throws on it (an app crash on a device).</summary>
	public static class AndroidEnvironment
	{
		public static event EventHandler<RaiseThrowableEventArgs> UnhandledExceptionRaiser;

		internal static void Raise(Exception e) => UnhandledExceptionRaiser?.Invoke(null, new RaiseThrowableEventArgs(e));
	}

	/// <summary>Resource.Designer.cs calls this from its static constructors; the ids here are final.</summary>
	public static class ResourceIdManager
	{
		public static void UpdateIdValues() { }
	}
}

namespace Android.Util
{
	public interface IAttributeSet { }

	public enum ComplexUnitType
	{
		Dip = 1,
	}

	/// <summary>The attributes of one layout XML element, by local name (android:text → "text").</summary>
	internal sealed class AttributeSet : IAttributeSet
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string>();

		internal AttributeSet(XElement element)
		{
			foreach (var a in element.Attributes())
				if (!a.IsNamespaceDeclaration)
					values[a.Name.LocalName] = a.Value;
		}

		internal string Get(string name) => values.TryGetValue(name, out var v) ? v : null;

		internal static string Get(IAttributeSet attrs, string name) => (attrs as AttributeSet)?.Get(name);
	}

	public sealed class DisplayMetrics : Java.Lang.Object
	{
		public float Density { get; internal set; }

		public int DensityDpi => (int)(Density * 160);
	}

	/// <summary>Logcat: written to standard error, so the printed screens stay readable.</summary>
	public static class Log
	{
		public static int Error(string tag, string msg)
		{
			Console.Error.WriteLine("E/" + tag + ": " + msg);
			return 0;
		}
	}
}

namespace Android
{
	public static class Manifest
	{
		public static class Permission
		{
			public const string RecordAudio = "android.permission.RECORD_AUDIO";
		}
	}
}
