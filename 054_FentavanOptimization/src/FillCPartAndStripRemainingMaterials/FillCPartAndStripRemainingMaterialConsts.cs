/*
 * Declares limits of 255 for every field of fill remaining material records and sorts by FileName
 * ascending, optionally entity-qualified.
 */
namespace Fentavan.Optimization.FillCPartAndStripRemainingMaterials
{
    public static class FillCPartAndStripRemainingMaterialConsts
    {
        private const string DefaultSorting = "{0}FileName asc";

        public const int FileNameMaxLength = 255;
        public const int MaterialNameMaxLength = 255;
        public const int PlanNoMaxLength = 255;
        public const int PictureNumberMaxLength = 255;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "FillCPartAndStripRemainingMaterial." : string.Empty);
        }
    }
}
