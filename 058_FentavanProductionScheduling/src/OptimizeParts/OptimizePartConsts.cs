/*
 * Length limits for optimised part fields, with PlanNo ascending as the default sort. A few fields
 * have ordinary caps of 30 to 200 characters; most of the others share the single value
 * 1073741823.
 */
namespace Fentavan.ProductionScheduling.OptimizeParts
{
    public static class OptimizePartConsts
    {
        private const string DefaultSorting = "{0}PlanNo asc";

        /// <summary>
        /// PlanNo and Wono use the same 100 and 30 limits as the other optimisation constant
        /// classes.
        /// </summary>
        public const int PlanNoMaxLength = 100;
        public const int WonoMaxLength = 30;
        public const int PartDescriptionMaxLength = 200;
        public const int ProductionQtysMaxLength = 200;
        public const int MatgridMaxLength = 200;
        public const int EdgeBandingMaxLength = 200;
        /// <summary>
        /// From here through LabelQtysMaxLength every limit is 1073741823, over five million times
        /// the 200-character caps above. A length check against it therefore accepts text of almost
        /// any length.
        /// </summary>
        public const int LengthEdgeBottomMaxLength = 1073741823;
        public const int LengthEdgeTopMaxLength = 1073741823;
        public const int WidthEdgeLeftMaxLength = 1073741823;
        public const int WidthEdgeRightMaxLength = 1073741823;
        public const int PartBarCodeMaxLength = 1073741823;
        public const int ProcedureDateMaxLength = 1073741823;
        public const int BatchNumberMaxLength = 1073741823;
        public const int BCMaxLength = 1073741823;
        public const int PictureNumberMaxLength = 1073741823;
        public const int PartNameMaxLength = 1073741823;
        public const int PartFlowMaxLength = 1073741823;
        public const int DrillTypeMaxLength = 1073741823;
        public const int TOPLINEMaxLength = 1073741823;
        public const int SCPCMaxLength = 1073741823;
        public const int PANELDEPTHMaxLength = 1073741823;
        public const int BJMCMaxLength = 1073741823;
        public const int CCMaxLength = 1073741823;
        public const int FBFHMaxLength = 1073741823;
        public const int DrawingNameTransfryMaxLength = 1073741823;
        public const int UPIMaxLength = 1073741823;
        public const int GZFXMaxLength = 1073741823;
        public const int BZMaxLength = 1073741823;
        public const int CPCMaxLength = 1073741823;
        public const int CPKMaxLength = 1073741823;
        public const int YHPCMaxLength = 1073741823;
        public const int DDHMaxLength = 1073741823;
        public const int FB1MaxLength = 1073741823;
        public const int FB2MaxLength = 1073741823;
        public const int FB3MaxLength = 1073741823;
        public const int FB4MaxLength = 1073741823;
        public const int LabelQtysMaxLength = 1073741823;
        /// <summary>
        /// OptimizeParameter goes back to a tight 30-character cap, the same as in every other
        /// optimisation constants class that defines it.
        /// </summary>
        public const int OptimizeParameterMaxLength = 30;

        /// <summary>
        /// True gives "OptimizePart.PlanNo asc", and false gives "PlanNo asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "OptimizePart." : string.Empty);
        }
    }
}
