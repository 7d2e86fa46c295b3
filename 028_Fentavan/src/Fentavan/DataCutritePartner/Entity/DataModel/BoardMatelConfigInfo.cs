namespace Fentavan.DataCutritePartner.Entity.DataModel
{
    /// <summary>
    /// 板材配置
    /// </summary>
    public class BoardMatelConfigInfo
    {
        /// <summary>
        /// 材料号文档
        /// </summary>
        public System.ComponentModel.BindingList<MaterialBoard> MaterialList { get; set; }
    }
}
