/*
 * Holds a file path, a machine name and two optional flags as plain settable properties, with no
 * logic or validation.
 */
namespace Fentavan.iShare.Client.Forms.EngineeringOrder.EngineerHoleBitmapPreview.ViewModels
{
    public class EngineerHoleBitmapPreviewModel
    {
        public string FilePath { get; set; }

        /// <summary>
        /// Nullable, so an unset value stays null rather than becoming false.
        /// </summary>
        public bool? IsPXM { get; set; }

        public string StandardMachineName { get; set; }

        public bool? IsOnlyViewCncBarcode1 { get; set; }
    }
}
