using System;

namespace Fentavan.SplitOrder.Factorys.Eto
{
    /// <summary>
    /// Factory lookup result. The non-nullable bool defaults to false, so an unset value reads as
    /// not accepting WMS data.
    /// </summary>
    public class FactoryFinderEto
    {
        /// <summary>
        /// 主键
        /// </summary>
        public Guid Id { get; set; }

        /// <summary>
        /// 经销商工厂代码
        /// </summary>
        public string FCode { get; set; }

        /// <summary>
        /// 经销商工厂名称
        /// </summary>
        public string FName { get; set; }

        /// <summary>
        /// 工厂编码
        /// </summary>
        public string FactoryWaterNumber { get; set; }

        /// <summary>
        /// 是否接受WMS分拣信息 - typeDesc:open/close
        /// </summary>
        public bool IsAcceptWMSData { get; set; }
    }
}
