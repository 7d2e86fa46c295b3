namespace Fentavan.EngineeringOrder.EngineerProductionBatchDetailPartExtends
{
    /// <summary>
    /// A engineer production batch detail part extend row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionBatchDetailPartExtendWithNavigationPropertiesDto
    {
        public EngineerProductionBatchDetailPartExtendDto EngineerProductionBatchDetailPartExtend { get; set; }
    }
}
