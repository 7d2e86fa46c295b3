namespace Fentavan.iShare.Client.Forms.SalesOrder.SalesOrder.ViewModels
{
    /// <summary>
    /// An after-sales quote detail with the quote it belongs to.
    /// </summary>
    public class AfterSalesOrderQuoteDetailWithNavigationPropertiesViewModel
    {
        public AfterSalesOrderQuoteDetailViewModel SalesOrderQuoteDetail { get; set; }
        public AfterSalesOrderQuoteViewModel SalesOrderQuote { get; set; }
    }
}
