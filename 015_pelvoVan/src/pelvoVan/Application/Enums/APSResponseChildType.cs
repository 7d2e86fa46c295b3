namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Kind of an element of the optimizer response tree. The saw-file builders read some kinds under
    /// a second name: a part is a panel, a rest an offcut and a tension trim a spacer.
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
        RebateYDado,
        Panel = Part,
        Offcut = Rest,
        Spacer = TensionTrim
    }
}
