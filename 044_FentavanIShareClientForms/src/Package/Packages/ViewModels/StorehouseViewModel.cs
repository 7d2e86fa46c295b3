/*
 * Describes one storage location by name, code and occupied flag, along with an order id, package
 * code, handler and in-bound time.
 */
using Fentavan.Package.Packages;
using System;

namespace Fentavan.iShare.Client.Forms.Package.Packages.ViewModels
{
    public class StorehouseViewModel
    {

        /// <summary>
        /// 名称
        /// </summary>
        public string Name { get; set; }


        /// <summary>
        /// 代码
        /// </summary>
        public string Code { get; set; }


        /// <summary>
        /// 占用状态
        /// </summary>
        public bool IsOccupy { get; set; }

        /// <summary>
        /// These fields are independent of IsOccupy, and nothing here keeps them empty while the
        /// location is free.
        /// </summary>
        public string OrderId { get; set; }

        public string PackageCode { get; set; }
        public string InBoundHandler { get; set; }
        public DateTime? InBoundDateTime { get; set; }
        public string StoreHouseCode { get; set; }
    }
}
