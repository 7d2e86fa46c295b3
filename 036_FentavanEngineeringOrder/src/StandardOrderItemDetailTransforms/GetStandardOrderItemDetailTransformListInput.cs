namespace Fentavan.EngineeringOrder.StandardOrderItemDetailTransforms
{
    /// <summary>
    /// The placed parts to import in one batch, serialised as JSON (a list of
    /// StandardOrderItemDetailTransformCreateDto).
    /// </summary>
    public class GetStandardOrderItemDetailTransformListInput
    {
        public string ItemDetailTransformList { get; set; }
    }
}
