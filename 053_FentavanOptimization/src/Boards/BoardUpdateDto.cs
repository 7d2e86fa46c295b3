/*
 * Input shape for changing a board, with the same DataAnnotations limits as BoardCreateDto plus a
 * nullable Id and CreationTime; it has no LastModificationTime. Unlike the create input, its enum
 * properties have no initializers. An omitted enum therefore stays at default, which is the member
 * whose underlying value is 0, or plain 0 if no member has that value.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.Optimization.Boards
{
    public class BoardUpdateDto
    {
        /// <summary>
        /// Nullable, so the object can be built with or without an Id. No validation attribute
        /// covers it.
        /// </summary>
        public Guid? Id { get; set; }

        public string PlanNo { get; set; }

        public string UsePlanNo { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only codes; the code may be at most 50
        /// characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string BoardsCode { get; set; }

        [StringLength(50)]
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// Inclusive range, so 0 through 9999 pass. A length omitted from the request arrives as 0
        /// and also passes.
        /// </summary>
        [Range(0, 9999)]
        public decimal BoardsLength { get; set; }
        [Range(0, 9999)]
        public decimal BoardsWidth { get; set; }
        [Range(0, 99999)]
        public decimal BoardsStockQuantity { get; set; }
        [Range(0, 99999)]
        public int BoardsOrderQuantity { get; set; }
        [Range(0, 99999)]
        public int BoardsAllocationQuantity { get; set; }
        [Range(0, 99999)]
        public decimal BoardsCost { get; set; }
        /// <summary>
        /// A non-nullable enum is never null, so an omitted value simply becomes
        /// default(BoardsLimitType), that is 0.
        /// </summary>
        [Required]
        public BoardsLimitType BoardsLimit { get; set; }
        [Range(0, 99999)]
        public decimal BoardsMinimumQuantity { get; set; }

        [StringLength(50)]
        public string BoardsBin { get; set; }

        [StringLength(50)]
        public string BoardsSupplier { get; set; }
        [Required]
        public BoardsCostMethodType BoardsCostMethod { get; set; }

        [StringLength(50)]
        public string BoardsParametersName { get; set; }

        /// <summary>
        /// Nullable and unranged, so null is an accepted reorder quantity.
        /// </summary>
        public int? BoardsReorderQuantity { get; set; }
        [Required]
        public BoardsType BoardsType { get; set; }
        [Required]
        public BoardsGrainType BoardsGrain { get; set; }

        public BoardsStatus BoardsStatus { get; set; }

        [StringLength(50)]
        public string BinCode { get; set; }

        /// <summary>
        /// Both storage times are nullable and may be left unset.
        /// </summary>
        public DateTime? InstorageTime { get; set; }

        public DateTime? OutstorageTime { get; set; }

        public Guid? MaterialId { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 边角料使用类型
        /// </summary>
        public string OffcutUseType { get; set; }

        /// <summary>
        /// 入库时间
        /// </summary>
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WGCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WGName { get; set; }


        /// <summary>
        /// Nullable, so null stays distinct from a utilization of 0.
        /// </summary>
        public double? BoardsUtilization { get; set; }



        /// <summary>
        /// These members are virtual; ProductLine allows 20 characters and BoardsInformation 50,
        /// the same limits as on create.
        /// </summary>
        public virtual ProcessingType ProcessingType { get; set; }
        [StringLength(20)]
        public virtual string ProductLine { get; set; }
        public virtual bool UseForProductionScheduling { get; set; }
        [StringLength(50)]
        public virtual string BoardsInformation { get; set; }
        public virtual InventoryStatus InventoryStatus { get; set; }
        public virtual double BoardsPriority { get; set; }
    }
}
