// Stand-in for Xamarin.Android's JNI glue (Android.Runtime.JNIEnv, JValue, IJavaObject, Register,
// JNINativeWrapper, Java.Interop) and the peer members of Java.Lang.Object, which Java binding
// libraries call. No Java VM runs here: no Java class, method or object is ever found, so every
// lookup and every created object is the null handle, calls do nothing and give their type's
// default, and a null handle wraps to null. Bound Java code is inert on the stand-in.
using System;

namespace Android.Runtime
{
	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	/// <summary>Names the Java class, method or field a member binds; nothing reads it here.</summary>
	[AttributeUsage(AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute(string name) { Name = name; }

		public RegisterAttribute(string name, string signature, string connector) : this(name) { }

		public string Name { get; }

		public bool DoNotGenerateAcw { get; set; }
	}

	/// <summary>One JNI call argument: a primitive or an object's handle.</summary>
	public struct JValue
	{
		readonly long value;

		public JValue(bool value) { this.value = value ? 1 : 0; }

		/// <summary>An int, a long or a handle.</summary>
		public JValue(long value) { this.value = value; }

		public JValue(float value) { this.value = BitConverter.SingleToInt32Bits(value); }

		public JValue(IJavaObject value) { this.value = (long)(value?.Handle ?? IntPtr.Zero); }
	}

	/// <summary>A java.util.Map seen as a dictionary; with no Java VM there is never one to wrap.</summary>
	public static class JavaDictionary<K, V>
	{
		public static System.Collections.Generic.IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) => null;

		public static IntPtr ToLocalJniHandle(System.Collections.Generic.IDictionary<K, V> dictionary) => IntPtr.Zero;
	}

	public static class JNINativeWrapper
	{
		/// <summary>Java would call the delegate through native code; here it is handed back as it is.</summary>
		public static Delegate CreateDelegate(Delegate dlg) => dlg;
	}

	public static unsafe class JNIEnv
	{
		public static IntPtr FindClass(string classname, ref IntPtr cachedJniClassHandle) => cachedJniClassHandle;

		public static IntPtr GetMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr GetStaticMethodID(IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr GetStaticFieldID(IntPtr kls, string name, string signature) => IntPtr.Zero;

		public static IntPtr GetStaticObjectField(IntPtr kls, IntPtr fieldID) => IntPtr.Zero;

		public static IntPtr StartCreateInstance(Type type, string signature, JValue* args) => IntPtr.Zero;

		public static IntPtr StartCreateInstance(Type type, string signature, params JValue[] args) => IntPtr.Zero;

		public static IntPtr StartCreateInstance(IntPtr kls, IntPtr ctor, JValue* args) => IntPtr.Zero;

		public static IntPtr StartCreateInstance(IntPtr kls, IntPtr ctor, params JValue[] args) => IntPtr.Zero;

		public static void FinishCreateInstance(IntPtr instance, string signature, JValue* args) { }

		public static void FinishCreateInstance(IntPtr instance, string signature, params JValue[] args) { }

		public static void FinishCreateInstance(IntPtr instance, IntPtr kls, IntPtr ctor, JValue* args) { }

		public static void FinishCreateInstance(IntPtr instance, IntPtr kls, IntPtr ctor, params JValue[] args) { }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* args) { }

		public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) { }

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* args) => 0;

		public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => 0;

		public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => false;

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* args) => IntPtr.Zero;

		public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, params JValue[] args) => IntPtr.Zero;

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) { }

		public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) { }

		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => 0;

		public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => 0;

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* args) => IntPtr.Zero;

		public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] args) => IntPtr.Zero;

		public static void CallStaticVoidMethod(IntPtr jclass, IntPtr jmethod, JValue* args) { }

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, JValue* args) => IntPtr.Zero;

		public static IntPtr CallStaticObjectMethod(IntPtr jclass, IntPtr jmethod, params JValue[] args) => IntPtr.Zero;

		public static void DeleteLocalRef(IntPtr jobject) { }

		public static IntPtr NewString(string text) => IntPtr.Zero;

		public static string GetString(IntPtr value, JniHandleOwnership transfer) => null;

		public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type) => null;

		public static IntPtr ToLocalJniHandle(IJavaObject value) => value?.Handle ?? IntPtr.Zero;
	}
}

namespace Java.Interop
{
	internal static class Imported { }
}

namespace Java.Lang
{
	public partial class Object : Android.Runtime.IJavaObject
	{
		public Object(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) { Handle = handle; }

		/// <summary>The Java peer's handle: always null on the stand-in.</summary>
		public IntPtr Handle { get; private set; }

		protected void SetHandle(IntPtr value, Android.Runtime.JniHandleOwnership transfer) => Handle = value;

		protected virtual IntPtr ThresholdClass => IntPtr.Zero;

		protected virtual Type ThresholdType => GetType();

		public static T GetObject<T>(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject => null;

		public static T GetObject<T>(IntPtr jnienv, IntPtr handle, Android.Runtime.JniHandleOwnership transfer) where T : class, Android.Runtime.IJavaObject => null;
	}

	/// <summary>Base of a bound Java enum, whose values are the Java constants.</summary>
	public abstract class Enum : Object
	{
		protected Enum(IntPtr handle, Android.Runtime.JniHandleOwnership transfer) : base(handle, transfer) { }
	}
}
