/*
 * Output shape of a CSV data row: EntityDto<Guid> adds the Id to the file name, priority and UPI.
 */
using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Optimization;

namespace Fentavan.Optimization.WorkpieceFillReadCsvDatas
{
    public class WorkpieceFillReadCsvDataDto : EntityDto<Guid>
    {
        public string FileName { get; set; }
        public int Priority { get; set; }
        public string UPI { get; set; }
    }
}
