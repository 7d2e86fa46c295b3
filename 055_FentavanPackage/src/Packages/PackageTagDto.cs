/*
 * Data for a package tag. It has the same fields as PackageListDto minus the UPI and material, and
 * its SequenceNo is non-nullable, so it reads 0 when nothing sets it.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.Packages
{
    public class PackageTagDto
    {
        public string PackageCode { get; set; }
        public string DetailName { get; set; }
        public string OrderId { get; set; }
        public double Length { get; set; }
        public double Width { get; set; }
        public double Thk { get; set; }
        public string Unit { get; set; }
        public int SequenceNo { get; set; }
        public float PackageQty { get; set; }
        public string Client { get; set; }
        public string Customer { get; set; }
        public string Program { get; set; }
        public string Comm { get; set; }
        public string Employee { get; set; }
    }
}
