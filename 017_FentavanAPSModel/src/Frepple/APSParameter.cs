using Fentavan.APSModel.Frepple.Enum;
using System;
using System.Collections.Generic;

namespace Fentavan.APSModel.Frepple
{
    /// <summary>
    /// aps的基本参数类
    /// </summary>
    public class APSParameter
    {

        /// <summary>
        /// 当前时间
        /// </summary>
        public DateTime CurrentTime { get; set; }

        //日历串
        public List<ProductionCalendar> Calendars { get; set; }

        //物料
        public List<ProductionItem> ProductionItems { get; set; }
        //产地
        public List<ProductionPlace> ProductionPlaces { get; set; }

        //供应商
        public List<Supplier> Suppliers { get; set; }

        //资源
        public List<ProductionResuorce> ProductionResuorces { get; set; }

        //缓存区
        public List<OperationBuffer> OperationBuffers { get; set; }

        //工序
        public List<OperationMake> OperationMakes { get; set; }
        //工序依赖
        public List<OperationDependency> OperationDependencies { get; set; }

        /// <summary>
        /// 配送订单商品集合（物流）
        /// </summary>
        public List<ItemDistribution> ItemDistributions { get; set; }

        /// <summary>
        /// 需求
        /// </summary>
        public List<Demand> Demands { get; set; }

        /// <summary>
        /// aps的配置信息
        /// </summary>
        public APSConfig Aspconfig { get; set; } = new APSConfig();

    }
}
