/*
 * Holds the permission names of the "APP" group as string constants inside nested classes, one
 * class per area or feature. Most leaf classes expose only Default. A few also carry action names,
 * such as Checks, Allocation or Assign. APPPermissionDefinitionProvider passes the leaf values to
 * AddChild, while the "...Manage" area names are repeated there as literals and must keep the same
 * text. The class nesting only groups names for code; the parent and child links that ABP uses are
 * set by the provider's calls.
 */
namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// None of these classes has instance members. They serve only to carry const values. Because a
    /// C# const is copied into each caller at compile time, changing a value takes effect in a
    /// caller only after that caller is rebuilt.
    /// </summary>
    public class APPPermissions
    {
        /// <summary>
        /// Passed to AddGroup in the provider. It must not match any other provider's group name,
        /// or AddGroup throws.
        /// </summary>
        public const string GroupName = "APP";


        #region  生产许可
        public class ProductionScheduling
        {
            /// <summary>
            /// Must stay equal to the literal that the provider passes to GetPermissionOrAdd for
            /// the production scheduling root.
            /// </summary>
            public const string ProductionSchedulingManage = "APP.ProductionScheduling";

            public class MoveStorage
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string MoveStorageManage = "APP.ProductionScheduling.MoveStorageManage";

                /// <summary>
                /// The value has no "MoveStorageManage" prefix. It sits under move storage
                /// management only because the provider adds it there.
                /// </summary>
                public class OrderPackgeMoveStorage
                {
                    /// <summary>
                    /// The spelling "Packge" is part of the stored permission name. Correcting it
                    /// creates a different permission, and grants saved under the old name no
                    /// longer match.
                    /// </summary>
                    public const string Default = "APP.OrderPackgeMoveStorage";

                }
                public class EngineerOrderPackgeMoveStorage
                {
                    public const string Default = "APP.EngineerOrderPackgeMoveStorage";

                }
            }

            public class EngineerOrder
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string EngineerOrderManage = "APP.ProductionScheduling.EngineerOrderManage";

                /// <summary>
                /// Default and Checks share this class, but the provider makes Checks a child of
                /// Default rather than a sibling.
                /// </summary>
                public class EngineerWorkOrderScans
                {
                    public const string Default = "APP.EngineerWorkOrderScans";
                    /// <summary>
                    /// Differs from WorkOrder.WorkOrderScans.Checks only by the leading "Engineer".
                    /// That difference is what lets both be defined, since permission names must be
                    /// unique.
                    /// </summary>
                    public const string Checks = "APP.EngineerWorkOrderScans.WorkOrderChecks";
                }
                public class EngineerReWorkOrderScans
                {
                    public const string Default = "APP.EngineerReWorkOrderScans";
                }

            }
            public class RemedyOrder
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string RemedyOrderManage = "APP.ProductionScheduling.RemedyOrderManage";

                public class AbnormalPartScans
                {
                    /// <summary>
                    /// Abnormal part scanning, rework scanning and applets fix parts are the three
                    /// leaves of the remedy order area, each a flat "APP." name.
                    /// </summary>
                    public const string Default = "APP.AbnormalPartScans";
                }
                public class ReWorkOrderScans
                {
                    public const string Default = "APP.ReWorkOrderScans";
                }

                public class AppletsFixParts
                {
                    public const string Default = "APP.AppletsFixParts";
                }
            }

            #region 外销
            public class Outbound
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string OutboundManage = "APP.ProductionScheduling.OutboundManage";

                public class OutBoundScans
                {
                    /// <summary>
                    /// Outbound leaves are flat names. They belong to outbound management only
                    /// through the provider's AddChild calls.
                    /// </summary>
                    public const string Default = "APP.OutBoundScans";

                }
                public class DeliveryOutBound
                {
                    public const string Default = "APP.DeliveryOutBound";

                }
                public class OffcuteOutBounds
                {
                    public const string Default = "APP.OffcuteOutBounds";

                }
                //组装预览
                public class AssemblyPreviews
                {
                    /// <summary>
                    /// Exception and InstallException extend this value with a dot suffix. The
                    /// provider nests both under this Default.
                    /// </summary>
                    public const string Default = "APP.AssemblyPreviews";
                    public const string Exception = "APP.AssemblyPreviews.Exception";
                    public const string InstallException = "APP.AssemblyPreviews.InstallException";
                }
                //组装预览
                public class AppletsAssemblyPreviews
                {
                    /// <summary>
                    /// A separate flat name, so it can be granted independently of the
                    /// AssemblyPreviews permission and its children.
                    /// </summary>
                    public const string Default = "APP.AppletsAssemblyPreviews";
                }
                public class MaterialOutbound
                {
                    public const string Default = "APP.MaterialOutbound";

                }
            }
            #endregion

            #region 入库管理
            public class InBound
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string InBoundManage = "APP.ProductionScheduling.InBoundManage";

                public class InBoundScans
                {
                    /// <summary>
                    /// Registered directly under inbound management, like every other class in
                    /// InBound.
                    /// </summary>
                    public const string Default = "APP.InBoundScans";
                }
                //包裹入库
                public class OrderTrayInStorage
                {
                    public const string Default = "APP.OrderTrayInStorage";
                }
                //包裹入库
                public class EngineerOrderTrayInStorage
                {
                    public const string Default = "APP.EngineerOrderTrayInStorage";
                }
                public class OffcuteInBounds
                {
                    public const string Default = "APP.OffcuteInBounds";
                }
                public class RemainMaterialInfoView
                {
                    public const string Default = "APP.RemainMaterialInfoView";

                }
                public class TrayBinding
                {
                    /// <summary>
                    /// TrayBinding and TrayUpiBinding are separate permissions. Granting one does
                    /// not imply the other.
                    /// </summary>
                    public const string Default = "APP.TrayBinding";

                }
                public class TrayUpiBinding
                {
                    public const string Default = "APP.TrayUpiBinding";

                }
                public class PurchaseInventory
                {
                    /// <summary>
                    /// Purchase inventory and add offcut are plain leaves with only a Default
                    /// value.
                    /// </summary>
                    public const string Default = "APP.PurchaseInventory";
                }
                public class AddOffcut
                {
                    public const string Default = "APP.AddOffcut";
                }
            }
            #endregion

            #region 工单管理
            public class WorkOrder
            {
                /// <summary>
                /// 管理权限
                /// </summary>
                public const string WorkOrderManage = "APP.ProductionScheduling.WorkOrderManage";

                #region 组件扫描
                public class WorkOrderScans
                {
                    /// <summary>
                    /// Checks and DisableFactorySettings are nested under Default by the provider.
                    /// Each is an independently granted name.
                    /// </summary>
                    public const string Default = "APP.WorkOrderScans";
                    public const string Checks = "APP.WorkOrderScans.WorkOrderChecks";
                    public const string DisableFactorySettings = "APP.WorkOrderScans.DisableFactorySettings";
                }
                #endregion
                #region 生产补扫
                public class WorkOrderSupplementaryScannings
                {
                    /// <summary>
                    /// Supplementary scanning is a direct child of the work order area with no
                    /// children of its own.
                    /// </summary>
                    public const string Default = "APP.WorkOrderSupplementaryScannings";
                }
                #endregion

                #region 工单分配
                public class ProductionOrderAllocation
                { 
                    /// <summary>
                    /// Default is the parent of the five action values below it. Each value adds a
                    /// suffix to "APP.ProductionOrderAllocation", which keeps them apart from the
                    /// same-named MyProductionWorkOrder values.
                    /// </summary>
                    public const string Default = "APP.ProductionOrderAllocation";//工单分配
                    public const string Allocation = "APP.ProductionOrderAllocation.Allocation";//分配
                    public const string Unprocessed = "APP.ProductionOrderAllocation.Unprocessed";//未处理
                    public const string InProduction = "APP.ProductionOrderAllocation.InProduction";//生产中
                    public const string Completed = "APP.ProductionOrderAllocation.Completed";//已完成
                    /// <summary>
                    /// ALL is a permission of its own. Nothing in these constants makes it include
                    /// the other values.
                    /// </summary>
                    public const string ALL = "APP.ProductionOrderAllocation.ALL";//所有权限

                }
                #endregion
                #region 我的生产工单
                public class MyProductionWorkOrder
                {
                    /// <summary>
                    /// Default is the parent of the six action values below it, which all share the
                    /// "APP.MyProductionWorkOrder." prefix.
                    /// </summary>
                    public const string Default = "APP.MyProductionWorkOrder";//我的生产工单
                    public const string Adopt = "APP.MyProductionWorkOrder.Adopt";//指派
                    public const string Unassigned = "APP.MyProductionWorkOrder.Unassigned";//未指派
                    public const string Unprocessed = "APP.MyProductionWorkOrder.Unprocessed";//未处理
                    public const string InProduction = "APP.MyProductionWorkOrder.InProduction";//生产中
                    public const string Completed = "APP.MyProductionWorkOrder.Completed";//已完成
                    public const string ALL = "APP.MyProductionWorkOrder.ALL";//所有权限

                }
                #endregion

                #region 工单管理 
                public class WorkOrderInfos
                {
                    public const string Default = "APP.WorkOrderInfos";
                }
                #endregion

                #region 用户绑定（工位绑定）
                public class UserBinding
                {
                    /// <summary>
                    /// The stored value is the plural "APP.UserBindings" while the class name is
                    /// singular. Grants and checks compare against the value.
                    /// </summary>
                    public const string Default = "APP.UserBindings";
                }
                #endregion

                #region 工单管理 
                public class ProductionOrders
                {
                    /// <summary>
                    /// Registered directly under the work order area.
                    /// </summary>
                    public const string Default = "APP.ProductionOrders";
                }
                #endregion

                #region 生产入场
                public class CheckInScans
                {
                    /// <summary>
                    /// Check-in and check-out scanning are separate leaves of the work order area,
                    /// each with only a Default value.
                    /// </summary>
                    public const string Default = "APP.CheckInScans";
                }
                #endregion
                #region 生产出场
                public class CheckOutScans
                {
                    public const string Default = "APP.CheckOutScans";
                }
                public class DirectCheckOutScans
                {
                    /// <summary>
                    /// A sibling of CheckOutScans in the tree, with its own flat name.
                    /// </summary>
                    public const string Default = "APP.DirectCheckOutScans";
                }
                #endregion

                #region 工单签入签出管理
                public class SignInManagement
                {
                    /// <summary>
                    /// ManageAllGroupsCheckOut is nested under this Default by the provider.
                    /// </summary>
                    public const string Default = "APP.SignInManagement";//工单签入签出管理
                    public const string ManageAllGroupsCheckOut = "APP.SignInManagement.ManageAllGroupsCheckOut";//管理所有工组签出

                }
                #endregion
            }
            #endregion

            #region 生产包装
            public class Packageing
            {
                /// <summary>
                /// Must stay identical to the literal that the provider uses for the packaging
                /// area, including its spelling.
                /// </summary>
                public const string PackageingManage = "APP.ProductionScheduling.PackageingManage";

                #region 包装记录
                public class PackagingFilings
                {
                    /// <summary>
                    /// The value is singular, "APP.PackagingFiling", although the class name is
                    /// plural. The value is what grants and checks use.
                    /// </summary>
                    public const string Default = "APP.PackagingFiling";
                }
                #endregion
            }
            #endregion

            #region 仓储管理
            public class Warehouse
            {
                /// <summary>
                /// Must stay identical to the literal that the provider uses for the warehouse
                /// area.
                /// </summary>
                public const string WarehouseManage = "APP.ProductionScheduling.WarehouseManage";
                #region 库存查询
                public class InventoryInquiry
                {
                    /// <summary>
                    /// Inventory inquiry is the only leaf under the warehouse area.
                    /// </summary>
                    public const string Default = "APP.InventoryInquiry";
                }
                #endregion
            }
            #endregion
        }
        #endregion
        #region 售后
        //订单流程
        public class SalesOrders
        {
            /// <summary>
            /// Default is a root of the group, and the provider passes this constant to it
            /// directly. Save and IsCloseFile are children of OrderProcess, while OrderProcess and
            /// OrderTracking are children of Default. All five share the "APP.SalesOrders." prefix
            /// whatever their depth.
            /// </summary>
            public const string Default = "APP.SalesOrders";
            public const string OrderProcess = "APP.SalesOrders.OrderProcess";
            public const string Save = "APP.SalesOrders.Save";
            public const string IsCloseFile = "APP.SalesOrders.IsCloseFile";
            public const string OrderTracking = "APP.SalesOrders.OrderTracking";
        }
        //售后管理
        public class AfterSalesOrder
        {
            /// <summary>
            /// Must stay identical to the literal that the provider uses for the after-sales root.
            /// That root is a sibling of SalesOrders, not its child.
            /// </summary>
            public const string AfterSalesOrderManage = "APP.AfterSalesOrderManage";
            #region 预约安装
            public class InstallationAccepted
            {
                /// <summary>
                /// Both InstallationAccepted and InstallationOrders are direct children of the
                /// after-sales root, as separate flat names.
                /// </summary>
                public const string Default = "APP.InstallationAccepted";
            }
            #endregion
            #region 预约安装
            public class InstallationOrders
            {
                public const string Default = "APP.InstallationOrders";
            }
            #endregion
            #region 发货订单管理
            public class ShippingOrders
            {
                /// <summary>
                /// Shipping orders and shipping order scanning are separate leaves, so each is
                /// granted on its own.
                /// </summary>
                public const string Default = "APP.ShippingOrders";
            }
            #endregion

            #region 发货订单打包扫描
            public class ShippingOrderScans
            {
                public const string Default = "APP.ShippingOrderScans";
            }
            #endregion
            #region 预约分配
            public class AppointmentAssigns
            {
                public const string Default = "APP.AppointmentAssigns";
                /// <summary>
                /// The provider nests Assign under AppointmentAssigns.Default through a chained
                /// AddChild call.
                /// </summary>
                public const string Assign = "APP.AppointmentAssigns.Assign";//分配
            }
            #endregion  

            #region 安装验收单管理
            public class FinallyInstallAccepteds
            {
                /// <summary>
                /// Installation acceptance is the last leaf added under the after-sales root.
                /// </summary>
                public const string Default = "APP.FinallyInstallAccepteds";
            }
            #endregion
        }
        #endregion
        #region 报表统计权限
        public class Reports
        {
            /// <summary>
            /// Must stay identical to the literal that the provider uses for the report root, which
            /// has no children.
            /// </summary>
            public const string ReportManage = "APP.ReportManage";
        }
        #endregion
       
    }
}
