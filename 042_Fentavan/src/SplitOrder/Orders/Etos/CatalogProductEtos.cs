/*
 * Describes one catalogue product: code, name, style, material, image, routing and remark strings,
 * double width, height and depth, decimal batch size and version, an enable flag and a Guid Id.
 */
using System;

namespace Fentavan.SplitOrder.Orders.Etos
{
    public class CatalogProductEtos
    {
        public decimal BatchSize { get; set; }
        public string DoorMaterial { get; set; }
        public bool IsEnable { get; set; }
        public string LevelName { get; set; }
        public string ProductCode { get; set; }
        public double ProductDepth { get; set; }
        public double ProductHeight { get; set; }
        public string ProductImage { get; set; }
        public string ProductMaterial { get; set; }
        public string ProductName { get; set; }
        public string ProductStyle { get; set; }

        /// <summary>
        /// ProductVersion is decimal, so versions compare numerically and 1.10 equals 1.1.
        /// </summary>
        public decimal ProductVersion { get; set; }
        public double ProductWidth { get; set; }
        public string Remark { get; set; }
        public string SpecialRouting { get; set; }
        public Guid Id { get; set; }
    }
}
