/*
 * Declares length limits for part saw picture records and a BatchIndex ascending default sort,
 * optionally prefixed with "CSVOptimizePartsSawPicture.".
 */
namespace Fentavan.Optimization.CSVOptimizePartsSawPictures
{
    public static class CSVOptimizePartsSawPictureConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";

        public const int EdgeBandingMaxLength = 200;
        public const int OptimizeParameterMaxLength = 100;
        public const int PartDescriptionMaxLength = 200;
        public const int PartNameMaxLength = 200;
        /// <summary>
        /// PictureDescription allows 1000 characters, five times the 200 allowed for the other
        /// descriptive fields here.
        /// </summary>
        public const int PictureDescriptionMaxLength = 1000;
        public const int PictureNumberMaxLength = 200;
        public const int PlanNoMaxLength = 100;
        public const int SawFileNameMaxLength = 100;
        public const int UPIMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "CSVOptimizePartsSawPicture." : string.Empty);
        }
    }
}
