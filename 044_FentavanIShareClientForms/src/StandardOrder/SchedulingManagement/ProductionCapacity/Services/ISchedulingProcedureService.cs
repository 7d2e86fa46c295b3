using DevExpress.XtraDiagram;
using Fentavan.StandardOrder.StandardOrderOperations;
using System.Collections.Generic;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.StandardOrder.SchedulingManagement.ProductionCapacity.Services
{
    /// <summary>
    /// 工序优先级设置接口
    /// </summary>
    public interface ISchedulingProcedureService : ITransientDependency
    {
        /// <summary>
        /// 设置工序优先顺序
        /// </summary>
        Task SetCustomerShapeAsync(DiagramControl diagramControl);

        /// <summary>
        /// 获取订单工序信息
        /// </summary>
        Task<List<StandardOrderOperationWithNavigationPropertiesDto>> GetOrderOperationsAsync();
    }
}
