/*
 * Connection settings for one synchronization target. When RegularDataSynchronizationAutoUpdateJob
 * gets no server connection, the entry whose DSName matches DataSynchronization.json supplies
 * ServerName, DataBase, UserName and Password for the quoted connection string.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.DataSynchronizations;
using Fentavan.SplitOrder.OrderWorkStations;
using Volo.Abp.Application.Dtos;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DataSynchronizationViewModel 
    {
        /// <summary>
        /// 主键
        /// </summary>
        [Display(AutoGenerateField = false)] 
        public Guid Id { get; set; }

        /// <summary>
        /// 数据同步名称
        /// </summary>
        [StringLength(30)]
        [Required]
        public string DSName { get; set; }

        /// <summary>
        /// 服务器名称
        /// </summary>
        [StringLength(100)]
        [Required]

        public string ServerName { get; set; }

        /// <summary>
        /// 本地数据库
        /// </summary>
        [StringLength(100)]
        [Required]
        public string DataBase { get; set; }

        /// <summary>
        /// 数据库用户名
        /// </summary>
        [StringLength(100)]
        [Required]
        public string UserName { get; set; }

        /// <summary>
        /// 数据库密码
        /// </summary>
        [StringLength(100)]
        [Required]
        public string Password { get; set; }

        [Display(AutoGenerateField = false)]
        public string IpAddress { get; set; }
    }
}
