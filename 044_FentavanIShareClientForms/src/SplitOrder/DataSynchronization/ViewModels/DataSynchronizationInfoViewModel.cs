using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.SplitOrder.DataSynchronizations;
using Fentavan.SplitOrder.OrderWorkStations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.DataSynchronization.ViewModels
{
    public class DataSynchronizationInfoViewModel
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

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnable { get; set; }

        /// <summary>
        /// 数据库同步创建人
        /// </summary>
        public string Creator { get; set; }

        /// <summary>
        /// 类型
        /// </summary>
        public ServerType ServerType { get; set; }

        /// <summary>
        /// Required here with a 100-character limit, whereas DataSynchronizationViewModel hides
        /// IpAddress from generated layouts and puts no limit on it.
        /// </summary>
        [StringLength(100)]
        [Required]
        public string IpAddress { get; set; }

        /// <summary>
        /// PublishVersion is a number, while PublishVersionName and PublishVersionNo are free text.
        /// </summary>
        public int PublishVersion { get; set; }

        public string PublishVersionName { get; set; }
        public string LastModifier { get; set; }

        /// <summary>
        /// Nullable, so a record can carry no modification time.
        /// </summary>
        public DateTime? LastModificationTime { get; set; }

        /// <summary>
        /// Held as text, not as a number like PublishVersion.
        /// </summary>
        public string CurrentDatabaseVersion { get; set; }

        public RunningStatusType WorkstationStatus { get; set; }

        public string PublishVersionNo { get; set; }

        /// <summary>
        /// 导出日期
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]

        public DateTime CreationTime { get; set; }


        /// <summary>
        /// Nullable, so a record can carry no state.
        /// </summary>
        public int ? State { get; set; }

        /// <summary>
        /// IX类型
        /// </summary>
        public string IXDataType { get; set; }

        /// <summary>
        /// 发布说明
        /// </summary>
        public string PublishContent { get; set; }

        /// <summary>
        /// 是否开启定时清理
        /// </summary>
        public bool EnableScheduledCleaning { get; set; }
        /// <summary>
        /// 清理时间
        /// </summary>
        public string TimedCleaningTime { get; set; }

        /// <summary>
        /// 按日定时清理保留天数
        /// </summary>
        public string RegularCleaningRetentionDays { get; set; }

        /// <summary>
        /// 定时清理备份服务器
        /// </summary>
        public string RegularCleaningBackupService { get; set; }

        /// <summary>
        /// 定时清理备份数据库
        /// </summary>
        public string RegularCleaningBackupDataBase { get; set; }

        /// <summary>
        /// 定时清理备份用户名
        /// </summary>
        public string RegularCleaningBackupUserName { get; set; }
        /// <summary>
        /// 定时清理备份密码
        /// </summary>
        public string RegularCleaningBackupPassWord { get; set; }
    }
}
