// Part of the Android host stand-in: the table of the app's resources. Ids come from the app's
// Resource class (found by reflection, names as written there), values from Resources/values/*.xml,
// layouts, menus and drawables from the folders beside them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using NotFound = Android.Content.Res.Resources.NotFoundException;

namespace Android.StandIn
{
	internal static class AppResources
	{
		static Type resourceClass;
		static string dir;
		static readonly Dictionary<string, Dictionary<string, int>> ids = new Dictionary<string, Dictionary<string, int>>();
		static readonly Dictionary<string, Dictionary<int, string>> names = new Dictionary<string, Dictionary<int, string>>();
		static readonly Dictionary<string, string> values = new Dictionary<string, string>();
		static readonly Dictionary<string, string[]> arrays = new Dictionary<string, string[]>();
		static readonly Dictionary<string, XDocument> xml = new Dictionary<string, XDocument>();

		/// <summary>Ids of the platform's own views (android.R.id), used by the host's dialogs and windows.</summary>
		internal static readonly Dictionary<int, string> FrameworkIds = new Dictionary<int, string>
		{
			[0x01020002] = "content", [0x0102000b] = "message", [0x01020019] = "button1", [0x0102001a] = "button2",
			[0x0102001b] = "button3", [0x0102002b] = "custom", [0x0102002c] = "home", [0x01020016] = "title",
			[0x0102000a] = "select_dialog_listview",
		};

		internal static int Framework(string name) => FrameworkIds.First(p => p.Value == name).Key;

		static readonly Dictionary<string, string> kinds = new Dictionary<string, string>
		{
			["id"] = "Id", ["string"] = "String", ["color"] = "Color", ["drawable"] = "Drawable", ["mipmap"] = "Mipmap",
			["array"] = "Array", ["menu"] = "Menu", ["layout"] = "Layout", ["anim"] = "Animation", ["integer"] = "Integer", ["raw"] = "Raw",
		};

		internal static void Load(Type resource, string resourcesDir)
		{
			resourceClass = resource;
			dir = resourcesDir;
			ids.Clear(); names.Clear(); values.Clear(); arrays.Clear(); xml.Clear();
			foreach (var kind in resource.GetNestedTypes())
			{
				var byName = ids[kind.Name] = new Dictionary<string, int>();
				var byId = names[kind.Name] = new Dictionary<int, string>();
				foreach (var f in kind.GetFields(BindingFlags.Public | BindingFlags.Static).Where(f => f.FieldType == typeof(int)))
				{
					int id = (int)f.GetValue(null);
					byName[f.Name] = id;
					byId.TryAdd(id, f.Name);
				}
			}
			// Only the unqualified values folder is read, so variants such as values-night or
			// language folders are never chosen, unlike Android, which picks them by device
			// configuration.
			string valuesDir = dir == null ? null : Path.Combine(dir, "values");
			if (!Directory.Exists(valuesDir))
				return;
			foreach (var file in Directory.GetFiles(valuesDir, "*.xml"))
				foreach (var e in XDocument.Load(file).Root.Elements())
				{
					string type = e.Name.LocalName, name = (string)e.Attribute("name");
					if (type.EndsWith("array", StringComparison.Ordinal))
						arrays[name] = e.Elements("item").Select(i => Unescape(i.Value)).ToArray();
					else
						values[type + "/" + name] = Unescape(e.Value);
				}
		}

		static string Unescape(string s) => s.Trim().Replace("\\'", "'").Replace("\\\"", "\"").Replace("\\n", "\n");

		internal static string Name(string kind, int id)
		{
			if (kind == "Id" && FrameworkIds.TryGetValue(id, out var framework))
				return framework;
			return names.TryGetValue(kind, out var byId) && byId.TryGetValue(id, out var name) ? name : null;
		}

		internal static int Id(string kind, string name)
		{
			if (ids.TryGetValue(kind, out var byName) && byName.TryGetValue(name, out var id))
				return id;
			throw new NotFound("Resource." + kind + "." + name + " is not in " + resourceClass?.FullName);
		}

