/*
 * Holds the maximum lengths for area text fields and builds the default sort clause for area
 * queries, which orders by ParentId ascending.
 */
namespace Fentavan.BasicSetup.Areas
{
    public static class AreaConsts
    {
        private const string DefaultSorting = "{0}ParentId asc";

        /// <summary>
        /// 64 * 4 allows 256 characters; the coordinate limits below allow 128 and the remark limit
        /// allows 512.
        /// </summary>
        public const int NameMaxLength = 64 * 4;

        public const int MergerNameMaxLength = 64 * 4;

        public const int CityCodeMaxLength = 64;

        public const int ZipCodeMaxLength = 64;

        public const int ShortNameMaxLength = 64;

        public const int MergerShortNameMaxLength = 64;

        public const int PinyinMaxLength = 64 * 4;

        public const int JianpinMaxLength = 64;

        public const int FirstCharMaxLength = 64;

        public const int LngMaxLength = 64 * 2;

        public const int LatMaxLength = 64 * 2;

        public const int RemarkMaxLength = 64 * 8;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // With true the result is "Area.ParentId asc", for queries that name the entity; with
            // false it is "ParentId asc".
            return string.Format(DefaultSorting, withEntityName ? "Area." : string.Empty);
        }
    }
}
