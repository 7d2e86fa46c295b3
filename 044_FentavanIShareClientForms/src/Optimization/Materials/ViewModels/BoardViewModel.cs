/*
 * Holds one board record for a form, combining stock, cost and storage fields with data-annotation
 * attributes that drive validation and which fields are generated. Each enum-typed property starts
 * with a default taken from `Enum.GetValues`, so a new instance already has a valid choice
 * selected. The constructor sets the two required codes to empty strings, so they are never null
 * before binding. A later group of optional properties adds the small bin, material link, in/out
 * times, offcut and scheduling details. The class has no behaviour beyond these defaults.
 */
using Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels;
using Fentavan.Optimization.Boards;
using Fentavan.Optimization.Materials;
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.Optimization.Materials.ViewModels
{
    public class BoardViewModel
    {
        /// <summary>
        /// Setting AutoGenerateField to false keeps the key out of generated form fields while the
        /// value still travels with the record.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }


        /// <summary>
        /// `Required` rejects null, empty and whitespace-only strings by default, so the empty
        /// string set by the constructor fails validation until a code is entered.
        /// </summary>
        [Required]
        [StringLength(50)]
        public string BoardsCode { get; set; }


        ///<summary>
        /// 方案单号
        ///</summary>
        public string PlanNo { get; set; }

        ///<summary>
        /// 用计划单号
        ///</summary>
        public string UsePlanNo { get; set; }

        [Required]
        [StringLength(50)]
        public string BoardsMaterialCode { get; set; }

        /// <summary>
        /// The range is inclusive and checked on the decimal value: 1 and 9999 pass, while 0 or
        /// 10000 fail with the given message.
        /// </summary>
        [Range(1, 9999, ErrorMessage = "板材长度必须大于0")]
        public decimal BoardsLength { get; set; }

        [Range(1, 9999, ErrorMessage = "板材宽度必须大于0")]
        public decimal BoardsWidth { get; set; }

        /// <summary>
        /// 库存数量
        /// </summary>
        public decimal BoardsStockQuantity { get; set; }

        /// <summary>
        /// 订单数量
        /// </summary>
        public int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 产能分配
        /// </summary>
        public int BoardsAllocationQuantity { get; set; }

        /// <summary>
        /// 板材价格
        /// </summary>
        public decimal BoardsCost { get; set; }

        /// <summary>
        /// `Enum.GetValues` returns members sorted by underlying value, so the default is the
        /// member with the lowest value; an enum with no members would give `default`, which is 0.
        /// </summary>
        [Required]
        public BoardsLimitType BoardsLimit { get; set; } = Enum.GetValues(typeof(BoardsLimitType)).Cast<BoardsLimitType>().FirstOrDefault();

        /// <summary>
        /// 板材库存下限
        /// </summary>
        public decimal BoardsMinimumQuantity { get; set; }

        /// <summary>
        /// 存储位置
        /// </summary>
        [StringLength(50)]
        public string BoardsBin { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        [StringLength(50)]
        public string BoardsSupplier { get; set; }

        /// <summary>
        /// This default is chosen the same way as the limit type above: the member with the lowest
        /// underlying value.
        /// </summary>
        [Required]
        public BoardsCostMethodType BoardsCostMethod { get; set; } = Enum.GetValues(typeof(BoardsCostMethodType)).Cast<BoardsCostMethodType>().FirstOrDefault();


        /// <summary>
        /// 板材参数名称
        /// </summary>
        [StringLength(50)]
        public string BoardsParametersName { get; set; }


        /// <summary>
        /// 订购数量
        /// </summary>
        public int? BoardsReorderQuantity { get; set; }

        /// <summary>
        /// This default is also the member with the lowest underlying value.
        /// </summary>
        [Required]
        public BoardsType BoardsType { get; set; } = Enum.GetValues(typeof(BoardsType)).Cast<BoardsType>().FirstOrDefault();

        [Required]
        public BoardsGrainType BoardsGrain { get; set; } = Enum.GetValues(typeof(BoardsGrainType)).Cast<BoardsGrainType>().FirstOrDefault();

        /// <summary>
        /// `ElementAt(1)` picks the member with the second-lowest underlying value, and it throws
        /// `ArgumentOutOfRangeException` if the enum has fewer than two members.
        /// </summary>
        [Required]
        public BoardsStatus BoardsStatus { get; set; } = Enum.GetValues(typeof(BoardsStatus)).Cast<BoardsStatus>().ElementAt(1);

        /// <summary>
        /// Only the two required codes get values here; every other string stays null until it is
        /// set.
        /// </summary>
        public BoardViewModel()
        {
            BoardsCode = string.Empty;
            BoardsMaterialCode = string.Empty;
        }


        #region 20210522添加字段
        //板材小库位
        [StringLength(50)]
        public string BinCode { get; set; }

        /// <summary>
        /// This optional link to a material record is hidden from generated fields in the same way
        /// as `Id`.
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? MaterialId { get; set; }


        /// <summary>
        /// All three timestamps are nullable, so a board can exist with none of them recorded.
        /// </summary>
        public DateTime? InstorageTime { get; set; }
        public DateTime? OutstorageTime { get; set; }
        public DateTime? CreationTime { get; set; }

        public string FCode { get; set; }
        public string FName { get; set; }

        [StringLength(50)]
        public string Remark { get; set; }

        public string OffcutUseType { get; set; }
        public string WGCode { get; set; }
        public string WGName { get; set; }

        /// <summary>
        /// The utilization is a nullable double, unlike the decimal sizes above, so "not computed"
        /// stays distinct from 0.
        /// </summary>
        public double? BoardsUtilization { get; set; }

        public string ProductLine { get; set; }

        /// <summary>
        /// This flag defaults to false, so a new board is left out unless the flag is set.
        /// </summary>
        public bool UseForProductionScheduling { get; set; }

        /// <summary>
        /// 板材信息，如果是余料的话，则是生产中心+订单信息+余料类型+余料留存时间，中间用_分割
        /// </summary>
        [StringLength(50)]
        public string BoardsInformation { get; set; }

        /// <summary>
        /// 库存状态
        /// </summary>
        public InventoryStatus InventoryStatus { get; set; }

        /// <summary>
        /// 所有板材都会赋值
        /// 余料=余料推荐指数
        /// 原板材=1
        /// </summary>
        public double BoardsPriority { get; set; }
        #endregion
    }
}
