/*
 * Supplies the default sort for upload types, Name ascending, written as "UploadType.Name asc"
 * when the entity name is requested.
 */
namespace Fentavan.SalesOrder.UploadTypes
{
    public static class UploadTypeConsts
    {
        private const string DefaultSorting = "{0}Name asc";

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "UploadType." : string.Empty);
        }
    }
}
