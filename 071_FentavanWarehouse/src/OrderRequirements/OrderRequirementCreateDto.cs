/*
 * Create input for an order requirement, a plain class whose string lengths DataAnnotations
 * StringLength checks when validation runs. Its numeric measures and status are nullable, and
 * fifteen free-form Info fields plus Name, Customer and Address have no length limit.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Warehouse.OrderRequirements
{
    public class OrderRequirementCreateDto
    {
        /// <summary>
        /// The limits are maximums only, and null and empty strings pass StringLength, so an
        /// 81-character ItemCode fails while an absent one does not.
        /// </summary>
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
        /// Status is a nullable int, so an omitted value stays null rather than 0.
        /// </summary>
        public int? Status { get; set; }
        public virtual string Name { get; set; }
        public virtual string Info1 { get; set; }
        public virtual string Info2 { get; set; }
        public virtual string Info3 { get; set; }
        public virtual string Info4 { get; set; }
        public virtual string Info5 { get; set; }
        public virtual string Info6 { get; set; }
        public virtual string Info7 { get; set; }
        public virtual string Info8 { get; set; }
        public virtual string Info9 { get; set; }
        public virtual string Info10 { get; set; }
        public virtual string Info11 { get; set; }
        public virtual string Info12 { get; set; }
        public virtual string Info13 { get; set; }
        public virtual string Info14 { get; set; }
        public virtual string Info15 { get; set; }
        public virtual string Customer { get; set; }
        public virtual string Address { get; set; }
    }
}
