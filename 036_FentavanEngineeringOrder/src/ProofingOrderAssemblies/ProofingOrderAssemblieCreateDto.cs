namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// Create input of a proofing order assemblie.
    /// </summary>
    public class ProofingOrderAssemblieCreateDto
    {
    }
}
