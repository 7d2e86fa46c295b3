namespace Fentavan.DataCutritePartner.Util
{
    /// <summary>
    /// Values the outline transforms compare with.
    /// </summary>
    public static class Const
    {
        /// <summary>
        /// The grain value of a part whose label turns about its own centre (the value the
        /// sibling drawing code compares with at the same place).
        /// </summary>
        public const string GRAINDIRECTION_RADIAL = "Top";
    }
}