		/// <summary>"@+id/x", "@string/x", "@android:id/custom" … to the id that the reference names.</summary>
		internal static int Ref(string reference)
		{
			var (type, name) = Split(reference);
			if (reference.StartsWith("@android:", StringComparison.Ordinal))
				return Framework(name);
			return Id(kinds.TryGetValue(type, out var kind) ? kind : type, name);
		}

		static (string Type, string Name) Split(string reference)
		{
			int slash = reference.IndexOf('/');
			string type = reference.Substring(1, slash - 1).TrimStart('+');
			return (type.Substring(type.IndexOf(':') + 1), reference.Substring(slash + 1));
		}

		/// <summary>A literal stays as it is; a reference to a value resource gives that value.</summary>
		internal static string Resolve(string value)
		{
			if (value == null || !value.StartsWith("@", StringComparison.Ordinal) || !value.Contains('/'))
				return value;
			var (type, name) = Split(value);
			return Value(name, type);
		}

		internal static string Value(string name, string type)
		{
			if (name != null && values.TryGetValue(type + "/" + name, out var v))
				return Resolve(v);
			throw new NotFound("no " + type + " resource " + name + " in " + Path.Combine(dir ?? "", "values"));
		}

		internal static string[] Array(string name) =>
			name != null && arrays.TryGetValue(name, out var a) ? a : throw new NotFound("no array resource " + name);

		/// <summary>The file for a resource name in the folder or its qualified variants (drawable-hdpi …).</summary>
		internal static string File(string folder, string name)
		{
			if (dir == null || !Directory.Exists(dir))
				return null;
			// The shortest folder name comes first, so an unqualified folder such as drawable wins
			// over drawable-hdpi when both hold the name, while Android chooses by screen density.
			return Directory.GetDirectories(dir, folder + "*").OrderBy(d => d.Length)
				.SelectMany(d => Directory.GetFiles(d, name + ".*")).FirstOrDefault();
		}

		/// <summary>The XML of a layout, menu or animation resource, by its id.</summary>
		internal static XDocument Xml(string kind, string folder, int id)
		{
			string name = Name(kind, id) ?? throw new NotFound("Resource." + kind + " id 0x" + id.ToString("x") + " is unknown");
			lock (xml)
			{
				if (!xml.TryGetValue(folder + "/" + name, out var doc))
				{
					string file = File(folder, name) ?? throw new NotFound("no file " + folder + "/" + name + ".xml in " + dir);
					xml[folder + "/" + name] = doc = XDocument.Load(file);
				}
				return doc;
			}
		}

		/// <summary>An attribute by local name, whatever its namespace prefix (android:, app:).</summary>
		internal static string Attr(XElement e, string localName) =>
			e?.Attributes().FirstOrDefault(a => a.Name.LocalName == localName)?.Value;

		internal static int ParseColor(string s)
		{
			string hex = s.TrimStart('#');
			if (hex.Length <= 4)
				hex = string.Concat(hex.Select(c => new string(c, 2)));
			if (hex.Length == 6)
				hex = "FF" + hex;
			if (hex.Length != 8 || s[0] != '#')
				throw new ArgumentException("Unknown color " + s);
			return (int)uint.Parse(hex, NumberStyles.HexNumber, CultureInfo.InvariantCulture);
		}

		internal static string StyleableName(int[] attrs)
		{
			var styleable = resourceClass?.GetNestedType("Styleable");
			return styleable?.GetFields(BindingFlags.Public | BindingFlags.Static)
				.FirstOrDefault(f => f.FieldType == typeof(int[]) && ReferenceEquals(f.GetValue(null), attrs))?.Name;
		}

		internal static string StyleableAttr(string styleable, int index)
		{
			string prefix = styleable + "_";
			return ids.TryGetValue("Styleable", out var fields)
				? fields.Where(f => f.Key.StartsWith(prefix, StringComparison.Ordinal) && f.Value == index).Select(f => f.Key.Substring(prefix.Length)).FirstOrDefault()
				: null;
		}
	}
}
