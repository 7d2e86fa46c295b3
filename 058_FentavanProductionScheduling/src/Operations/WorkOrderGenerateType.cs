namespace Fentavan.ProductionScheduling.Operations
{
    /// <summary>
    /// How an operation generates its work orders; the operation screen lists its members under
    /// "ProductionScheduling::Enum:WorkOrderGenerate:".
    /// </summary>
    public enum WorkOrderGenerateType
    {
    }
}
