namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// How a tension trim is cut between strips.
    /// </summary>
    public enum TensionTrimType
    {
        SimpleTensionTrim,
        SlotCenteredBetweenStrips,
        BridgeCenteredBetweenStrips
    }
}
