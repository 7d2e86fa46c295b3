namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailParts
{
    /// <summary>
    /// A engineer production batch detail part row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionBatchDetailPartWithNavigationPropertiesDto
    {
        public EngineerProductionBatchDetailPartDto EngineerProductionBatchDetailPart { get; set; }
    }
}
