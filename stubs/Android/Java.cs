// Stand-in for the Java runtime types that Xamarin.Android binds (java.lang, java.lang.reflect,
// java.util): the base object of every bound type, boxed integers, reflection and the locale.
using System;
using System.Globalization;

namespace Java.Lang
{
	/// <summary>Base of every Android object: disposable, and boxes an int the way View.Tag needs.</summary>
	public partial class Object : IDisposable
	{
		public Object() { }

		public Class Class => new Class(GetType());

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) { }

		public static implicit operator Object(int value) => new Integer(value);

		public static explicit operator int(Object value) => ((Integer)value).IntValue();
	}

	public sealed class Integer : Object
	{
		readonly int value;

		public Integer(int value) { this.value = value; }

		public int IntValue() => value;

		public override string ToString() => value.ToString(CultureInfo.InvariantCulture);
	}

	/// <summary>java.lang.Class over the .NET type, enough to reach a declared field.</summary>
	public sealed class Class : Object
	{
		readonly Type type;

		internal Class(Type type) { this.type = type; }

		public Reflect.Field GetDeclaredField(string name)
		{
			var field = type.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Static
				| System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.DeclaredOnly);
			if (field == null)
				throw new MissingFieldException(type.FullName, name);
			return new Reflect.Field(field);
		}
	}
}

namespace Java.Lang.Reflect
{
	public sealed class Field : Java.Lang.Object
	{
		readonly System.Reflection.FieldInfo field;

		internal Field(System.Reflection.FieldInfo field) { this.field = field; }

		public bool Accessible { get; set; }

		public void SetBoolean(Java.Lang.Object target, bool value)
		{
			if (!Accessible && !field.IsPublic)
				throw new FieldAccessException("field " + field.Name + " is not accessible");
			field.SetValue(target, value);
		}
	}
}

namespace Java.Util
{
	public sealed class Locale : Java.Lang.Object
	{
		readonly CultureInfo culture;

		Locale(CultureInfo culture) { this.culture = culture; }

		public static Locale Default => new Locale(CultureInfo.CurrentCulture);

		/// <summary>The region of the culture, or "" when it names none (as Java does).</summary>
		public string Country
		{
			get
			{
				try { return culture.Name.Contains('-') ? new RegionInfo(culture.Name).TwoLetterISORegionName : ""; }
				catch (ArgumentException) { return ""; }
			}
		}
	}
}
