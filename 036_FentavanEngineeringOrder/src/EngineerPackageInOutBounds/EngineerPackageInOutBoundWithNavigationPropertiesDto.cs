namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// A engineer package in out bound row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class EngineerPackageInOutBoundWithNavigationPropertiesDto
    {
        public EngineerPackageInOutBoundDto EngineerPackageInOutBound { get; set; }
    }
}
