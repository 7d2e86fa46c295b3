/*
 * Read shape of a material calculation detail, with the Guid Id from EntityDto and no audit
 * fields. Cnt is a float while Total is a double, so the two differ in precision.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.SplitOrder.MaterialCalculationDetails
{
    public class MaterialCalculationDetailDto : EntityDto<Guid>
    {
        public string ItemCode { get; set; }

        public string ItemName { get; set; }

        public Fentavan.SplitOrder.MaterialCalculations.ItemType ItemType { get; set; }

        public float Cnt { get; set; }

        public string MCNO { get; set; }

        public string UnitCode { get; set; }

        public Guid? MaterialCalculationId { get; set; }
        public double Total { get; set; }
        public virtual string Specifications { get; set; }
    }
}
