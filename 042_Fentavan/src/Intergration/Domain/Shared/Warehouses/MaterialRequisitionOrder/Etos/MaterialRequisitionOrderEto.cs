using System;
using System.Collections.Generic;

namespace Fentavan.Intergration.Domain.Shared.Warehouses.MaterialRequisitionOrder.Etos
{
    /// <summary>
    /// Header of a requisition order, with its detail lines nested. Each detail's
    /// RequisitionOrderId is expected to equal this Id.
    /// </summary>
    public class MaterialRequisitionOrderEto
    {
        /// <summary>
        /// 物料订单id
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 申请单编号
        /// </summary>
        public virtual string RequisitionOrder { get; set; }

        /// <summary>
        /// 生产工单号
        /// </summary>
        public virtual string PlanNo { get; set; }

        /// <summary>
        /// 订单号
        /// </summary>
        public virtual string OrderId { get; set; }
        /// <summary>
        /// 领料类型
        /// </summary>

        public virtual string RequisitionType { get; set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public virtual string Creator { get; set; }
        /// <summary>
        /// 是否出库
        /// </summary>
        public virtual bool IsOutBound { get; set; }

        /// <summary>
        /// 领料原因
        /// </summary>
        public virtual string Reason { get; set; }

        /// <summary>
        /// 领料部门
        /// </summary>
        public virtual string Department { get; set; }

        /// <summary>
        /// 领料申请订单详情
        /// </summary>
        public List<MaterialRequisitionOrderDetailEto> materialRequisitionOrderDetailEtos { get; set; }
    }
}
