namespace Fentavan.SalesOrder.AuditDesignss
{
    /// <summary>
    /// 审图常量
    /// </summary>
    public static class AuditDesignsConsts
    {
        /// <summary>
        /// The default sort is on Sequence, not on an id. With the prefix it becomes
        /// "AuditDesigns.Sequence asc", and the plural class name is part of that prefix.
        /// </summary>
        private const string DefaultSorting = "{0}Sequence asc";

        /// <summary>
        /// 审图ID最大长度
        /// </summary>
        public const int AuditDesignIdMaxLength = 30;
        /// <summary>
        /// 审图编号最大长度
        /// </summary>
        public const int AuditCodeMaxLength = 30;
        /// <summary>
        /// 提交审核评论最大长度
        /// </summary>
        public const int SubmitCommentMaxLength = 1000;
        /// <summary>
        /// 打回修改评论最大长度
        /// </summary>
        public const int RejectCommentMaxLength = 1000;
        /// <summary>
        /// 审核级别ID最大长度
        /// </summary>
        public const int LevelIdMaxLength = 50;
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
        /// 从销售订单移至审图编号最大长度
        /// </summary>
        public const int OrderIdMaxLength = 30;
        /// <summary>
        /// 级别评审最大长度
        /// </summary>
        public const int LevelIndexMaxLength = 50;
        /// <summary>
        /// 审图订单类型稿件类型代码最大长度
        /// </summary>
        public const int AuditOrderTypeMaxLength = 50;
        /// <summary>
        /// 设计名称最大长度
        /// </summary>
        public const int DesignNameMaxLength = 50;
        /// <summary>
        /// 审核人最大长度
        /// </summary>
        public const int AuditorMaxLength = 256;
    

        /// <summary>
        /// 默认排序
        /// </summary>
        public static string GetDefaultSorting(bool withEntityName)
        {
            // The prefix literal "AuditDesigns." must match the entity name, which differs from
            // the AuditDesignss namespace spelling.
            return string.Format(DefaultSorting, withEntityName ? "AuditDesigns." : string.Empty);
        }
    }
}
