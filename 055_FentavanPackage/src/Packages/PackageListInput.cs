/*
 * Request naming an order id and a package code for a package list query.
 */
using System.ComponentModel.DataAnnotations;
namespace Fentavan.Package.Packages
{
    public class PackageListInput
    {
        public string OrderId { get; set; }
        public string PackageCode { get; set; }
    }
}
