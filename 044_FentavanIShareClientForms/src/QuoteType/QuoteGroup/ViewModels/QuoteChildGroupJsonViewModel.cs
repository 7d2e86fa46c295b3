using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.QuoteType.QuoteGroup.ViewModels
{
    /// <summary>
    /// Root object for the child-group JSON; ChildGroups is a BindingList so grids bound to it show
    /// rows added or removed at runtime without rebinding.
    /// </summary>
    public class QuoteChildGroupJsonViewModel
    {
        /// <summary>
        /// 报价类型编号
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 子分组数据
        /// </summary>
        public BindingList<ChildGroup> ChildGroups { get; set; }
    }

    public class ChildGroup
    {
        /// <summary>
        /// 子分组Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// 报价分组编号
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid GroupId { get; set; }

        /// <summary>
        /// 子分组名称
        /// </summary>
        public string GroupName { get; set; }

        /// <summary>
        /// 子分组-子数据
        /// </summary>
        public BindingList<ChildGroups> ChildGroupss { get; set; }
    }

    /// <summary>
    /// Only Name appears in generated grid columns; GroupsId stays hidden but is still kept with
    /// each row.
    /// </summary>
    public class ChildGroups
    {
        /// <summary>
        /// 分组值Id
        /// </summary>
        [Display(AutoGenerateField = false)]
        public Guid GroupsId { get; set; }

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }
    }
}
