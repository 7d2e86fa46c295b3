namespace pelvoVan.Application.Enums
{
    /// <summary>
    /// Field numbers of a part (PNL2) record of the saw file; the custom items follow the fixed fields.
    /// </summary>
    public enum PartFields
    {
        CustomItem1 = 14
    }
}
