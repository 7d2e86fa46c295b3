namespace Fentavan.iShare.Client.Forms.SplitOrder.ViewModels {
    /// <summary>
    /// 生产方案管理摘要
    /// </summary>
    public class ProductionSolutionConfigWithOrderNumViewModel : ProductionSolutionConfigViewModel {
        
        /// <summary>
        /// 订单数量
        /// </summary>
        public int OrderNum { get; set; }
    }
}
