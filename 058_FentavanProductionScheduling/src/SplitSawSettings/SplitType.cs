namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public enum SplitType
    {
        /// <summary>
        /// None is zero, so an unset SplitType means no split.
        /// </summary>
        None,
        Size,
        /// <summary>
        /// The optimisation job splits a saw file by its record types only with this split type.
        /// </summary>
        ByRecadType
    }
}
