using System.Collections.Generic;

namespace DataCutting.Entity.DeepOpResult
{
    /// <summary>
    /// 部件块信息
    /// </summary>
    public class PlacementBlockInfo
    {
        /// <summary>
        /// 块信息ID
        /// </summary>
        public int Id { get; set; }
        /// <summary>
        /// 用料信息
        /// </summary>
        public List<ResultHeaders> ResultHeaders { get; set; }
        /// <summary>
        /// 异形件信息
        /// </summary>
        public List<NestPath> NestPaths { get; set; }
        /// <summary>
        /// 黑边文字信息
        /// </summary>
        public string BlackInfoText { get; set; }
        /// <summary>
        /// 宽度
        /// </summary>
        public float W { get; set; }
        /// <summary>
        /// 高度
        /// </summary>
        public float H { get; set; }

        /// <summary>
        /// 海棠宽度
        /// </summary>
        public float W1 { get; set; }
        /// <summary>
        /// 海棠高度
        /// </summary>
        public float H1 { get; set; }
        /// <summary>
        /// 蒸汽宽度
        /// </summary>
        public float W2 { get; set; }
        /// <summary>
        /// 蒸汽高度
        /// </summary>
        public float H2 { get; set; }
        /// <summary>
        /// 是否已经被使用
        /// </summary>
        public bool IsUsed { get; set; }

        /// <summary>
        /// 是否是拆分的
        /// </summary>
        public bool IsSplit { get; set; }

        /// <summary>
        /// 是否是OP标记的
        /// </summary>
        public bool IsOp { get; set; }
        /// <summary>
        /// PNG文件路径
        /// </summary>
        public string PngFilePath { get; set; }

        /// <summary>
        /// NC路径
        /// </summary>
        public string NcFilePath { get; set; }
        /// <summary>
        /// Mpr路径
        /// </summary>
        public string MprFilePath { get; set; }
        /// <summary>
        /// Svg
        /// </summary>
        public string SvgDocString { get; set; }
        /// <summary>
        /// 利用率优化
        /// </summary>
        public string UsdAreaSum { get; set; }
        /// <summary>
        /// 废料百分比
        /// </summary>
        public string Waste { get; set; }
        /// <summary>
        /// 利用率
        /// </summary>
        public string AreaRation
        { get; set; }
        /// <summary>
        /// 码垛信息
        /// </summary>
        public string PakingArea
        { get; set; }

        /// <summary>
        /// Carries no summary and is never set or read within this file, so nothing here ties it to
        /// the length of ResultHeaders. Keep it in step with that list wherever both are filled, or
        /// readers of the count will disagree with the list. Like the other figures on this block,
        /// UsdAreaSum, Waste, AreaRation and PakingArea are held as strings rather than numbers, so
        /// any sum or comparison over them first needs parsing, and a null or empty value must be
        /// handled there.
        /// </summary>
        public int HeaderCount { get; set; }
    }

}
