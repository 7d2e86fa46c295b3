/*
 * Output shape of a warehouse material record: a Guid Id inherited from EntityDto, plus the
 * material code, material name and warehouse code.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.EngineUniqueWarehouseMaterials
{
    public class EngineUniqueWarehouseMaterialDto : EntityDto<Guid>
    {
        public string MaterialsCode { get; set; }

        public string MaterialsName { get; set; }

        public string WarehouseCode { get; set; }

    }
}
