/*
 * Data shapes for a saw-file split job: one record holds the source and split paths, plan text,
 * start time, algorithm tag, error message and an array of per-file Detail entries. No logic lives
 * here; values are only carried.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Fentavan.iShare.Client.Forms.Optimization.Services.SawFileSplit
{
    /// <summary>
    /// The Table attribute maps this class to a table of this exact name, so renaming the class
    /// leaves the mapped table unchanged.
    /// </summary>
    [Table("I_SawFileSplit")]
    public class I_SawFileSplit
    {
        /// <summary>
        /// KSS路径
        /// </summary>
        public string SawPathStr { set; get; }
        /// <summary>
        /// 拆分后KSS路径
        /// </summary>
        public string SplitSawPathStr { set; get; }

        /// <summary>
        /// 主键Id
        /// </summary>
        public string ID { get; set; }
        /// <summary>
        /// 订单报文文本内容
        /// </summary>
        public string SawPLAN { get; set; }

        /// <summary>
        /// 拆分开始时间
        /// </summary>
        public string StartTime { get; set; }

        /// <summary>
        /// 排版算法标识
        /// </summary>
        public string SawType { get; set; }

        /// <summary>
        /// 异常信息
        /// </summary>
        public string ExceptionMsg { get; set; }
        /// <summary>
        /// 文件信息
        /// </summary>
        public Detail[] Details { get; set; }
    }

    /// <summary>
    /// Per-file entry with its own pair of paths, so each file can differ from the parent record's
    /// paths.
    /// </summary>
    public class Detail
    {
        public string PlanNo { get; set; }
        public string Pictures { get; set; }
        public string FileName { get; set; }
        public string BZ1 { get; set; }
        public string BZ2 { get; set; }
        public string SawPathStr { get; set; }
        public string SplitSawPathStr { get; set; }
    }
}
