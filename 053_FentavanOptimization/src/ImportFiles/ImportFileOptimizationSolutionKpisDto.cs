using System;

namespace Fentavan.Optimization.ImportFiles
{
    /// <summary>
    /// 关键绩效指标
    /// </summary>
    public class ImportFileOptimizationSolutionKpisDto
    {
        /// <summary>
        /// 材料利用率（单位:%）
        /// </summary>
        public float PercentageOfOptimization { get; set; }
        /// <summary>
        /// 单日剩余废料率（单位:%）
        /// </summary>
        public float NumberOfPlusParts { get; set; }
        /// <summary>
        /// 平均一块板的生产时间（单位:min）
        /// </summary>
        public float AvgCycleProductionTimeInMinutes { get; set; }
        /// <summary>
        /// 最大一块板的生产时间（单位:min）
        /// </summary>
        public float MaxCycleProductionTimeInMinutes { get; set; }
        /// <summary>
        /// 生产开始时间
        /// </summary>
        public DateTime StartTime { get; set; }
        /// <summary>
        /// 生产结束时间
        /// </summary>
        public DateTime EndTime { get; set; }

        /// <summary>
        /// 使用剩料数量
        /// </summary>
        public float OffcutsUsed { get; set; }
        /// <summary>
        /// 产生剩料数量
        /// </summary>
        public float OffcutsProduced { get; set; }
        /// <summary>
        /// 两者差值
        /// </summary>
        public float OffcutsDifference { get; set; }
        /// <summary>
        /// 手动剩料使用
        /// </summary>
        public float ManualOffcutsUsed { get; set; }
        /// <summary>
        /// 手动剩料产生
        /// </summary>
        public float ManualOffcutsProduced { get; set; }
        /// <summary>
        /// 手动剩料总和
        /// </summary>
        public float ManualOffcutsSum { get; set; }
        /// <summary>
        /// 切头刀数
        /// </summary>
        public float HeadCuts { get; set; }
        /// <summary>
        /// 重锯刀数
        /// </summary>
        public float Recuts { get; set; }
        /// <summary>
        /// 切头刀数+重锯刀数
        /// </summary>
        public float HeadCutsPlusRecuts { get; set; }
        /// <summary>
        /// 切割次数
        /// </summary>
        public float Cuts { get; set; }
        /// <summary>
        /// 生产时间（单位:秒）
        /// </summary>
        public float ProductionTimeInSeconds { get; set; }
        /// <summary>
        /// 板材废料
        /// </summary>
        public float PercentageOfWaste { get; set; }
        /// <summary>
        /// 板材废料率
        /// </summary>
        public float PercentageOfScrap { get; set; }
        /// <summary>
        /// 优化方案中最重的一包重量
        /// </summary>
        public float MaxBookWeight { get; set; }
        /// <summary>
        /// 优化方案生产异形件的循环次数
        /// </summary>
        public float CyclesCount { get; set; }
        /// <summary>
        /// 板材面积
        /// </summary>
        public float BoardsArea { get; set; }
        /// <summary>
        /// 废料面积
        /// </summary>
        public float WasteArea { get; set; }
        /// <summary>
        /// 报废面积
        /// </summary>
        public float ScrapArea { get; set; }
        /// <summary>
        /// 板材块数
        /// </summary>
        public float NumberOfBoards { get; set; }
        /// <summary>
        /// 每分钟处理件数
        /// </summary>
        public float Throughput { get; set; }
        /// <summary>
        /// 堆垛平均高度
        /// </summary>
        public float AvgPackageHeight { get; set; }
    }
}
