/*
 * Data holder for an order-level result: id, order id, start time, lock flag, locker and locking
 * time. EndTime is a string while StartTime is a DateTime.
 */
using System;

namespace Fentavan.iShare.Client.Forms.StandardOrder.EngineerOrderPool.ViewModels
{
    public class APSOrderResultViewModel
    {
        public Guid Id { get; set; }
        public string OrderId { get; set; }

        public DateTime StartTime { get; set; }

        public string EndTime { get; set; }

        /// <summary>
        /// 是否被锁定
        /// </summary>
        public bool IsLocked { get; set; }

        /// <summary>
        /// 锁定人
        /// </summary>
        public string Locker { get; set; }

        /// <summary>
        /// 锁定时间
        /// </summary>
        public DateTime LockingTime { get; set; }
    }
}
