/*
 * Two data-source kinds, 0 and 1, each labeled through a System.ComponentModel Description
 * attribute.
 */
using System.ComponentModel;

namespace Fentavan.SplitOrder.ReportDesigns
{
    public enum ReportDesignsDataSourceType
    {
        [Description("WCC数据源")]
        LocalDataSource = 0,
        [Description("服务数据源")]
        ServerDataSource = 1,
    }
}
