using System;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.Engineer.Schedulings.EngineerProduceBatchs.ViewModels
{
    /// <summary>
    /// 工程单批次明细: a batch's detail row, mapped from EngineerProductionBatchDetailDto.
    /// </summary>
    public class EngineerProductionBatchDetailViewModel
    {
        public Guid Id { get; set; }
    }

    /// <summary>
    /// 工程单批次板件: a part of a batch with its barcodes, mapped from EngineerProductionBatchDetailPartDto.
    /// </summary>
    public class EngineerProductionBatchDetailPartViewModel
    {
        public Guid Id { get; set; }
        public string PlanNo { get; set; }
        public string OrderId { get; set; }
        public string Barcode { get; set; }
        public string CncBarcode1 { get; set; }
        public string CncBarcode2 { get; set; }
        public string UPI { get; set; }
    }

    /// <summary>
    /// 工程单批次五金: a hardware item of a batch, mapped from EngineerProductionBatchDetailMetalDto.
    /// </summary>
    public class EngineerProductionBatchDetailMetalViewModel
    {
        public Guid Id { get; set; }
    }

    /// <summary>
    /// 工程单批次产能统计, mapped from EngineerProductionBatchCapacityStatisticDto.
    /// </summary>
    public class EngineerProductionBatchCapacityStatisticViewModel
    {
        public Guid Id { get; set; }
    }
}
