namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailMetals
{
    /// <summary>
    /// A engineer production batch detail metal row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionBatchDetailMetalWithNavigationPropertiesDto
    {
        public EngineerProductionBatchDetailMetalDto EngineerProductionBatchDetailMetal { get; set; }
    }
}
