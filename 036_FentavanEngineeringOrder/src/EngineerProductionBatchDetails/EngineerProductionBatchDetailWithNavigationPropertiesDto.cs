namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetails
{
    /// <summary>
    /// A engineer production batch detail row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionBatchDetailWithNavigationPropertiesDto
    {
        public EngineerProductionBatchDetailDto EngineerProductionBatchDetail { get; set; }
    }
}
