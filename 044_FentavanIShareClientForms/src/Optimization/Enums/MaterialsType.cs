namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    /// <summary>
    /// The kind of a material as the materials service filters it (GetListMaterialInput.MaterialsType):
    /// 0 the stock materials, which the optimisation services look up by 0 elsewhere.
    /// </summary>
    public enum MaterialsType
    {
        Stock = 0
    }
}
