namespace Fentavan.EngineeringOrder.StandardOrderPackageDetails
{
    /// <summary>
    /// Update input of a standard order package detail.
    /// </summary>
    public class StandardOrderPackageDetailUpdateDto
    {
    }
}
