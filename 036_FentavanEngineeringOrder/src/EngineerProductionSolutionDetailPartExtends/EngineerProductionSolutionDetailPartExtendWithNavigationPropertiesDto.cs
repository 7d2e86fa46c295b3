namespace Fentavan.EngineeringOrder.EngineerProductionSolutionDetailPartExtends
{
    /// <summary>
    /// A engineer production solution detail part extend row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerProductionSolutionDetailPartExtendWithNavigationPropertiesDto
    {
        public EngineerProductionSolutionDetailPartExtendDto EngineerProductionSolutionDetailPartExtend { get; set; }
    }
}
