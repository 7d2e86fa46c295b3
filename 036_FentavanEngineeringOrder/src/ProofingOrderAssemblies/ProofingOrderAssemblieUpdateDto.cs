namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// Update input of a proofing order assemblie.
    /// </summary>
    public class ProofingOrderAssemblieUpdateDto
    {
    }
}
