/*
 * Length limits for split saw material records: 500 for material pictures and saw code, 255 for
 * plan number and file name, and 50 for board material code and information.
 */
namespace Fentavan.Optimization.SplitSawMaterials
{
    public static class SplitSawMaterialConsts
    {
        private const string DefaultSorting = "{0}MaterialPictures asc";

        public const int MaterialPicturesMaxLength = 500;
        public const int SawCodeMaxLength = 500;
        public const int PlanNoMaxLength = 255;
        public const int FileNameMaxLength = 255;
        public const int BoardsMaterialCodeMaxLength = 50;
        public const int InformationMaxLength = 50;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // The default order is MaterialPictures ascending.
            return string.Format(DefaultSorting, withEntityName ? "SplitSawMaterial." : string.Empty);
        }
    }
}
