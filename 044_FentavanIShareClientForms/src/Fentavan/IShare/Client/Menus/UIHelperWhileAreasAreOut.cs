using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;

namespace Fentavan.iShare.Client.Menus
{
    /// <summary>
    /// Stands in for UIHelper.cs while the areas whose screens it names are not all built into the
    /// program: the mapping of menu keys to screen classes is read from UIHelper.cs itself (embedded
    /// as text), each "case" key to the class of the typeof that follows it, and a key answers its
    /// screen class once that class is built in, else null as for an unknown key. This file goes
    /// when UIHelper.cs is built again.
    /// </summary>
    public class UIHelper
    {
        private static Dictionary<string, Type> menuTypes;

        public static Type GetMenuType(string requiredPolicy)
        {
            if (menuTypes == null)
            {
                menuTypes = ReadMenuTypes();
            }
            return requiredPolicy != null && menuTypes.TryGetValue(requiredPolicy, out var type) ? type : null;
        }

        private static Dictionary<string, Type> ReadMenuTypes()
        {
            var assembly = typeof(UIHelper).Assembly;
            string text;
            using (var reader = new StreamReader(assembly.GetManifestResourceStream(typeof(UIHelper).FullName + ".cs")))
            {
                text = reader.ReadToEnd();
            }
            // Names resolve as in UIHelper.cs: from its namespace outwards, then through its usings.
            var prefixes = new[] { "Fentavan.iShare.Client.Menus.", "Fentavan.iShare.Client.", "Fentavan.iShare.", "Fentavan.", "" }
                .Concat(Regex.Matches(text, @"^using ([\w.]+);", RegexOptions.Multiline).Cast<Match>().Select(m => m.Groups[1].Value + "."))
                .ToList();
            var result = new Dictionary<string, Type>();
            var keys = new List<string>();
            foreach (Match match in Regex.Matches(text, @"case\s+""([^""]+)""\s*:|typeof\(([\w.]+)\)|break;"))
            {
                if (match.Groups[1].Success)
                {
                    keys.Add(match.Groups[1].Value);
                }
                else if (match.Groups[2].Success)
                {
                    var type = prefixes.Select(p => assembly.GetType(p + match.Groups[2].Value)).FirstOrDefault(t => t != null);
                    foreach (var key in keys.Where(k => type != null))
                    {
                        result[key] = type;
                    }
                }
                else
                {
                    keys.Clear();
                }
            }
            return result;
        }
    }
}
