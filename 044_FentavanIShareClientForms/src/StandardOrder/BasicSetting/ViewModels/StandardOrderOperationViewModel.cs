namespace Fentavan.iShare.Client.Forms.StandardOrder.BasicSetting.ViewModels
{
    using Fentavan.StandardOrder.StandardOrderOperations;
    using System;
    using System.ComponentModel.DataAnnotations;
    using Volo.Abp.Application.Dtos;

    public class StandardOrderOperationViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 工序码
        /// </summary>
        [Required]
        public string OPCode { get; set; }

        /// <summary>
        /// 产品组
        /// </summary>
        public string OpGroup { get; set; }

        /// <summary>
        /// OP类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public string ProductLine { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [Display(AutoGenerateField = false)]
        public int ProductType { get; set; }

        /// <summary>
        /// 顺序
        /// </summary>
        public int? Sequence { get; set; }

        /// <summary>
        /// TA工单类型
        /// </summary>
        public CirculationWorkOrderType CirculationWorkOrderType { get; set; }

        /// <summary>
        /// 领料地点
        /// </summary>
        public int MaterialRequisitionLocationDays { get; set; }

        /// <summary>
        /// 是否为打印点
        /// </summary>
        public bool IsPrintPoint { get; set; }

        /// <summary>
        /// 生产汇合点
        /// </summary>
        public bool IsProcessonvergencePoint { get; set; }

        /// <summary>
        /// 父级Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid? ParentId { get; set; }
        /// <summary>
        /// 车间Id
        /// </summary>
        public Guid? StandardOrderWorkShopId { get; set; }
        /// <summary>
        /// 工序描述
        /// </summary>
        [Required]
        public string OPName { get; set; }

        /// <summary>
        /// IsOperationPoint and the other bool flags start as false on a new instance.
        /// </summary>
        public bool IsOperationPoint { get; set; }

        /// <summary>
        /// CirculationTime is nullable, so an unset time stays distinct from zero.
        /// </summary>
        public decimal? CirculationTime { get; set; }

        /// <summary>
        /// Coefficient is a non-nullable decimal, so a new instance starts at 0 rather than unset.
        /// </summary>
        public decimal Coefficient { get; set; }
    }
}
