using Volo.Abp.AutoMapper;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.iShare.Client.Forms.ProductionScheduling.ProduceBatchs.ViewModels
{
    /// <summary>
    /// 批次优化视图model
    /// </summary>
    public class BatchOptimizeViewModel 
    {
		/// <summary>
		/// 板材优化参数
		/// </summary>
		public string PartOptParams { get; set; }

		/// <summary>
		/// 生产锯切参数
		/// </summary>
		public string PartSawParams { get; set; }

		/// <summary>
		/// 跟进号
		/// </summary>
		public string Wono { get; set; }

		/// <summary>
		/// 生产批次编号
		/// </summary>
		public string PlanNo { get; set; }

		/// <summary>
		/// 工厂编号
		/// </summary>
		public string FCode { get; set; }
    }
}
