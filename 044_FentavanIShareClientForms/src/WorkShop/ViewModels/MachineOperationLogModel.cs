/*
 * Records an operator with an optional login time and an optional logout time; both times are
 * nullable and carry the same yyyy-MM-dd HH:mm:ss display format.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.WorkShop.ViewModels
{
    public class MachineOperationLogModel
    {
        /// <summary>
        /// 走工人员
        /// </summary>
        public string OperatePeople { get; set; }

        /// <summary>
        /// 走工时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LoginTime { get; set; }

        /// <summary>
        /// 走工日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? LogoutTime { get; set; }
    }
}
