namespace Fentavan.Drawing
{
    /// <summary>
    /// The preview's hidden string table (pattern and marker ids, number formats, the arc
    /// direction code, the radius caption). Its texts are not in the first commit and are not
    /// recovered here: every entry reads as null.
    /// </summary>
    internal static class StringTable
    {
        internal static string Get(int a)
        {
            return null;
        }
    }

    /// <summary>
    /// The hidden colour table of the red colour theme. Its texts are not in the first commit and
    /// are not recovered here: every entry reads as null (no colour).
    /// </summary>
    internal static class ProtectedStrings
    {
        internal static string Get(int a)
        {
            return null;
        }
    }

    /// <summary>
    /// Hidden text given in encoded form (the debug image path of the preview). It is not decoded
    /// here: the text reads as null.
    /// </summary>
    internal static class B
    {
        internal static string AAF(string a)
        {
            return null;
        }
    }
}
