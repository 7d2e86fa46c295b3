/*
 * Declares static state for the package scan view (operator number, work group and machine IDs,
 * staging JSON path, RFID dictionary) and three wrappers that each hold one binding list of
 * details, pictures or packages.
 */
using DevExpress.XtraEditors;
using Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using Volo.Abp.DependencyInjection;

namespace Fentavan.iShare.Client.Forms.Package.ScanForAutoOptimizationPackaging
{
    /// <summary>
    /// 订单自动分包对应的包裹扫描视图
    /// </summary>
    public partial class ScanForAutoOptimizationPackagingView : DevExpress.XtraEditors.XtraUserControl, ITransientDependency
    {
        #region 成员变量 
        /// <summary>
        /// 人员号
        /// </summary>
        public static string PersonValue { get; set; } = string.Empty;

        /// <summary>
        /// These are static, so all instances of this transient view share these IDs, which start
        /// as Guid.Empty.
        /// </summary>
        public static Guid workGroupId = Guid.Empty; //报工组ID
        public static Guid machineId = Guid.Empty; //机器ID

        /// <summary>
        /// 缓存文件位置
        /// </summary>
        private static string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging", $"PAScan.json");

        /// <summary>
        /// 缓存文件夹位置
        /// </summary>
        private static string baseDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ScanStaging");

        /// <summary>
        /// readonly fixes only the reference; its entries stay mutable and are shared by every
        /// instance.
        /// </summary>
        private static readonly Dictionary<string, object> dicRFID = new Dictionary<string, object>();

        #endregion

        #region 类
        public class TaskPackageDetailList
        {
            public BindingList<PackageDetailViewModel> tempPackageDeatilList { get; set; }
        }

        public class TaskPackagePicList
        {
            public BindingList<PackagePictureViewModel> tempPackagePicList { get; set; }
        }

        public class TaskPackageList
        {
            public BindingList<PackageViewModel> tempPackageList { get; set; }
        }
        #endregion
    }
}
