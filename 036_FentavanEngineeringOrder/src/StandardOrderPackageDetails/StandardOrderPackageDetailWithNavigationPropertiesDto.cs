namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// A standard order package detail row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class StandardOrderPackageDetailWithNavigationPropertiesDto
    {
        public StandardOrderPackageDetailDto StandardOrderPackageDetail { get; set; }
    }
}
