/*
 * Input shape for creating one board record, with DataAnnotations limits that validation checks:
 * required codes, maximum string lengths and inclusive numeric ranges. Each enum property starts
 * at the first value Enum.GetValues returns, so an enum left out of the request still holds a
 * declared member.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.Intergration.Domain.Shared.Optimizations.Boards;

namespace Fentavan.Optimization.Boards
{
    public class BoardCreateDto
    {
        public string PlanNo { get; set; }

        public string UsePlanNo { get; set; }

        /// <summary>
        /// Required rejects null, empty and whitespace-only codes by default; StringLength then
        /// caps the code at 50 characters.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string BoardsCode { get; set; }

        [StringLength(50)]
        public string BoardsMaterialCode { get; set; }
        /// <summary>
        /// Range bounds are inclusive: 0 and 9999 pass, while 10000 or any negative length fails. A
        /// length left out of the request stays 0 and passes.
        /// </summary>
        [Range(0, 9999)]
        public decimal BoardsLength { get; set; }
        [Range(0, 9999)]
        public decimal BoardsWidth { get; set; }
        /// <summary>
        /// Stock quantity is decimal while order and allocation quantities are int; all three share
        /// the 0 to 99999 range.
        /// </summary>
        [Range(0, 99999)]
        public decimal BoardsStockQuantity { get; set; }
        [Range(0, 99999)]
        public int BoardsOrderQuantity { get; set; }
        [Range(0, 99999)]
        public int BoardsAllocationQuantity { get; set; }
        [Range(0, 99999)]
        public decimal BoardsCost { get; set; }
        /// <summary>
        /// Enum.GetValues returns members sorted by their unsigned underlying value, so GetValue(0)
        /// picks the smallest one. An enum with no members would make this initializer throw when
        /// the object is built.
        /// </summary>
        [Required]
        public BoardsLimitType BoardsLimit { get; set; } = (BoardsLimitType)Enum.GetValues(typeof(BoardsLimitType)).GetValue(0);
        [Range(0, 99999)]
        public decimal BoardsMinimumQuantity { get; set; }

        [StringLength(50)]
        public string BoardsBin { get; set; }

        [StringLength(50)]
        public string BoardsSupplier { get; set; }

        /// <summary>
        /// Uses the same first-member default as BoardsLimit. A non-nullable enum is never null, so
        /// when a caller omits this value the default is what stands.
        /// </summary>
        [Required]
        public BoardsCostMethodType BoardsCostMethod { get; set; } = (BoardsCostMethodType)Enum.GetValues(typeof(BoardsCostMethodType)).GetValue(0);

        [StringLength(50)]
        public string BoardsParametersName { get; set; }

        /// <summary>
        /// Nullable, unlike the other quantities, so an absent reorder quantity stays distinct from
        /// 0; no Range check applies to it.
        /// </summary>
        public int? BoardsReorderQuantity { get; set; }
        [Required]
        public BoardsType BoardsType { get; set; } = (BoardsType)Enum.GetValues(typeof(BoardsType)).GetValue(0);
        [Required]
        public BoardsGrainType BoardsGrain { get; set; } = (BoardsGrainType)Enum.GetValues(typeof(BoardsGrainType)).GetValue(0);

        public BoardsStatus BoardsStatus { get; set; }

        [StringLength(50)]
        public string BinCode { get; set; }

        /// <summary>
        /// Both storage times are nullable, so a board can be created with neither time set.
        /// </summary>
        public DateTime? InstorageTime { get; set; }

        public DateTime? OutstorageTime { get; set; }

        public Guid? MaterialId { get; set; }

        public string FCode { get; set; }

        public string FName { get; set; }

        /// <summary>
        /// 最后一次时间
        /// </summary>
        public DateTime? LastModificationTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 边角料使用类型
        /// </summary>
        public string OffcutUseType { get; set; }

        /// <summary>
        /// 仓库编码
        /// </summary>
        public string WGCode { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        public string WGName { get; set; }

        /// <summary>
        /// Nullable double, so a missing utilization stays distinct from 0.
        /// </summary>
        public double? BoardsUtilization { get; set; }

        /// <summary>
        /// These members are virtual, so a subclass may override them. ProductLine is capped at 20
        /// characters and BoardsInformation at 50.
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
