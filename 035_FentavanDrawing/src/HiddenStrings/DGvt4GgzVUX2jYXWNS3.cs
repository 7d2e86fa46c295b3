namespace qj01gHrf0vyxPTfJ34g
{
    /// <summary>
    /// The program's hidden string table (keys and messages of the MPR coordinate converter, arc
    /// direction codes, resource names). Its texts are not in the first commit and are not
    /// recovered here: every entry reads as null, so nothing read from it matches a text.
    /// </summary>
    internal static class DGvt4GgzVUX2jYXWNS3
    {
        /// <summary>Prepares the table; there is nothing to prepare without its texts.</summary>
        internal static void rb6unTg7kNiE9()
        {
        }

        /// <summary>The entry at <paramref name="a"/>: not available, so null.</summary>
        internal static string Xc3RzVZETm(int a)
        {
            return null;
        }
    }
}
