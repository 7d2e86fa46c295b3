namespace Fentavan.SalesOrder.CRM.CustomersMeasures.Dtos
{
    /// <summary>
    /// 客户测量信息更新
    /// </summary>
    public class CustomersMeasureUpdateDto : CustomersMeasureCreateOrUpdateDto
    {
    }
}
