/*
 * Holds length limits for production batch picture text fields and the default sort clause, which
 * orders ascending by ClassName rather than by machine or picture number.
 */
namespace Fentavan.Machine.ProductionBatchPictures
{
    public static class ProductionBatchPictureConsts
    {
        private const string DefaultSorting = "{0}ClassName asc";

        public const int ClassNameMaxLength = 255;
        public const int CodeMaxLength = 50;
        public const int IntIDMaxLength = 10;
        public const int LaufMaxLength = 255;
        public const int MachineCodeMaxLength = 50;
        public const int MachineNameMaxLength = 50;
        public const int PictureNumberMaxLength = 30;
        public const int TypeMaxLength = 50;
        /// <summary>
        /// True yields "ProductionBatchPicture.ClassName asc" and false yields "ClassName asc"; the
        /// prefix is the entity name followed by a dot.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "ProductionBatchPicture." : string.Empty);
        }
    }
}
