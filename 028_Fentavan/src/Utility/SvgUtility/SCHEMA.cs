namespace Utility.SvgUtility
{
    /// <summary>
    /// Names of the custom attributes a part's outline carries in the layout drawing: its saw
    /// index and its UPI under the names the outline drawing uses for them, and the mark of its
    /// grain (no name for it is shown anywhere, so it goes by its own).
    /// </summary>
    public static class SCHEMA
    {
        public const string INDEX = "SawIndex";

        public const string UPI = "UPI";

        public const string JIEJU = "JIEJU";
    }

    /// <summary>
    /// Grain types the outline drawing marks specially: a part whose grain turns is marked as
    /// running left to right, every other part as running up.
    /// </summary>
    public static class GrainDirection
    {
        public const Fentavan.DataCutritePartner.Enums.GrainType GrainLeftRight = Fentavan.DataCutritePartner.Enums.GrainType.Rotate;
    }
}
