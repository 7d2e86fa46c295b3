using System;
using System.ComponentModel.DataAnnotations;
using Fentavan.ProductionScheduling.ProductionBatchs;

namespace Fentavan.iShare.Client.Forms.Optimization.CsvOptimizeLogs.ViewModel
{
    /// <summary>
    /// Row model for the log grid, mapped from CSVOptimizeLogDto. The property names become grid
    /// column FieldNames, which also serve as localization keys for the captions. The view looks up
    /// "UpdateStatus", "OptimizationType" and "TotalHoursMinuteStr" by name and sorts on
    /// CreationTime, so renaming any of them silently drops its coloring, display text or ordering.
    /// A renamed property also no longer matches the column names in saved layouts. UpdateStatus is
    /// compared as a plain string: "Failure" rows show red, "Success" rows show green, and other
    /// values stay uncolored.
    /// </summary>
    public class CsvOptimizeLogViewModel
    {
        /// <summary>
        /// 計画書ID
        /// Plan No.
        /// </summary>
        public string PlanNo { get; set; }

        /// <summary>
        /// 実行者
        /// Handler
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 終了時間
        /// Time
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? EndTime { get; set; }

        /// <summary>
        /// 実行結果のエラーメッセージ
        /// Execution Result
        /// </summary>
        public string ExceptionMsg { get; set; }

        /// <summary>
        /// 成功とか失敗とか実行中とか
        /// </summary>
        public string UpdateStatus { get; set; }

        /// <summary>
        /// 最適化タイプ(gf or sc)
        /// Optimization Type
        /// </summary>
        public OptimizationType OptimizationType { get; set; }

        /// <summary>
        /// パーツ取込(最適化用)のパラメータ
        /// Part Import For Optimization Params
        /// </summary>
        public string ImportPartOptParams { get; set; }

        /// <summary>
        /// パーツ取込(切指図用)のパラメータ
        /// Part Import For CutPlan Params
        /// </summary>
        public string ImportPartSawParams { get; set; }

        /// <summary>
        /// ボード歩留り　%
        /// Boards Utilization Rate
        /// </summary>
        public Single BoardsUtilization { get; set; }

        /// <summary>
        /// Generate Part/Minute
        /// </summary>
        public Single GeneratePartPerMin { get; set; }

        /// <summary>
        /// 　時間
        /// Time
        /// </summary>
        [DisplayFormat(DataFormatString = "yyyy-MM-dd HH:mm:ss")]
        public DateTime? CreationTime { get; set; }

        /// <summary>
        /// 実行端末アドレス
        /// Address
        /// </summary>
        public string IPAddress { get; set; }

        /// <summary>
        /// 取込みファイル名
        /// Import Source File
        /// </summary>
        public string ImportSourceFileName { get; set; }

        /// <summary>
        /// ソースファイルの件数
        /// Import Source File Rows
        /// </summary>
        public Int32 ImportSourceFileRows { get; set; }

        /// <summary>
        /// 変換後ファイルの件数
        /// Import Target File Rows
        /// </summary>
        public Int32 ImportTargetFileRows { get; set; }

        /// <summary>
        /// M2
        /// </summary>
        public double BoardM2 { get; set; }

        /// <summary>
        /// 实际作业工时
        /// Actual Working 
        /// </summary>
        public DateTime? TotalHoursMinuteStr { get; set; }

        /// <summary>
        /// ボード数
        /// BoardQty
        /// </summary>
        public Int32 BoardQtys { get; set; }

        /// <summary>
        /// 図枚数
        /// Picture Qty
        /// </summary>
        public Int32 PictureQtys { get; set; }

        /// <summary>
        /// CYCLE
        /// </summary>
        public Int32 Cycle { get; set; }

        /// <summary>
        /// 表面積/時間(m2/h)
        /// </summary>
        public string BoardsNumStr { get; set; }

        /// <summary>
        /// CUT Length
        /// </summary>
        public Single Cutlength { get; set; }
    }
}
