/*
 * Inputs for a hole preview: file path, machine names, engineer path, and two nullable flags that
 * may stay null.
 */
namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class HolePreviewModel
    {
        public string FilePath { get; set; }

        public bool? IsPXM { get; set; }

        public string StandardMachineName { get; set; }

        public bool? IsOnlyViewCncBarcode1 { get; set; }

        public string EngineerPath { get; set; }

        public string EngineerMachine { get; set; }
    }
}
