/*
 * Request that sets or clears the exception flag on one package code.
 */
namespace Fentavan.Package.PackageInOutBounds
{
    public class UpdatePackageExceptionInput
    {

        public string PackageCode { get; set; }
        public bool ExceptionStatus { get; set; }

    }
}
