using System;
using Volo.Abp.Application.Dtos;

namespace Fentavan.Report.CustomReportPrinting.Dtos
{
    /// <summary>
    /// 自定义报表列表返回对象。
    /// </summary>
    public class CustomReportPrintingListDto : AuditedEntityDto<Guid>
    {
        /// <summary>
        /// 报表名称
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// 是否启用
        /// </summary>
        public bool IsEnabled { get; set; }

        /// <summary>
        /// 第一列不显示（报表数据库左上角列名）
        /// </summary>
        public bool FirstNoDisplay { get; set; }

        /// <summary>
        /// 是否支持函数打印
        /// </summary>
        public bool IsSupportFunction { get; set; }

        /// <summary>
        /// 过滤条件XML描述，已废弃请使用新表 CustomReportFilterField
        /// </summary>
        public string FilterField { get; set; }

        /// <summary>
        /// 前端替换Key
        /// </summary>
        public string FieldKey { get; set; }

        /// <summary>
        /// 按钮配置JSON
        /// </summary>
        public string ButtonConfigJson { get; set; }

        /// <summary>
        /// 按钮配置
        /// </summary>
        public ReportButtonConfigDto ButtonConfig { get; set; } = new ReportButtonConfigDto();
    }
}
