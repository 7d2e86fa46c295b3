using System;
using System.Collections.Generic;
using Volo.Abp.Application.Dtos;

namespace Fentavan.CustomMenu.CustomizeMenus
{
    /// <summary>
    /// Unlike the create input, which carries Tags as one required string, this output exposes them
    /// as TagList. ParentId is a non-nullable Guid, so a menu without a parent can only show
    /// Guid.Empty here, never null. Order and the enum fields default to zero when they are not
    /// set.
    /// </summary>
    public class CustomizeMenuDto : EntityDto<Guid>
    {
      
        /// <summary>
        /// 菜单名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// Path
        /// </summary>
        public string Path { get; set; }

        /// <summary>
        /// Vue路由路径
        /// </summary>
        public string Component { get; set; }

        /// <summary>
        /// 排序
        /// </summary>
        public int Order { get; set; }

        /// <summary>
        /// 图标
        /// </summary>
        public string IconClass { get; set; }

        /// <summary>
        /// 权限key
        /// </summary>
        public string RequiredPolicy { get; set; }

        /// <summary>
        /// 父节点名
        /// </summary>
        public string ParentName { get; set; }

        /// <summary>
        /// 父菜单
        /// </summary>
        public Guid ParentId { get; set; }

        /// <summary>
        /// 菜单对应角色列表
        /// </summary>
        public List<string> RoleList { get; set; }

        /// <summary>
        /// 标记或者key
        /// </summary>
        public List<string> TagList { get; set; }

        /// <summary>
        /// 菜单类型
        /// </summary>
        public MenuType MenuType { get; set; }

        /// <summary>
        /// 菜单样式
        /// </summary>
        public MenuStyle MenuStyle { get; set; }
    }
}
