/*
 * One download record of a published database version: who downloaded it, when, the version name,
 * and the nullable id of its publish record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DatabaseSyncPublishLogViewModel
    {
        /// <summary>
        /// 下载人
        /// </summary>
        public virtual string Downloader { get; set; }

        /// <summary>
        /// 下载时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? DownloadTime { get; set; }

        /// <summary>
        /// 发布版本名称
        /// </summary>
        public virtual string PublishVersionName { get; set; }

        public virtual Guid? DatabaseSyncPublishId { get; set; }
    }
}
