namespace Fentavan.SalesOrder.AuditDesignsOperations
{
    /// <summary>
    /// 审图操作常量
    /// </summary>
    public static class AuditDesignsOperationConsts
    {
        /// <summary>
        /// With the prefix this becomes "AuditDesignsOperation.AuditDesignId asc", which groups the
        /// operations of each drawing review together.
        /// </summary>
        private const string DefaultSorting = "{0}AuditDesignId asc";

        /// <summary>
        /// 审图ID最大长度
        /// </summary>
        public const int AuditDesignIdMaxLength = 30;
        /// <summary>
        /// 审图编号最大长度
        /// </summary>
        public const int AuditCodeMaxLength = 30;
        /// <summary>
        /// 审图名称最大长度
        /// </summary>
        public const int AuditNameMaxLength = 50;
        /// <summary>
        /// 设计图ID最大长度
        /// </summary>
        public const int DesignIdMaxLength = 50;
        /// <summary>
        /// 从销售订单号最大长度
        /// </summary>
        public const int SalesOrderNoMaxLength = 30;
        /// <summary>
        /// 操作人最大长度
        /// </summary>
        public const int OperationOperatorMaxLength = 50;
        /// <summary>
        /// 经办人最大长度
        /// </summary>
        public const int HandlerMaxLength = 30;
        /// <summary>
        /// 角色名称最大长度
        /// </summary>
        public const int RoleNameMaxLength = 256;
    

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // false drops the prefix, giving "AuditDesignId asc".
            return string.Format(DefaultSorting, withEntityName ? "AuditDesignsOperation." : string.Empty);
        }
    }
}
