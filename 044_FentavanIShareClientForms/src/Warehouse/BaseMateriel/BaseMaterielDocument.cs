/*
 * Gives the material screen's help popup its four fixed lines of help text and the spot where it
 * appears.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    /// <summary>The material file screen's help popup.</summary>
    public class BaseMaterielDocument : WarehouseHelpDocument
    {
        /// <summary>
        /// The caller's coordinates go straight to the base class along with the help lines, in the
        /// order listed.
        /// </summary>
        public BaseMaterielDocument(int locationX, int locationY) : base(locationX, locationY,
            "新增：在左侧选中的物料分类下新增物料；编辑、删除、查看：对选中的物料操作；",
            "审核：审核选中的物料，审核后的物料才能采购和出入库；",
            "导入：把填写好的Excel物料导入到选中的分类下；导出：导出物料导入模板；",
            "加载优化板件：把优化的板件作为物料加入选中的分类。")
        {
        }
    }
}
