using Fentavan.DataCutting.Application.Shared;
using System;
using System.ComponentModel;

namespace Fentavan.DataCutting.Application.Contracts
{
    /// <summary>
    /// 板件实体
    /// </summary>
    public class BoardDto
    {
        /// <summary>
        /// 获取或设置 板件编码
        /// </summary>
        [DisplayName("板件编码")]
        public virtual string BoardsCode { get; set; }

        /// <summary>
        /// 获取或设置 材料编码
        /// </summary>
        [DisplayName("材料编码")]
        public virtual string BoardsMaterialCode { get; set; }

        /// <summary>
        /// 获取或设置 长
        /// </summary>
        [DisplayName("长")]
        public virtual decimal BoardsLength { get; set; }

        /// <summary>
        /// 获取或设置 宽
        /// </summary>
        [DisplayName("宽")]
        public virtual decimal BoardsWidth { get; set; }

        /// <summary>
        /// 获取或设置 板材库存量
        /// </summary>
        [DisplayName("板材库存量")]
        public virtual decimal BoardsStockQuantity { get; set; }

        /// <summary>
        /// 获取或设置 板材订单量
        /// </summary>
        [DisplayName("板材订单量")]
        public virtual int BoardsOrderQuantity { get; set; }

        /// <summary>
        /// 获取或设置 板件分配数量
        /// </summary>
        [DisplayName("板件分配数量")]
        public virtual int BoardsAllocationQuantity { get; set; }

        /// <summary>
        /// 获取或设置 板件成本
        /// </summary>
        [DisplayName("板件成本")]
        public virtual decimal BoardsCost { get; set; }

        /// <summary>
        /// 获取或设置 板件限制
        /// </summary>
        [DisplayName("板件限制")]
        public virtual BoardsLimitType BoardsLimit { get; set; }

        /// <summary>
        /// 获取或设置 板件最小数量
        /// </summary>
        [DisplayName("板件最小数量")]
        public virtual decimal BoardsMinimumQuantity { get; set; }

        /// <summary>
        /// 获取或设置 板件货位
        /// </summary>
        [DisplayName("板件货位")]
        public virtual string BoardsBin { get; set; }

        /// <summary>
        /// 获取或设置 板件供应商
        /// </summary>
        [DisplayName("板件供应商")]
        public virtual string BoardsSupplier { get; set; }

        /// <summary>
        /// 获取或设置 板件计费方法
        /// </summary>
        [DisplayName("板件计费方法")]
        public virtual BoardsCostMethodType BoardsCostMethod { get; set; }

        /// <summary>
        /// 获取或设置 板件参数名称
        /// </summary>
        [DisplayName("板件参数名称")]
        public virtual string BoardsParametersName { get; set; }

        /// <summary>
        /// 获取或设置 板件重新订购数量
        /// </summary>
        [DisplayName("板件重新订购数量")]
        public virtual int? BoardsReorderQuantity { get; set; }

        /// <summary>
        /// 获取或设置 板件类型
        /// </summary>
        [DisplayName("板件类型")]
        public virtual BoardsType BoardsType { get; set; }

        /// <summary>
        /// 获取或设置 板件纹理
        /// </summary>
        [DisplayName("板件纹理")]
        public virtual BoardsGrainType BoardsGrain { get; set; }

        /// <summary>
        /// 获取或设置 板件状态
        /// </summary>
        [DisplayName("板件状态")]
        public virtual BoardsStatus BoardsStatus { get; set; }

        /// <summary>
        /// 获取或设置 货位号
        /// </summary>
        [DisplayName("货位号")]
        public virtual string BinCode { get; set; }

        /// <summary>
        /// 获取或设置 入库时间
        /// </summary>
        [DisplayName("入库时间")]
        public virtual DateTime? InstorageTime { get; set; }

        /// <summary>
        /// 获取或设置 出库时间
        /// </summary>
        [DisplayName("出库时间")]
        public virtual DateTime? OutstorageTime { get; set; }

    }
}
