/*
 * Groups the per-section setting objects into one container. Each property starts as null until
 * assigned, so readers must check a section before using it.
 */
namespace Fentavan.ProductionScheduling.Settings
{
    public class ProductionSchedulingSettingDto
    {

        public CUSettingDto CUSettingDto { get; set; }

        public EBSettingDto EBSettingDto { get; set; }

        public DRSettingDto DRSettingDto { get; set; }

        public CISettingDto CISettingDto { get; set; }

        public QCSettingDto QCSettingDto { get; set; }

        public OPSettingDto OPSettingDto { get; set; }

        public BatchSettingDto BatchSettingDto { get; set; }

        public SolutionSettingDto SolutionSettingDto { get; set; }

    }
}
