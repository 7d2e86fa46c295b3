/*
 * Carries a batch record on its way out, with the same fields as the create and update inputs. It
 * also inherits Id and the creation and modification audit fields from ABP's
 * AuditedEntityDto<Guid>. It has no validation attributes, so nothing here checks lengths or
 * whether PlanNo is present.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeBatchBrowses
{
    public class CSVOptimizeBatchBrowseDto : AuditedEntityDto<Guid>
    {
        public string Batch { get; set; }

        public short? BatchIndex { get; set; }

        public double? Boardm2 { get; set; }

        public int? BoardQtys { get; set; }

        public double? BoardsUtilization { get; set; }

        public double? Cost { get; set; }

        public double? Cost2 { get; set; }

        public string CutFile { get; set; }

        public int? Cycle { get; set; }

        public string OptimizeParameter { get; set; }

        public int? PartQtys { get; set; }

        public int? PictureQtys { get; set; }

        public string PlanNo { get; set; }

        public double? ProductedPartm2 { get; set; }

        public double? Remaining { get; set; }

        public int? RemainingQty { get; set; }

        public double? Scrap { get; set; }

        public double? Scrap2 { get; set; }

        public string SplitNumber { get; set; }

        public double? TotalHours { get; set; }

        public int? UsedBoardQty { get; set; }

        public int? UsedRemainingQty { get; set; }
    }
}
