using System;
using Volo.Abp.Application.Dtos;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.Optimization.OutputBoardResults
{
    /// <summary>
    /// 基础表板统计
    /// </summary>
    public class OutputBoardResultDto : AuditedEntityDto<Guid>
    {

        /// <summary>
        /// 批次经营顺序
        /// </summary>
        public int? batch_opz_seq { get; set; }
        /// <summary>
        /// 排版编码
        /// </summary>
        public string board_code { get; set; }
        /// <summary>
        /// 排版顺序
        /// </summary>
        public int? board_seq { get; set; }
        /// <summary>
        /// 排版类型
        /// </summary>
        public string board_type { get; set; }
        /// <summary>
        /// 何时创建
        /// </summary>
        public DateTime? create_time { get; set; }
        /// <summary>
        /// ishare_supply_plate_log
        /// </summary>
        public string ishare_supply_plate_log { get; set; }
        /// <summary>
        /// 批次ID
        /// </summary>
        public string opt_batch_id { get; set; }
        /// <summary>
        /// length
        /// </summary>
        public double? length { get; set; }
        /// <summary>
        /// 材料编码
        /// </summary>
        public string mtl_code { get; set; }
        /// <summary>
        /// 材料描述
        /// </summary>
        public string mtl_name { get; set; }
        /// <summary>
        /// 剩余面积
        /// </summary>
        public double? new_surplus_area { get; set; }
        /// <summary>
        /// Key field without a summary; create and update require it and cap it at 36 characters.
        /// </summary>
        public string oid { get; set; }
        /// <summary>
        /// panel_area
        /// </summary>
        public double? panel_area { get; set; }
        /// <summary>
        /// panel_count
        /// </summary>
        public int? panel_count { get; set; }
        /// <summary>
        /// 加工c件与非加工c件件数
        /// </summary>
        public int? plate_c_count { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int? qty { get; set; }
        /// <summary>
        /// 锯切数
        /// </summary>
        public int? sawing_count { get; set; }
        /// <summary>
        /// 锯切时间
        /// </summary>
        public double? sawing_time { get; set; }
        /// <summary>
        /// 理论（标签）面积
        /// </summary>
        public double? std_area { get; set; }
        /// <summary>
        /// 理论（标签）个数
        /// </summary>
        public int? std_qty { get; set; }
        /// <summary>
        /// 剩余面积的百分数
        /// </summary>
        public double? surplus_percent { get; set; }
        /// <summary>
        /// thick
        /// </summary>
        public double? thick { get; set; }
        /// <summary>
        /// 板材利用率
        /// </summary>
        public double? total_use_rate { get; set; }
        /// <summary>
        /// 优化板材利用率
        /// </summary>
        public double? use_rate { get; set; }
        /// <summary>
        /// 废料面积
        /// </summary>
        public double? waste_area { get; set; }
        /// <summary>
        /// 废料面积百分数
        /// </summary>
        public double? waste_percent { get; set; }
        /// <summary>
        /// width
        /// </summary>
        public double? width { get; set; }
        /// <summary>
        /// 工件板件总面积
        /// </summary>
        public double? work_piece_area { get; set; }
    }
}
