/*
 * Two integer auto-properties, both zero on a new instance.
 */
namespace Fentavan.iShare.Client.Forms.ProductionScheduling.AbnormalParts.ViewModel
{
    public class SawDataViewModel
    {
        public int BRDRow { get; set; }
        public int BoardUseCount { get; set; }
    }
}
