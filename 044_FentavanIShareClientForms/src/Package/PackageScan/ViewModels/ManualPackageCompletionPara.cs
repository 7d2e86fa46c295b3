/*
 * Carries a barcode with a maximum length and width, all held as strings.
 */
namespace Fentavan.iShare.Client.Forms.Package.PackageScan.ViewModels
{
    public class ManualPackageCompletionPara
    {
        public string BarCode { get; set; }

        public string MaximumLength { get; set; }

        public string MaximumWidth { get; set; }
    }
}
