/*
 * Read model returned for a production batch board; the base type adds the Guid Id and the
 * creation and last-modification audit fields.
 */
using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Machine.ProductionBatchBoards
{
    public class ProductionBatchBoardDto : AuditedEntityDto<Guid>
    {
        public string BatchNo { get; set; }
        public string BoardName { get; set; }
        /// <summary>
        /// BoardType and Cthk are the only nullable values here.
        /// </summary>
        public int? BoardType { get; set; }
        public decimal Cleng { get; set; }
        public decimal? Cthk { get; set; }
        public decimal Cwidth { get; set; }
        public string MachineCode { get; set; }
        public string Matgrid { get; set; }
        public string MatId { get; set; }
        public int Qty { get; set; }
        
    }
}
