// Stand-in for android.content.SharedPreferences: one XML file per name under the data folder's
// shared_prefs/, in Android's own format, written on Commit.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.StandIn;

namespace Android.Content
{
	public interface ISharedPreferences
	{
		bool Contains(string key);
		bool GetBoolean(string key, bool defValue);
		float GetFloat(string key, float defValue);
		int GetInt(string key, int defValue);
		long GetLong(string key, long defValue);
		string GetString(string key, string defValue);
		ISharedPreferencesEditor Edit();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutBoolean(string key, bool value);
		ISharedPreferencesEditor PutFloat(string key, float value);
		ISharedPreferencesEditor PutInt(string key, int value);
		ISharedPreferencesEditor PutLong(string key, long value);
		ISharedPreferencesEditor PutString(string key, string value);
		ISharedPreferencesEditor Clear();
		bool Commit();
	}

	internal sealed class SharedPreferences : ISharedPreferences
	{
		static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
		readonly Dictionary<string, object> values = new Dictionary<string, object>();
		readonly string file;

		SharedPreferences(string file)
		{
			this.file = file;
			if (!File.Exists(file))
				return;
			// Only the five element types below are read; an element of any other type, such as
			// Android's string sets, is skipped in this stub.
			foreach (var e in XDocument.Load(file).Root.Elements())
			{
				string key = (string)e.Attribute("name"), v = (string)e.Attribute("value");
				switch (e.Name.LocalName)
				{
					case "string": values[key] = e.Value; break;
					case "boolean": values[key] = bool.Parse(v); break;
					case "int": values[key] = int.Parse(v, CultureInfo.InvariantCulture); break;
					case "long": values[key] = long.Parse(v, CultureInfo.InvariantCulture); break;
					case "float": values[key] = float.Parse(v, CultureInfo.InvariantCulture); break;
				}
			}
		}

		/// <summary>One instance per name, as on Android; Host.Start forgets them.</summary>
		internal static SharedPreferences Open(string name)
		{
			lock (open)
			{
				if (!open.TryGetValue(name, out var prefs))
					open[name] = prefs = new SharedPreferences(Path.Combine(Host.DataDir, "shared_prefs", name + ".xml"));
				return prefs;
			}
		}

		internal static void Forget()
		{
			lock (open)
				open.Clear();
		}

		/// <summary>
		/// A stored value of another type gives defValue in this stub; Android throws
		/// ClassCastException in that case.
		/// </summary>
		T Get<T>(string key, T defValue)
		{
			lock (values)
				return values.TryGetValue(key, out var v) && v is T t ? t : defValue;
		}

		public bool Contains(string key) { lock (values) return values.ContainsKey(key); }

		public bool GetBoolean(string key, bool defValue) => Get(key, defValue);

		public float GetFloat(string key, float defValue) => Get(key, defValue);

		public int GetInt(string key, int defValue) => Get(key, defValue);

		public long GetLong(string key, long defValue) => Get(key, defValue);

		public string GetString(string key, string defValue) => Get(key, defValue);

		public ISharedPreferencesEditor Edit() => new Editor(this);

		bool Write(Dictionary<string, object> changes, bool clear)
		{
			lock (values)
			{
				if (clear)
					values.Clear();
				foreach (var c in changes)
					values[c.Key] = c.Value;
				var map = new XElement("map", values.Select(v => v.Value is string s
					? new XElement("string", new XAttribute("name", v.Key), s)
					: new XElement(TypeName(v.Value), new XAttribute("name", v.Key), new XAttribute("value", Convert.ToString(v.Value, CultureInfo.InvariantCulture).ToLowerInvariant()))));
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				new XDocument(new XDeclaration("1.0", "utf-8", "yes"), map).Save(file);
				return true;
			}
		}

		static string TypeName(object v) => v is bool ? "boolean" : v is int ? "int" : v is long ? "long" : "float";

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences prefs;
			readonly Dictionary<string, object> changes = new Dictionary<string, object>();
			bool clear;

			internal Editor(SharedPreferences prefs) { this.prefs = prefs; }

			ISharedPreferencesEditor Put(string key, object value)
			{
				lock (changes)
					changes[key] = value;
				return this;
			}

			public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);

			public ISharedPreferencesEditor PutFloat(string key, float value) => Put(key, value);

			public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);

			public ISharedPreferencesEditor PutLong(string key, long value) => Put(key, value);

			/// <summary>
			/// A null value stays as an entry under its key in this stub, so Contains gives true;
			/// Android's editor treats putString with null as a removal.
			/// </summary>
			public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);

			public ISharedPreferencesEditor Clear()
			{
				// As on Android, the clear comes first at commit time, whatever the order of the calls.
				lock (changes)
					clear = true;
				return this;
			}

			/// <summary>Applies the changes made since the last commit and writes the file.</summary>
			public bool Commit()
			{
				lock (changes)
				{
					// A failed file write throws here instead of giving false, as Android's Commit
					// does.
					bool ok = prefs.Write(changes, clear);
					changes.Clear();
					clear = false;
					return ok;
				}
			}
		}
	}
}
