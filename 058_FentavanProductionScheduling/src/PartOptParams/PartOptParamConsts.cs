/*
 * Length limits for part optimisation parameters, covering code, name, PartOptOPLNMODE and
 * PartOptOPPNMATCHBOX, with PartOptParamCode ascending as the default sort.
 */
namespace Fentavan.ProductionScheduling.PartOptParams
{
    public static class PartOptParamConsts
    {
        private const string DefaultSorting = "{0}PartOptParamCode asc";

        public const int PartOptParamCodeMaxLength = 30;
        public const int PartOptParamNameMaxLength = 150;
        public const int PartOptOPLNMODEMaxLength = 50;
        public const int PartOptOPPNMATCHBOXMaxLength = 50;

        /// <summary>
        /// True gives "PartOptParam.PartOptParamCode asc", and false drops the prefix.
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "PartOptParam." : string.Empty);
        }
    }
}
