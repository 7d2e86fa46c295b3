namespace Fentavan.Intergration.Domain.Shared.SalesOrders.CRM.CustomersDesigns
{
    /// <summary>
    /// 工作流客户设计书算价完成模型类
    /// </summary>
    public class CustomersDesignQuoteCompleteModel
    {
        /// <summary>
        /// Id of the order that the quote result below belongs to. QuoteResultExtraFields and
        /// QuoteResuleExtraFields2 keep their spellings because they are part of the contract, and
        /// ErrorMsg carries the reason when pricing failed.
        /// </summary>
        public string OrderId { get; set; }
        /// <summary>
        /// 计价结果
        /// </summary>
        public string QuoteResultExtraFields { get; set; }
        /// <summary>
        /// 辅助信息
        /// </summary>
        public string QuoteResuleExtraFields2 { get; set; }
        /// <summary>
        /// 计价失败原因
        /// </summary>
        public string ErrorMsg { get; set; }
    }
}
