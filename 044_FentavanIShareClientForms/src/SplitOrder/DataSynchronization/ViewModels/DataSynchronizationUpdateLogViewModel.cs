/*
 * One synchronization log entry for display: where it ran, who handled it, when it completed, its
 * publish version and name, IX type, publish notes and the linked synchronization id.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DataSynchronizationUpdateLogViewModel
    {
        //服务器
        public string ServerName { get; set; }

        //本地数据库
        public string DataBase { get; set; }

        //操作人
        public string Handler { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? CompleteDate { get; set; }

        /// <summary>
        /// 数据同步名称
        /// </summary>
        public string DSName { get; set; }

        /// <summary>
        /// 发布版本号
        /// </summary>
        public int PublishVersion { get; set; }

        /// <summary>
        /// 发布版本名称
        /// </summary>
        public string PublishVersionName { get; set; }


        /// <summary>
        /// Nullable, so an entry may have no linked synchronization record.
        /// </summary>
        public Guid? DataSynchronizationId { get; set; }

        public string IXDataType { get; set; }

        public string PublishContent { get; set; }
    }
}
