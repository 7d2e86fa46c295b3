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
        Waste,
        Cut,
        TensionTrim,
        Offcut,
        Panel,
        Spacer,
        Dado,
        RebateXDado,
        RebateYDado
    }
}
