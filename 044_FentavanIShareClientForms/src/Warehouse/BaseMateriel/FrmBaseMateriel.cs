using ELTATO.Forms.Parameter;
using Fentavan.iShare.Application.Contracts.BaseMaterielSync;
using Fentavan.iShare.Client.Core.Controls;
using Fentavan.iShare.Client.Core.Model;
using Fentavan.iShare.Client.Forms.Warehouse.IOrder;
using Fentavan.iShare.RetCodeService;
using System.ComponentModel.DataAnnotations;
using System.Net.Http;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    /// <summary>
    /// Plain settable holder with no validation; both strings may be null, and a default instance
    /// has both properties null.
    /// </summary>
    public class MeasurementUnit //计量单位
    {
        /// <summary>
        /// 名称
        /// </summary>
        public string MeasurementUnitName { set; get; }
        /// <summary>
        /// 计量单位
        /// </summary>
        public string MeasurementUnits { set; get; }
    }

    /// <summary>
    /// IsLeaf defaults to false, so an entry counts as a non-leaf until it is set explicitly.
    /// </summary>
    public class StandardPart  //标准件
    {
        /// <summary>
        /// 是否叶子节点
        /// </summary>
        public bool IsLeaf { set; get; }
        /// <summary>
        /// 名称
        /// </summary>
        public string Name { set; get; }
    }
}
