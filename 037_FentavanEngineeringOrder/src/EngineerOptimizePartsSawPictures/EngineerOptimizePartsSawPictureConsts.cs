/*
 * Defines the length caps for EngineerOptimizePartsSawPicture string fields and a default sort by
 * BatchIndex ascending.
 */
namespace Fentavan.EngineeringOrder.EngineerOptimizePartsSawPictures
{
    public static class EngineerOptimizePartsSawPictureConsts
    {
        private const string DefaultSorting = "{0}BatchIndex asc";
        public const int EdgeBandingMaxLength = 200;
        public const int OptimizeParameterMaxLength = 30;
        public const int PartDescriptionMaxLength = 200;
        public const int PartNameMaxLength = 200;
        /// <summary>
        /// At 1000 characters, PictureDescription has the largest cap of any of these classes.
        /// </summary>
        public const int PictureDescriptionMaxLength = 1000;
        public const int PictureNumberMaxLength = 200;
        public const int PlanNoMaxLength = 40;
        public const int SawFileNameMaxLength = 100;
        /// <summary>
        /// UPI allows 100 here but only 40 in the production detail-part classes.
        /// </summary>
        public const int UPIMaxLength = 100;
        public const int WonoMaxLength = 30;
        /// <summary>
        /// Yields "EngineerOptimizePartsSawPicture.BatchIndex asc" with the entity prefix and
        /// "BatchIndex asc" without it.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "EngineerOptimizePartsSawPicture." : string.Empty);
        }
    }
}
