/*
 * Pairs one operation code with four optional milling amounts, each float? and null when not
 * given.
 */
namespace Fentavan.SplitOrder.Assemblies
{
    public class AssemblyOperationDto
    {
        public string OPCode { get; set; }
        public float? MillingAmount1 { get; set; }
        public float? MillingAmount2 { get; set; }
        public float? MillingAmount3 { get; set; }
        public float? MillingAmount4 { get; set; }
    }
}
