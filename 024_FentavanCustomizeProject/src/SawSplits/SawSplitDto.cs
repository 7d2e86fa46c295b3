/*
 * Output shape of a saw split: AuditedEntityDto<Guid> adds Id plus creation and last-modification
 * times and user ids, and the class adds nine columns.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomizeProject.SawSplits
{
    public class SawSplitDto : AuditedEntityDto<Guid>
    {
        public int? BoardsQty { get; set; }

        public int? CutCnt { get; set; }

        public string MaterialCode { get; set; }

        public int? NewPictures { get; set; }

        public string OptimizeParameter { get; set; }

        public int? Pictures { get; set; }

        public string PlanNo { get; set; }

        public string SawName { get; set; }

        public float? TotalHours { get; set; }
    }
}
