/*
 * Supplies WarehouseHelpDocument with the raw material screen's three help lines.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.RawMaterial
{
    /// <summary>The raw material screen's help popup.</summary>
    public class RawMaterialDocument : WarehouseHelpDocument
    {
        /// <summary>
        /// The lines cover supplier binding, status changes and Excel import or export; the
        /// position passes through unchanged.
        /// </summary>
        public RawMaterialDocument(int locationX, int locationY) : base(locationX, locationY,
            "绑定供应商、解绑供应商：为选中的原材料设置或取消供应商及其报价；",
            "审核、驳回、下架：改变选中原材料的状态；",
            "导入、导出：用Excel导入或导出原材料。")
        {
        }
    }
}
