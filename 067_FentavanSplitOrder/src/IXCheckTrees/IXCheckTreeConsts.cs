/*
 * Holds title and node-index length limits and builds the default ordering text, ParentId
 * ascending.
 */
namespace Fentavan.SplitOrder.IXCheckTrees
{
    public static class IXCheckTreeConsts
    {
        private const string DefaultSorting = "{0}ParentId asc";
        public const int TitleMaxLength = 200;
        public const int NodeIndexMaxLength = 500;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "IXCheckTree.ParentId asc".
            return string.Format(DefaultSorting, withEntityName ? "IXCheckTree." : string.Empty);
        }
    }
}
