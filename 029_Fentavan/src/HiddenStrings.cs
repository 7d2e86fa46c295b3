using System;

/// <summary>
/// Lookups of the program's hidden (obfuscated) strings by number under the names their callers
/// use. The encoded data is not in the first commit and nothing decodes it, so every lookup
/// throws; what reads these strings stops there.
/// </summary>
internal static class ResourceStrings
{
    internal static class Lookup
    {
        internal static string WofbSNSLgdu(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }
}

namespace Fentavan.DataCutting
{
    /// <summary>Hidden string lookup of the export writer (see ResourceStrings).</summary>
    internal sealed class EncodedStrings
    {
        internal static readonly EncodedStrings Default = new EncodedStrings();

        internal string Get(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }

    /// <summary>Hidden string lookup of the nesting checks' messages (see ResourceStrings).</summary>
    internal static class Lang
    {
        internal static string HattatA(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }
}

namespace Utility
{
    /// <summary>Hidden string lookup of the data pool and remnant drawing (see ResourceStrings).</summary>
    internal static class ProtectedStrings
    {
        internal static string Get(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }

    /// <summary>Hidden string lookup of the SVG drawing's attribute names (see ResourceStrings).</summary>
    internal static class StringTable
    {
        internal static string Get(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }
}

namespace DataCutting.Saw
{
    /// <summary>Hidden resource lookup by an obfuscated key (see ResourceStrings).</summary>
    internal static class Resource
    {
        internal static string GetString(string name)
        {
            throw new NotSupportedException("Hidden resource " + name + " is not in the first commit.");
        }
    }
}
