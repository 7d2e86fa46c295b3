// Stand-in for MimeTypeMap.List: the MIME type of an extension (".txt", "txt" or a file name), application/octet-stream
// when unknown; the table is the MimeTypes package's.
namespace MimeTypes
{
    public static class MimeTypeMap
    {
        public static string GetMimeType(string str) => MimeTypes.GetMimeType(str.Contains(".") ? str : "." + str);
    }
}
