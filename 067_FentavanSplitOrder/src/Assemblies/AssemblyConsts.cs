/*
 * Collects integer constants named as maximum lengths for the fields of one record kind, plus a
 * default sort expression. Everything is static, so callers read it without an instance and there
 * is no shared state. The limits are compile-time constants; only GetDefaultSorting does any work,
 * filling the single private template at run time.
 */
namespace Fentavan.SplitOrder.Assemblies
{
    /// <summary>
    /// 订单明细表Assembly
    /// </summary>
    public static class AssemblyConsts
    {
        /// <summary>
        /// The template has one slot, {0}, which receives either an entity prefix or nothing, in
        /// front of the sort property.
        /// </summary>
        private const string DefaultSorting = "{0}OrderId asc";
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// The two groove-surface limits and the tag-groove limit are all 2.
        /// </summary>
        public const int GrooveSurface1MaxLength = 2;
        public const int GrooveSurface2MaxLength = 2;
        public const int TagGrooveMaxLength = 2;
        /// <summary>
        /// The four Dr limits all share the value 10.
        /// </summary>
        public const int DrRotationMaxLength = 10;
        public const int DrFlipXMaxLength = 10;
        public const int DrFlipYMaxLength = 10;
        public const int DrFlipZMaxLength = 10;
        /// <summary>
        /// The eight program slots, edgebanding 1 to 4 and grooving 1 to 4, all share the same
        /// value of 20.
        /// </summary>
        public const int EdgebandingProgram1MaxLength = 20;
        public const int EdgebandingProgram2MaxLength = 20;
        public const int EdgebandingProgram3MaxLength = 20;
        public const int EdgebandingProgram4MaxLength = 20;
        public const int GroovingProgram1MaxLength = 20;
        public const int GroovingProgram2MaxLength = 20;
        public const int GroovingProgram3MaxLength = 20;
        public const int GroovingProgram4MaxLength = 20;
        public const int ExceptionMessageMaxLength = 2000;
        public const int EdgePathMaxLength = 255;
        public const int BDWaterCodeMaxLength = 10;
        public const int BDPressCodeMaxLength = 10;
        public const int BDStyleCodeMaxLength = 10;
        public const int BDColorCodeMaxLength = 10;
        public const int BDCNCCodeMaxLength = 10;
        public const int Mirror1MaxLength = 50;
        public const int Mirror2MaxLength = 50;
        public const int DrillProcessMaxLength = 20;
        /// <summary>
        /// The groove, hole and slot-groove limits rise from 100 to 500 to 1500.
        /// </summary>
        public const int GrooveInfoMaxLength = 100;
        public const int HoleInfoMaxLength = 500;
        public const int SlotGrooveMaxLength = 1500;
        /// <summary>
        /// For example, withEntityName true yields "Assembly.OrderId asc", and false substitutes
        /// string.Empty to yield "OrderId asc". The result always ends in " asc".
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            return string.Format(DefaultSorting, withEntityName ? "Assembly." : string.Empty);
        }
    }
}
