namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// Create input of a engineer package in out bound.
    /// </summary>
    public class EngineerPackageInOutBoundCreateDto
    {
    }
}
