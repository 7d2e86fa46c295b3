using System;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.CustomizeProject.Lanlevik.ViewModels
{
    /// <summary>
    /// BOM信息
    /// </summary>
    public class BomSyncPublishViewModel
    {
        [Display(AutoGenerateField = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// Passed as the tenant on the download request for the packaged file.
        /// </summary>
        public Guid? TenantId { get; set; }

        /// <summary>
        /// 订单ID
        /// </summary>
        public string OrderId { get; set; }

        /// <summary>
        /// 版本号
        /// </summary>
        public int PublishVersion { get; set; }

        /// <summary>
        /// 发布状态
        /// </summary>
        public string PublishStatus { get; set; }

        /// <summary>
        /// BOM类型
        /// </summary>
        public string BomType { get; set; }
        /// <summary>
        /// Carries no display attributes, so generated views show it as is.
        /// </summary>
        public string FileName { get; set; }
        /// <summary>
        /// Must parse as a Guid; the job uses it as the file descriptor Id to fetch the package.
        /// </summary>
        public string FileToken { get; set; }

        /// <summary>
        /// The job only picks up rows with value 2 and sets 3 once the package is copied and
        /// registered.
        /// </summary>
        public int Status { get; set; }


        /// <summary>
        /// 发布者
        /// </summary>
        public string Publisher { get; set; }

        /// <summary>
        /// 发布时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? PublishDate { get; set; }

        /// <summary>
        /// 当前发布内容
        /// </summary>
        [Required]
        [StringLength(1000)]
        public string PublishContent { get; set; }

        /// <summary>
        /// 生效时间
        /// </summary>
        public DateTime? EffectiveDate { get; set; }

        /// <summary>
        /// 是否有效
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 下载人
        /// </summary>
        public string Downloader { get; set; }

        /// <summary>
        /// 下载时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? DownloadTime { get; set; }

        /// <summary>
        /// 是否已下载
        /// </summary>
        public bool IsDownload { get; set; }

        /// <summary>
        /// 创建时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime CreationTime { get; protected set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public virtual DateTime? LastModificationTime { get; set; }
    }
}
