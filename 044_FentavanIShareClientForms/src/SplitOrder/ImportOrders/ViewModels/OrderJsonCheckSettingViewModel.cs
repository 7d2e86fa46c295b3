/*
 * Settings for checks that compare JSON data against order process data. Most entries are strings
 * naming fields to compare or items to filter, plus two flags. Display GroupName
 * "{Tabs}/JsonIxSameCheckSet" puts seven properties on one tab of a generated layout.
 * JsonCheckPath and IsCheckJsonWithAutoSplitOrder carry no Display attribute, so they stay outside
 * that tab. JsonCheckPath is marked DirectoryExist and WccSizeConfigPath FileExist.
 */
using Fentavan.Utility.DataAnnotations;
using System.ComponentModel.DataAnnotations;

namespace Fentavan.iShare.Client.Forms.SplitOrder.ImportOrders.ViewModels
{
    /// <summary>
    /// Every property is virtual, so a derived type can override it. There is no constructor, so
    /// the strings start null and the flags start false.
    /// </summary>
    public class OrderJsonCheckSettingViewModel
    {
        /// <summary>
        /// 目标文件_建议组目录分开存在： 如MO文件；已生成IX的工序文件目录等
        /// </summary>
        [DirectoryExist]
        public virtual string JsonCheckPath { get; set; }

        /// <summary>
        /// 拆分完整订单时是否检查json和订单工序的生产状态及完整性
        /// </summary>
        public virtual bool IsCheckJsonWithAutoSplitOrder { get; set; }
        /// <summary>
        /// 参看z=0单元素的Contour元素值,通过IDB变量值或参数表，NC+NO映射到RowID字段
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual bool IsMapRowId { get; set; }
       

        /// <summary>
        /// 过滤掉不需要生产的标准件（支持多个配置“|”分割) 如重复且已有抽屉轨道
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual string SkipMapGoodCode { get; set; }

        /// <summary>
        /// 自定义KK号的对应宽度
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        [FileExist]
        public virtual string WccSizeConfigPath { get; set; }



        /// <summary>
        /// IXEdit 比较Json和订单工序数据中颜色是否相同
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual string JsonFieldColor { get; set; }

        /// <summary>
        /// IXEdit 比较Json和订单工序数据中材料是否相同
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual string JsonFieldMaterial { get; set; }

        /// <summary>
        /// IXEdit 比较Json和订单工序数据中铰链类型是否相同
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual string JsonFieldHingeType { get; set; }

        /// <summary>
        /// IXEdit 比较Json和订单工序数据中轨道类型是否相同
        /// </summary>
        [Display(GroupName = "{Tabs}/JsonIxSameCheckSet")]
        public virtual string JsonFieldRailType { get; set; }
    }
}
