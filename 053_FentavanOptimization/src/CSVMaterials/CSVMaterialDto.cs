/*
 * Output pairing a PlanNo with a MaterialCode; EntityDto<Guid> supplies the Id.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVMaterials
{
    public class CSVMaterialDto : EntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string MaterialCode { get; set; }

    }
}
