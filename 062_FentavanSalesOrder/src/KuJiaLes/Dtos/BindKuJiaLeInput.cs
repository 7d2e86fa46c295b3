using System;

namespace Fentavan.SalesOrder.KuJiaLes.Dtos
{
    /// <summary>
    /// 入参-绑定库家乐角色车间
    /// </summary>
    public class BindKuJiaLeInput
    {
        /// <summary>
        /// 库家乐车间用户
        /// </summary>
        public Guid UserId { get; set; }
        /// <summary>
        /// 操作人是否是库家乐录单角色
        /// </summary>
        public bool IsKuJiaLeRoleOrder { get; set; }
        /// <summary>
        /// 操作人是否是库家乐复核角色
        /// </summary>
        public bool IsKuJiaLeRoleAudit { get; set; }
    }
}
