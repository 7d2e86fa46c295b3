namespace Fentavan.ProductionScheduling.SplitSawSettings
{
    public enum SplitType
    {
        /// <summary>
        /// None is zero, so an unset SplitType means no split.
        /// </summary>
        None,
        Size
    }
}
