using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace ELTATO.Helpers
{
    /// <summary>
    /// A settings file of "key: value" lines (flat YAML): read when created, a missing key reads
    /// as an empty string, a key set is added or replaced, and Save writes the file back in the
    /// order read, with lines that hold no key (comments, blanks) kept.
    /// </summary>
    public class YAMLHelper
    {
        private readonly string _filePath;
        private readonly List<string> _lines;

        public YAMLHelper(string filePath)
        {
            _filePath = filePath;
            _lines = File.Exists(filePath) ? File.ReadAllLines(filePath).ToList() : new List<string>();
        }

        public string this[string key]
        {
            get
            {
                int index = IndexOf(key);
                return index < 0 ? string.Empty : Unquote(_lines[index].Substring(_lines[index].IndexOf(':') + 1).Trim());
            }
            set
            {
                string line = key + ": " + (value ?? string.Empty);
                int index = IndexOf(key);
                if (index < 0)
                {
                    _lines.Add(line);
                }
                else
                {
                    _lines[index] = line;
                }
            }
        }

        public void Save()
        {
            File.WriteAllLines(_filePath, _lines);
        }

        private int IndexOf(string key)
        {
            return _lines.FindIndex(l => !l.TrimStart().StartsWith("#") && l.Contains(":")
                && string.Equals(l.Substring(0, l.IndexOf(':')).Trim(), key, StringComparison.Ordinal));
        }

        private static string Unquote(string value)
        {
            if (value.Length >= 2 && (value[0] == '"' || value[0] == '\'') && value[value.Length - 1] == value[0])
            {
                return value.Substring(1, value.Length - 2);
            }
            return value;
        }
    }
}
