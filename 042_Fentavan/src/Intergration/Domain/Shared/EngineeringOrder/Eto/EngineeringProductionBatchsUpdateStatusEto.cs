/*
 * Carries order ids, a solution config code, three boolean flags and the tenant and user name; it
 * has no logic of its own.
 */
using System.ComponentModel.DataAnnotations;

namespace Fentavan.Intergration.Domain.Shared.EngineeringOrder.Eto;

public class EngineeringProductionBatchsUpdateStatusEto
{
    public List<string> OrderIds { get; set; }

    public virtual string SolutionConfigCode { get; set; }
    /// <summary>
    /// Each of the three flags is false unless the sender sets it.
    /// </summary>
    public bool IsWorkOrderComplete { get; set; }
    public bool IsWorkOrdering { get; set; }
    public bool IsRejectSalesOrderFactoryOrderStatus { get; set; }
    /// <summary>
    /// 租户id
    /// </summary>
    public Guid? CurrentTenantId { get; set; }
    /// <summary>
    /// 当前登录人
    /// </summary>
    public string CurrentUserName { get; set; }


}
