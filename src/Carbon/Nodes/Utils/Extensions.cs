using System;
using System.Reflection;
using System.Text;

namespace Carbon.Nodes.Utils
{
    /// <summary>
    /// Small helpers the nodes and links call as extension methods.
    /// </summary>
    public static class Extensions
    {
        /// <summary>
        /// Limits the value to min..max; max is applied first, so min wins when min &gt; max.
        /// </summary>
        public static float Clamp(this float value, float min, float max)
        {
            value = value > max ? max : value;
            return value < min ? min : value;
        }

        public static double Clamp(this double value, double min, double max)
        {
            value = value > max ? max : value;
            return value < min ? min : value;
        }

        /// <summary>
        /// Turns a display name into an identifier: only letters, digits and underscores stay, the
        /// first letter is lower case and a leading digit gets an underscore. "Color HSB" gives
        /// "colorHSB", "+ Add" gives "add"; a name with no usable character gives "node".
        /// </summary>
        public static string ToVariableName(this string name)
        {
            var sb = new StringBuilder();
            foreach (char c in name ?? "")
            {
                if (char.IsLetterOrDigit(c) || c == '_')
                    sb.Append(c);
            }
            if (sb.Length == 0)
                return "node";
            if (char.IsDigit(sb[0]))
                sb.Insert(0, '_');
            sb[0] = char.ToLowerInvariant(sb[0]);
            return sb.ToString();
        }

        /// <summary>
        /// The same text with its first letter upper case: "my theme" gives "My theme".
        /// </summary>
        public static string CapitalizeFirstLetter(this string text)
        {
            if (string.IsNullOrEmpty(text))
                return text;
            return char.ToUpper(text[0]) + text.Substring(1);
        }

        /// <summary>
        /// Finds a public instance property by name, the most derived declaration first, so a
        /// property that hides an inherited one of the same name is not ambiguous. Returns null
        /// when no property has that name.
        /// </summary>
        public static PropertyInfo GetPropertyByName(this Type type, string name)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var property = t.GetProperty(name, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly);
                if (property != null)
                    return property;
            }
            return null;
        }
    }
}
