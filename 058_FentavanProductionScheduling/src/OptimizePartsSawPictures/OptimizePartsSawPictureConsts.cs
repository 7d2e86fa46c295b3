/*
 * Length limits for per-part saw picture records: picture, part and edge banding text of up to 200
 * characters and picture descriptions of up to 1000. The default sort is PlanNo ascending.
 */
namespace Fentavan.ProductionScheduling.OptimizePartsSawPictures
{
    public static class OptimizePartsSawPictureConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int PictureNumberMaxLength = 200;
        public const int PartNameMaxLength = 200;
        public const int PartDescriptionMaxLength = 200;
        public const int EdgeBandingMaxLength = 200;
        public const int PictureDescriptionMaxLength = 1000;
        /// <summary>
        /// UPI allows 100 characters here, twice the Kitting limit of 50.
        /// </summary>
        public const int UPIMaxLength = 100;
        public const int OptimizeParameterMaxLength = 30;
        public const int SawFileNameMaxLength = 100;

        /// <summary>
        /// True gives "OptimizePartsSawPicture.PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizePartsSawPicture." : string.Empty);
        }
    }
}
