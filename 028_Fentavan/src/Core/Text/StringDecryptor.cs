using System;

namespace Core.Text
{
    /// <summary>
    /// The part's hidden string table: each call names a string by its number. The table is not in
    /// the first commit, so no text can be given and every call throws.
    /// </summary>
    public static class StringDecryptor
    {
        public static string ReadEmbeddedString(int id)
        {
            throw new NotSupportedException("Hidden string " + id + " is not in the first commit.");
        }
    }
}

namespace Core.Text.ResourceStrings
{
    /// <summary>
    /// The same hidden string table under the name the saw command writer imports statically.
    /// </summary>
    public static class StringDecryptor
    {
        public static string ReadEmbeddedString(int id)
        {
            return Core.Text.StringDecryptor.ReadEmbeddedString(id);
        }
    }
}
