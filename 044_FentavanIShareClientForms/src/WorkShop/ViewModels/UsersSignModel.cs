using Fentavan.ProductionScheduling.Machines;
using System;
using System.Collections.Generic;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    /// <summary>
    /// Groups users under one work group Id and one MatchineId; Users is a list of UsersId items
    /// and stays null until it is set.
    /// </summary>
    public class UsersSignModel
    {
        /// <summary>
        /// 设备Id
        /// </summary>
        public Guid WorkGroupId { get; set; }

        /// <summary>
        /// 工位Id
        /// </summary>
        public Guid MatchineId { get; set; }

        /// <summary>
        /// 人员名称
        /// </summary>
        public List<UsersId> Users { get; set; }
    }
}
