/*
 * Output shape for one log row. It has the same fields as the create input, without validation
 * attributes, plus the Guid id and the creation and modification audit fields inherited from
 * AuditedEntityDto.
 */
using Fentavan.Optimization.Boards;
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.BoardInOutBoundLogs
{
    public class BoardInOutBoundLogDto : AuditedEntityDto<Guid>
    {
        public string BoardCode { get; set; }

        public string BoardMaterialCode { get; set; }

        public string MaterialDescription { get; set; }

        public decimal BoardLength { get; set; }

        public decimal BoardWidth { get; set; }

        public BoardsGrainType BoardGrainType { get; set; }

        public string BinCode { get; set; }

        public BoardsStatus BoardsStatus { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }
    }
}
