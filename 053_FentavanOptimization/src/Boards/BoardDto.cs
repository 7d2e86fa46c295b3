/*
 * Output shape for a board. It carries most fields of BoardCreateDto and BoardUpdateDto without
 * any validation attributes, and it adds CalculateLength, CalculateWidth and OffcutArea. Through
 * AuditedEntityDto<Guid> it also carries Id, CreationTime, CreatorId, LastModificationTime and
 * LastModifierId, so those audit fields are not declared here.
 */
using System;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Optimization.Boards
{
    /// <summary>
    /// The Guid type argument makes the inherited Id a Guid.
    /// </summary>
    public class BoardDto : AuditedEntityDto<Guid>
    {
        public string PlanNo { get; set; }

        public string UsePlanNo { get; set; }

        public string BoardsCode { get; set; }

        public string BoardsMaterialCode { get; set; }

        public decimal BoardsLength { get; set; }

        public decimal BoardsWidth { get; set; }

        /// <summary>
        /// Stock quantity is decimal while order and allocation quantities are int, matching the
        /// input DTOs.
        /// </summary>
        public decimal BoardsStockQuantity { get; set; }

        public int BoardsOrderQuantity { get; set; }

        public int BoardsAllocationQuantity { get; set; }

        public decimal BoardsCost { get; set; }

        public BoardsLimitType BoardsLimit { get; set; }

        public decimal BoardsMinimumQuantity { get; set; }

        public string BoardsBin { get; set; }

        public string BoardsSupplier { get; set; }

        public BoardsCostMethodType BoardsCostMethod { get; set; }

        public string BoardsParametersName { get; set; }

        /// <summary>
        /// Nullable, so an unset reorder quantity stays distinct from 0.
        /// </summary>
        public int? BoardsReorderQuantity { get; set; }

        public BoardsType BoardsType { get; set; }

        public BoardsGrainType BoardsGrain { get; set; }

        public BoardsStatus BoardsStatus { get; set; }

        public string BinCode { get; set; }

        /// <summary>
        /// Both times are nullable, so a board may have neither an in-storage nor an out-of-storage
        /// time.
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
        /// 计算长度
        /// </summary>
        public decimal CalculateLength { get; set; }

        /// <summary>
        /// 计算宽度
        /// </summary>
        public decimal CalculateWidth { get; set; }
        /// <summary>
        /// 边角料面积
        /// </summary>
        public decimal OffcutArea { get; set; }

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
        /// These members are virtual, as in the input DTOs, but no length limit is placed on
        /// ProductLine or BoardsInformation here.
        /// </summary>
        public virtual ProcessingType ProcessingType { get; set; }
        public virtual string ProductLine { get; set; }
        public virtual bool UseForProductionScheduling { get; set; }
        public virtual string BoardsInformation { get; set; }
        public virtual InventoryStatus InventoryStatus { get; set; }
        public virtual double BoardsPriority { get; set; }
    }
}
