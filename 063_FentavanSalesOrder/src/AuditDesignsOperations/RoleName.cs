namespace Fentavan.SalesOrder.AuditDesignsOperations
{
    /// <summary>
    /// 角色名称
    /// </summary>
    public enum RoleName
    {
        /// <summary>
        /// 未知
        /// </summary>
        UnknownRole,

        /// <summary>
        /// 审图员（设计师）
        /// </summary>
        Auditor,

        /// <summary>
        /// 操作员（业务员）
        /// </summary>
        Designer,
    }
}
