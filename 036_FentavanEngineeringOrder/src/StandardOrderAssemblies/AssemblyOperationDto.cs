/*
 * Carries one operation code with up to four milling amounts, each nullable so an amount can be
 * left unset.
 */
namespace Fentavan.EngineeringOrder.StandardOrderAssemblies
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
