namespace Fentavan.EngineeringOrder.ProofingOrderAssemblies
{
    /// <summary>
    /// A proofing order assemblie row with its related rows, as the list and navigation-property gets return it.
    /// </summary>
    public class ProofingOrderAssemblieWithNavigationPropertiesDto
    {
        public ProofingOrderAssemblieDto ProofingOrderAssemblie { get; set; }
    }
}
