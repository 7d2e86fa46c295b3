using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.Optimization.OffcutOptimizeSetting.ViewModel
{
    /// <summary>
    /// 余料优化路径：Model
    /// </summary>
    public class OffcutOptimizePathViewModel
    {
        [Display(AutoGenerateField = false, GroupName = "{Tabs}/OtherOptimize-", Description = "(示例:C\\MDB\\mmatv11.mdb)")]
        public string MdbFilePath { get; set; }

        /// <summary>
        /// 系统发送：寻边优化目录路径
        /// </summary>
        public string SawFilePath { get; set; }

        /// <summary>
        /// 系统发送：余料优化目录路径
        /// </summary>
        public string CsvFilePath { get; set; }

        /// <summary>
        /// 系统发送：非优化件目录路径
        /// </summary>
        public string NoOptimizationPartPath { get; set; }

        /// <summary>
        /// 自动优化目录路径
        /// </summary>
        public string AutoOptimizationPath { get; set; }

        /// <summary>
        /// 优化系统跳队列：目录路径
        /// </summary>
        public string JumpQueuePath { get; set; }

        /// <summary>
        /// 生成余料：标识文件目录
        /// </summary>
        public string ReadSawPath { get; set; }

        /// <summary>
        /// 余料生成文件路径：目录地址
        /// </summary>
        public string SawFileSplitPath { get; set; }

        /// <summary>
        /// 最小锯切：时间优化文件路径
        /// </summary>
        public string SawMinTimePath { get; set; }

        /// <summary>
        /// 最小锯切：材料优化文件路径
        /// </summary>
        public string SawMinMatPath { get; set; }

        /// <summary>
        /// 近似优化结果：文件目录
        /// </summary>
        public string SawMeanPath { get; set; }

        /// <summary>
        /// 切割抽单：csv文件优化文件目录路径
        /// </summary>
        public string CSVTaskOptimizeFilePath { get; set; }
    }
}
