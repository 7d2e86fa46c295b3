/*
 * Pairs a field name with whether that field is required.
 */
namespace Fentavan.iShare.Client.Forms.Shipment.ViewModels
{
    public class RequiredSettingViewModel
    {
        public string Field { get; set; }
        public bool Required { get; set; }
    }
}
