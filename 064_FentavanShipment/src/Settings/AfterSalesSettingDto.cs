/*
 * Carries two after-sales setting values, each given a label by its Description attribute.
 */
using System.ComponentModel;

namespace Fentavan.Shipment.Settings
{
    public class AfterSalesSettingDto
    {
        [Description("安装工单按照销售单显示")]
        public virtual bool InstallationOrderSalesOrderShow { get; set; }

        [Description("创建时间间隔年数")]
        public virtual int CreateTimeIntervalYears { get; set; }
    }
}
