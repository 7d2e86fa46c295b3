using System;

namespace HKjoW4krm6ArEvFAZLA
{
    /// <summary>
    /// The program's hidden string table (obfuscated strings looked up by number). Its encoded
    /// data is not in the first commit and is not decoded here, so a lookup throws: the texts,
    /// formats and keys that the callers take from it (CPO file header lines, number formats,
    /// messages) stop there.
    /// </summary>
    internal static class ci9tLUkaEW3sWcL5xRJ
    {
        internal static string WofbSNSLgdu(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }
}
