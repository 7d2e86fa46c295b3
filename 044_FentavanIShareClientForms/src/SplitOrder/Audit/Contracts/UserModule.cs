using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.SplitOrder.Audit.Contracts
{
    /// <summary>
    /// 模块
    /// </summary>
    public class UserModule
    {
        /// <summary>
        /// ID;
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 启用状态
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 模块名
        /// </summary>
        public string ModuleName { get; set; }

        /// <summary>
        /// 模块别名或者前台显示名称
        /// </summary>
        public string ModuleAlias { get; set; }
        /// <summary>
        /// 模块参数
        /// </summary>
        public Dictionary<string, string> Parameters { get; set; }
        /// <summary>
        /// 菜单对应的Id
        /// </summary>
        public Guid KeyId { get; set; }
        /// <summary>
        /// 父级菜单ID
        /// </summary>
        public Guid? ParentId { get; set; }
        /// <summary>
        /// 排序
        /// </summary>
        public int Sort { get; set; }
    }
}
