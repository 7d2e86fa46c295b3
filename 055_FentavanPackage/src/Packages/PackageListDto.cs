/*
 * One row of a package's contents: package and order ids, a UPI string, a part name, quantity and
 * dimensions, material, unit, sequence number and descriptive client fields.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.Packages
{
    public class PackageListDto
    {
        public string PackageCode { get; set; }
        public string DetailName { get; set; }
        public string OrderId { get; set; }
        public string Upi { get; set; }
        /// <summary>
        /// Quantity is a float, and length, width and thickness are doubles.
        /// </summary>
        public float PackageQty { get; set; }

        public double Length { get; set; }
        public double Width { get; set; }
        public double Thk { get; set; }

        public string Matname { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        public string Unit { get; set; }

        /// <summary>
        /// Nullable here, unlike the int SequenceNo on PackageTagDto, which reads 0 when unset.
        /// </summary>
        public int? SequenceNo { get; set; }

        public string Client { get; set; }
        public string Customer { get; set; }
        public string Program { get; set; }
        public string Comm { get; set; }

        public string Employee { get; set; }
    }
}
