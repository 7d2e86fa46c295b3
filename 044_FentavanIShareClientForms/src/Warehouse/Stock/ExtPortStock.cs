/*
 * Flat record holding one item's material number, code, name and decimal inventory count; all four
 * properties are virtual and overridable.
 */
namespace Fentavan.iShare.Client.Forms.Warehouse.Stock
{
    public class ExtPortStock
    {
        public virtual string MaterialNumber { get; set; }
        public virtual string ItemCode { get; set; }
        public virtual string ItemName { get; set; }
        public virtual decimal InventoryNum { get; set; }
    }

}
