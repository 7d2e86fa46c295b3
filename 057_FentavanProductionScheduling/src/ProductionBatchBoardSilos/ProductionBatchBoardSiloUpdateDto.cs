/*
 * Carries what a client sends to update a batch board silo row, with the same fields and length
 * checks as the create input. A string longer than its constant fails validation, while a null
 * string passes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.ProductionScheduling.ProductionBatchBoardSilos
{
    /// <summary>
    /// Create and update input of a batch board silo row; string lengths as
    /// ProductionBatchBoardSiloConsts.
    /// </summary>
    public class ProductionBatchBoardSiloUpdateDto
    {
        [StringLength(ProductionBatchBoardSiloConsts.PlanNoMaxLength)]
        public string PlanNo { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.BoardCodeMaxLength)]
        public string BoardCode { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.BoardNameMaxLength)]
        public string BoardName { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.SpecificationsMaxLength)]
        public string Specifications { get; set; }
        public int Qty { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.BinCodeMaxLength)]
        public string BinCode { get; set; }
        public decimal BoardThk { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.StackIDMaxLength)]
        public string StackID { get; set; }
        public int Status { get; set; }
        public int DistributionOrder { get; set; }
        [StringLength(ProductionBatchBoardSiloConsts.BoardMaterialMaxLength)]
        public string BoardMaterial { get; set; }
        /// <summary>
        /// Not nullable, so an omitted value becomes the enum's zero value rather than staying
        /// unchanged.
        /// </summary>
        public ProcessingType ProcessingType { get; set; }
        /// <summary>
        /// Defaults to false when the caller leaves it out.
        /// </summary>
        public bool IsDistributeSawFile { get; set; }
        /// <summary>
        /// Has no length limit, unlike the other strings, so any length of saw program text is
        /// accepted.
        /// </summary>
        public string SawFileContent { get; set; }
        /// <summary>
        /// Null clears the link to a stored file id.
        /// </summary>
        public Guid? FileId { get; set; }
    }
}
