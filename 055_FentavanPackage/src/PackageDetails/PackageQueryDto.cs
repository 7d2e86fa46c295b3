/*
 * Four plain text fields with no validation attributes. LengthWidthThk is a single string, not the
 * three floats Length, Width and Thk that PackageDetailUpdateDto carries.
 */
using Volo.Abp.Application.Dtos;
using Volo.Abp.Application.Services;
namespace Fentavan.Package.PackageDetails
{
    public class PackageQueryDto
    {
        public string Upi { get; set; }
        public string Matname { get; set; }
        public string DetailName { get; set; }
        public string LengthWidthThk { get; set; }

    }
}
