/*
 * Length limits for multiple-parameter optimisation results, with the default sort on InputType
 * ascending.
 */
namespace Fentavan.Optimization.EngineMultipleParameterResults
{
    public static class EngineMultipleParameterResultConsts
    {
        private const string DefaultSorting = "{0}InputType asc";

        /// <summary>
        /// InputType and CutTime are held to 10 characters each, while the file name, details and
        /// parameter fields allow 255.
        /// </summary>
        public const int InputTypeMaxLength = 10;
        public const int DetailsMaxLength = 255;
        public const int SourceFileNameMaxLength = 255;
        public const int TragetFileNameMaxLength = 255;
        public const int OptimizaterParameterMaxLength = 255;
        public const int CutTimeMaxLength = 10;
        public const int BestOptionMaxLength = 100;

        public static string GetDefaultSorting(bool withEntityName)
        {
            // Passing true gives "EngineMultipleParameterResult.InputType asc".
            return string.Format(DefaultSorting, withEntityName ? "EngineMultipleParameterResult." : string.Empty);
        }
    }
}
