/*
 * Passes a screen position and three fixed help lines to WarehouseHelpDocument, which receives
 * them as its content.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    /// <summary>The stock warning screen's help popup.</summary>
    public class StockForewarnDocument : WarehouseHelpDocument
    {
        public StockForewarnDocument(int locationX, int locationY) : base(locationX, locationY,
            "库存预警：列出库存数低于安全库存的物料；",
            "生成采购需求：对选中的物料生成采购申请单；",
            "查看附件：查看选中物料的附件。")
        {
        }
    }
}
