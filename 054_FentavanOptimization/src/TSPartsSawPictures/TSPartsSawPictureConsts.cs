/*
 * Limits runs, batch number, old plan and plan to 100 characters each, and sorts by Runs ascending
 * by default.
 */
namespace Fentavan.Optimization.TSPartsSawPictures
{
    public static class TSPartsSawPictureConsts
    {
        private const string DefaultSorting = "{0}Runs asc";

        public const int RunsMaxLength = 100;
        public const int BatchNoMaxLength = 100;
        public const int OldPlanMaxLength = 100;
        public const int PlanMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // withEntityName true gives "TSPartsSawPicture.Runs asc".
            return string.Format(DefaultSorting, withEntityName ? "TSPartsSawPicture." : string.Empty);
        }
    }
}
