namespace Fentavan.SalesOrder.CRM.Customers.CustomersDesigns
{
    /// <summary>
    /// 定制款式设计方式
    /// </summary>
    public enum CustomersDesignType
    {       
        /// <summary>
        /// CAD配色
        /// </summary>
        CAD = 0,

        /// <summary>
        /// 标衣配色
        /// </summary>
        KJL = 1,

        /// <summary>
        /// 标品
        /// </summary>
        StandardProduct = 2,
    }
}
