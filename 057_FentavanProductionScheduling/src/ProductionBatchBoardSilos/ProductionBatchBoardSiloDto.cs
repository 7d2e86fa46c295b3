using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    /// <summary>
    /// One board of a batch stack in a silo: the board, its stack and bin, its processing type, and
    /// the saw file kept for it (inline in SawFileContent, or stored as FileId). Status is
    /// ProductionBatchBoardSiloStatus as a number; IsDistributeSawFile is set once the saw file was
    /// sent.
    /// </summary>
    public class ProductionBatchBoardSiloDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }
        public string BoardCode { get; set; }
        public string BoardName { get; set; }
        public string Specifications { get; set; }
        public int Qty { get; set; }
        public string BinCode { get; set; }
        public decimal BoardThk { get; set; }
        public string StackID { get; set; }
        public int Status { get; set; }
        public int DistributionOrder { get; set; }
        public string BoardMaterial { get; set; }
        public ProcessingType ProcessingType { get; set; }
        public bool IsDistributeSawFile { get; set; }
        public string SawFileContent { get; set; }
        public Guid? FileId { get; set; }
    }
}
