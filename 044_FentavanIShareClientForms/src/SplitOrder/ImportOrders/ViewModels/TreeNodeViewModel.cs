using System;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// A node of the project tree of the order assignment screen: all orders (Tag "-1", level
    /// 0), a project of the design program (level 1, Tag its id) or a level below it (level 2,
    /// Tag the level's order id), bound flat by Id and ParentId.
    /// </summary>
    public class TreeNodeViewModel
    {
        public Guid Id { get; set; }

        public Guid? ParentId { get; set; }

        public string Tag { get; set; }

        public string ProjectName { get; set; }

        public int LevelIndex { get; set; }

        public int OrderCnt { get; set; }

        /// <summary>Tag of the level-1 project the node belongs to.</summary>
        public string TopParentId { get; set; }
    }
}
