/*
 * Holds one file distribution rule, with its destination folders kept as a single semicolon-joined
 * string. SetDestinationPaths trims a list and joins it into that string, GetDestinationPaths
 * splits it back, and Check validates the required fields in a fixed order, stopping at the first
 * failure and returning its message.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Fentavan.iShare.Client.Forms.WorkShop.FileDistribute.ViewModels
{
    /// <summary>
    /// 文件分发模型
    /// </summary>
    public class FileDistributeModel
    {
        public Guid Id { get; set; }
        /// <summary>
        /// 是否启用
        /// </summary>
        public bool Enabled { set; get; }
        /// <summary>
        /// 是否均衡负载
        /// </summary>
        public bool IsBalanceLoad { set; get; }
        /// <summary>
        /// 均衡负载索引
        /// </summary>
        public int BalanceLoadIndex { get; set; }
        /// <summary>
        /// 优先级
        /// </summary>
        public int Priority { get; set; }
        /// <summary>
        /// 文件类型
        /// </summary>
        public string FileType { get; set; }
        /// <summary>
        /// 文件后缀
        /// </summary>
        public string FileExtension { get; set; }
        /// <summary>
        /// 配置源路径
        /// </summary>
        public string SourcePath { set; get; }
        /// <summary>
        /// 备份路径
        /// </summary>
        public string BackupPath { set; get; }
        /// <summary>
        /// 配置目标路径
        /// </summary>
        public string DestinationPaths { set; get; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreateTime { set; get; }
        /// <summary>
        /// 机器名称
        /// </summary>
        public string MachineName { set; get; }

        public IList<string> GetDestinationPaths()
        {
            // A null value becomes an empty string, so the result then holds one empty entry;
            // "a;;b" gives three entries, the middle one empty.
            return (DestinationPaths ?? "").Split(';');
        }

        public void SetDestinationPaths(IList<string> paths)
        {
            // Each path is trimmed before joining, so [" C:\a ", "D:\b"] becomes "C:\a;D:\b";
            // neither the list nor any item in it may be null.
            DestinationPaths = string.Join(";", paths.Select(p => p.Trim()));
        }

        public bool Check(out string error)
        {
            error = null;
            if (string.IsNullOrEmpty(FileExtension))
            {
                error = "请填写文件后缀";
                return false;
            }
            if (string.IsNullOrEmpty(FileType))
            {
                error = "请选择文件类型";
                return false;
            }
            if (string.IsNullOrEmpty(SourcePath))
            {
                error = "请选择源路径";
                return false;
            }
            if (string.IsNullOrEmpty(DestinationPaths))
            {
                error = "请添加最少一个目标路径";
                return false;
            }
            // Catches empty entries from doubled or trailing semicolons, which the whole-string
            // check above lets through; "a;" fails here.
            if (GetDestinationPaths().Any(p => string.IsNullOrEmpty(p)))
            {
                error = "请删除空的目标路径";
                return false;
            }
            return true;
        }
    }
}
