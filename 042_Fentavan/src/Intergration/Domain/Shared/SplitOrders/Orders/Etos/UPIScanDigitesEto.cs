namespace Fentavan.Intergration.Domain.Shared.SplitOrders.Orders.Etos
{
    /// <summary>
    /// UPI prefix settings. The digit setting has effect only when EnableUPIScanDigits is true.
    /// </summary>
    public class UPIScanDigitesEto
    {
        public int UPIScanDigits { get; set; }//拆分后 UPI 左侧需要显示数字 的体系

        public bool EnableUPIScanDigits { get; set; }//开启订单自动生成UPI时，开启UPI订单前缀数字显示
    }
}
