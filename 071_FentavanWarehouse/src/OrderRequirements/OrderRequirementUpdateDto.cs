/*
 * Update input for an order requirement that puts the create input's length limits on the same
 * core fields. Besides those it holds Name, Customer and Address but no Info fields.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OrderRequirements
{
    public class OrderRequirementUpdateDto
    {
        [StringLength(80)]
        public string ItemCode { get; set; }
        [StringLength(150)]
        public string ItemName { get; set; }
        public decimal? Length { get; set; }
        [StringLength(30)]
        public string MaterialNumber { get; set; }
        [StringLength(30)]
        public string OrderId { get; set; }
        public decimal? PurchaseCnt { get; set; }
        [StringLength(30)]
        public string SalesOrderId { get; set; }
        public decimal? Thk { get; set; }
        [StringLength(20)]
        public string UnitCode { get; set; }
        [StringLength(150)]
        public string UnitName { get; set; }
        public decimal? Width { get; set; }
        [StringLength(50)]
        public string ItemType { get; set; }
        /// <summary>
        /// Nullable numbers and status let an update leave a value null, and the limits, such as 80
        /// for ItemCode, reject only longer text.
        /// </summary>
        public int? Status { get; set; }
        public virtual string Name { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }
}
