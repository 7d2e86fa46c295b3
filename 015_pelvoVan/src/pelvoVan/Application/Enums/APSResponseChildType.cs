namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of an element of the optimizer response tree.
    /// </summary>
    public enum APSResponseChildType
    {
        Plan,
        Layout,
        Block,
        Part,
        Rest,
        TensionTrim,
        Waste,
        Cut,
        Dado,
        RebateXDado,
        RebateYDado
    }
}
