/*
 * Makes ID strings from new GUIDs with a one-letter prefix. GenGroupGuidID uses "G" and turns
 * hyphens into underscores. The other two use "N" or "P" and remove hyphens, giving the prefix
 * plus 32 hex digits.
 */
using System;

namespace Nodes.Utils
{
    public class GuidGen
    {
        public static string GenGroupGuidID()
        {
            string guid = "G" + Guid.NewGuid().ToString().Replace(" ", "_").Replace("-", "_");
            return guid;
        }
        internal static string GenGuidID()
        {
            string guid = "N" + Guid.NewGuid().ToString().Replace(" ","").Replace("-", "");
            return guid;
        }
        internal static string GenPrefsGuidID()
        {
            string guid = "P" + Guid.NewGuid().ToString().Replace(" ","").Replace("-", "");
            return guid;
        }
    }
}
