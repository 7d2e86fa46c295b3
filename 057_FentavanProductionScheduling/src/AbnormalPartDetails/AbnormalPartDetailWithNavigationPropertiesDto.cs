/*
 * Pairs an abnormal part detail with the abnormal part its AbnormalPartId refers to.
 */
using Fentavan.ProductionScheduling.AbnormalParts;

namespace Fentavan.ProductionScheduling.AbnormalPartDetails {
    public class AbnormalPartDetailWithNavigationPropertiesDto {
        public AbnormalPartDetailDto AbnormalPartDetail { get; set; }

        public AbnormalPartDto AbnormalPart { get; set; }

    }
}
