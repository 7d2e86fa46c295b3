/*
 * Returns one stored board record with no validation attributes. It also inherits a Guid Id and
 * creation and modification audit fields from AuditedEntityDto.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.CSVOptimizeBoards
{
    public class CSVOptimizeBoardDto : AuditedEntityDto<Guid>
    {
        public int BatchIndex { get; set; }

        public double BoardsAreaM2 { get; set; }

        public double BoardsCost { get; set; }

        public double BoardsCost2 { get; set; }

        public double BoardsLength { get; set; }

        public string BoardsMaterialCode { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public int BoardsStockQuantity { get; set; }

        public double BoardsTotalCost { get; set; }

        /// <summary>
        /// Board type travels as a plain int here, while the create and update inputs use the
        /// BoardsType enum.
        /// </summary>
        public int BoardsType { get; set; }

        public double BoardsWidth { get; set; }

        public double BoardTotalLength { get; set; }

        public string Information { get; set; }

        public int MaterialIndex { get; set; }

        public string OptimizeParameter { get; set; }

        public string Parameter { get; set; }

        public string PlanNo { get; set; }

        public int Qty { get; set; }
    }
}
