namespace Fentavan.EngineeringOrder.EngineerPackageInOutBounds
{
    /// <summary>
    /// Update input of a engineer package in out bound.
    /// </summary>
    public class EngineerPackageInOutBoundUpdateDto
    {
    }
}
