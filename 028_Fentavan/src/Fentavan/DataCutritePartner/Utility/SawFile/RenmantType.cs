namespace Fentavan.DataCutritePartner.Utility.SawFile
{
    /// <summary>
    /// 定义余料类型
    /// </summary>
    public enum RenmantType
    {
        /// <summary>
        /// 导入的原始余料
        /// </summary>
        Original = 1,
        /// <summary>
        /// 计算得出的标准余料
        /// </summary>
        StandardRenmant = 2,
        /// <summary>
        /// 新生成的余料
        /// </summary>
        Generated = 3
    }
}
