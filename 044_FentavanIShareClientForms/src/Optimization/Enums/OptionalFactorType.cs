namespace Fentavan.iShare.Client.Forms.Optimization.Enums
{
    public enum OptionalFactorType
    {
        /// <summary>
        /// 保留余量材料
        /// </summary>
        RetainSurplusMaterials,
        /// <summary>
        /// 跨边生产
        /// </summary>
        OverEdgeProduction,

        /// <summary>
        /// Default is declared last, so its value is 2, not 0; a default-initialized field holds
        /// RetainSurplusMaterials.
        /// </summary>
        Default
    }
}
