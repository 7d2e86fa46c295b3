/*
 * Holds a measurement unit as two public string properties, a name and the unit, with no checks or
 * logic.
 */
using System.ComponentModel.DataAnnotations;
using System.Net.Http;

namespace Fentavan.iShare.Client.Forms.Warehouse.BaseMateriel
{
    /// <summary>
    /// Both properties start as null until assigned, since nothing sets them on construction.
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
}
