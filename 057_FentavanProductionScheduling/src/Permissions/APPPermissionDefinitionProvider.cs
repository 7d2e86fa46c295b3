/*
 * Builds the permission tree for the "APP" group when ABP asks this provider to define its
 * permissions. Four top-level permissions are added to the group: production scheduling, sales
 * orders, after-sales orders and reports. Production scheduling has eight area permissions below
 * it: move storage, engineer order, remedy order, outbound, inbound, work order, packaging and
 * warehouse. Each area holds leaf permissions whose names come from APPPermissions, and display
 * texts are keys resolved through L. Where a permission sits in the tree depends only on which
 * parent object AddChild is called on; the dotted names do not set it.
 */
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;

using Fentavan.ProductionScheduling.Localization;
using Fentavan.Intergration.Domain.Shared.Extensions;

namespace Fentavan.ProductionScheduling.Permissions
{
    /// <summary>
    /// ABP collects PermissionDefinitionProvider types and calls Define while building its
    /// permission definitions. This class keeps no state; every definition is created inside
    /// Define.
    /// </summary>
    public class APPPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// Every name passed to GetPermissionOrAdd or AddChild must be unique across all providers,
        /// because ABP refuses a duplicate permission name when it loads definitions. Display keys,
        /// by contrast, repeat freely here. Children are kept in the order they are added.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // AddGroup throws if any provider has already created a group named "APP". Code
            // elsewhere that wants to extend this group has to fetch it instead of adding it
            // again.
            var apgroup = context.AddGroup(APPPermissions.GroupName, L("Permission:APP"));

            #region 生产许可

            // This literal equals APPPermissions.ProductionScheduling.ProductionSchedulingManage,
            // and the two must stay identical. If they differ, a check against the constant refers
            // to a permission that is never defined. GetPermissionOrAdd returns an existing
            // definition with this name instead of adding a second one.
            var apsPermission = apgroup.GetPermissionOrAdd("APP.ProductionScheduling", L("Permission:APP:ProductionScheduling"));
            //移仓管理
            var moveStorageManagePermission = apsPermission.AddChild("APP.ProductionScheduling.MoveStorageManage", L("Permission:APP:MoveStorageManage"));
            // Leaf names are flat, e.g. "APP.OrderPackgeMoveStorage", without the parent's prefix.
            // The link to move storage management exists only through this AddChild call.
            moveStorageManagePermission.AddChild(APPPermissions.ProductionScheduling.MoveStorage.OrderPackgeMoveStorage.Default, L("Permission:APP:OrderPackgeMoveStorage"));
            moveStorageManagePermission.AddChild(APPPermissions.ProductionScheduling.MoveStorage.EngineerOrderPackgeMoveStorage.Default, L("Permission:APP:EngineerOrderPackgeMoveStorage"));
            //工程单管理
            var engineerOrderManagePermission = apsPermission.AddChild("APP.ProductionScheduling.EngineerOrderManage", L("Permission:APP:EngineerOrderManage"));
            // Engineer rework scanning sits directly under engineer order management. Component
            // scanning, added next, keeps its returned object because it has a child of its own.
            engineerOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.EngineerOrder.EngineerReWorkOrderScans.Default, L("Permission:APP:EngineerReWorkOrderScans"));
            //工程单组件扫描
            var engineerWorkOrderPermission = engineerOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.EngineerOrder.EngineerWorkOrderScans.Default, L("Permission:APP:EngineerWorkOrderScans"));
            // This permission sits one level deeper than its siblings because AddChild is called
            // on the object returned for EngineerWorkOrderScans. Its display key
            // "Permission:APP:WorkOrderCheck" is also used for the WorkOrderScans check further
            // down. Only the names differ: "APP.EngineerWorkOrderScans.WorkOrderChecks" and
            // "APP.WorkOrderScans.WorkOrderChecks".
            engineerWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.EngineerOrder.EngineerWorkOrderScans.Checks, L("Permission:APP:WorkOrderCheck"));

            //异常工单管理
            var remedyOrderManagePermission = apsPermission.AddChild("APP.ProductionScheduling.RemedyOrderManage", L("Permission:APP:RemedyOrderManage"));
            // The remedy order area's literal name matches RemedyOrder.RemedyOrderManage. Its
            // three children are flat leaves with no further nesting.
            remedyOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.RemedyOrder.AbnormalPartScans.Default, L("Permission:APP:AbnormalPartScans"));
            remedyOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.RemedyOrder.ReWorkOrderScans.Default, L("Permission:APP:ReWorkOrderScans"));
            remedyOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.RemedyOrder.AppletsFixParts.Default, L("Permission:APP:AppletsFixParts"));

            #region 外销
            //出库管理
            var outboundManagePermission = apsPermission.AddChild("APP.ProductionScheduling.OutboundManage", L("Permission:APP:OutboundManage"));
            // The outbound area's literal matches Outbound.OutboundManage. Scanning and delivery
            // outbound are plain leaves directly under it.
            outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.OutBoundScans.Default, L("Permission:APP:OutBoundScans"));
            outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.DeliveryOutBound.Default, L("Permission:APP:DeliveryOutBound"));
            //余料出库
            outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.OffcuteOutBounds.Default, L("Permission:APP:OffcuteOutBounds"));
            //物料出库
            outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.MaterialOutbound.Default, L("Permission:APP:MaterialOutbound"));

            //组装预览
            var AssemblyPreviewsPermission = outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.AssemblyPreviews.Default, L("Permission:APP:AssemblyPreviews"));
            // Exception and InstallException hang under assembly preview, not directly under
            // outbound management. Granting one of them in a tree-based UI therefore places it
            // beneath AssemblyPreviews.
            AssemblyPreviewsPermission.AddChild(APPPermissions.ProductionScheduling.Outbound.AssemblyPreviews.Exception, L("Permission:APP:Exception"));
            AssemblyPreviewsPermission.AddChild(APPPermissions.ProductionScheduling.Outbound.AssemblyPreviews.InstallException, L("Permission:APP:InstallException"));
            //组装预览（设计小程序传的是工程单）
            outboundManagePermission.AddChild(APPPermissions.ProductionScheduling.Outbound.AppletsAssemblyPreviews.Default, L("Permission:APP:AppletsAssemblyPreviews"));
            #endregion
            //入库管理
            var inBoundManagePermission = apsPermission.AddChild("APP.ProductionScheduling.InBoundManage", L("Permission:APP:InBoundManage"));
            // The inbound area's literal matches InBound.InBoundManage. All eight of its children
            // are leaves added straight to it, so none has children.
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.InBoundScans.Default, L("Permission:APP:InBoundScans"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.OrderTrayInStorage.Default, L("Permission:APP:OrderTrayInStorage"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.EngineerOrderTrayInStorage.Default, L("Permission:APP:EngineerOrderTrayInStorage"));

            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.OffcuteInBounds.Default, L("Permission:APP:OffcuteInBounds"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.RemainMaterialInfoView.Default, L("Permission:APP:RemainMaterialInfoView"));

            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.TrayBinding.Default, L("Permission:APP:TrayBinding"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.TrayUpiBinding.Default, L("Permission:APP:TrayUpiBinding"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.PurchaseInventory.Default, L("Permission:APP:PurchaseInventory"));
            inBoundManagePermission.AddChild(APPPermissions.ProductionScheduling.InBound.AddOffcut.Default, L("Permission:APP:AddOffcut"));

            //工单管理
            var workOrderManagePermission = apsPermission.AddChild("APP.ProductionScheduling.WorkOrderManage", L("Permission:APP:WorkOrderManage"));
            // WorkOrderScans is kept in a variable because Checks and DisableFactorySettings are
            // nested beneath it. Every other work-order leaf is added directly to the area.
            var workOrderscanningsPermission = workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.WorkOrderScans.Default, L("Permission:APP:WorkOrderScans"));
            workOrderscanningsPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.WorkOrderScans.Checks, L("Permission:APP:WorkOrderCheck"));
            workOrderscanningsPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.WorkOrderScans.DisableFactorySettings, L("Permission:APP:DisableFactorySettings"));
            //用户绑定
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.UserBinding.Default, L("Permission:APP:UserBinding"));
            //工单管理 
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrders.Default, L("Permission:APP:ProductionOrders"));
            //生产入场
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.CheckInScans.Default, L("Permission:APP:CheckInScans"));
            //生产出场
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.CheckOutScans.Default, L("Permission:APP:CheckOutScans"));
            // Direct check-out is a sibling of ordinary check-out under the work order area, not a
            // child of it. Its name is also separate: "APP.DirectCheckOutScans".
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.DirectCheckOutScans.Default, L("Permission:APP:DirectCheckOutScans"));

            // MyProductionWorkOrder gets six children: Adopt, Unassigned, Unprocessed,
            // InProduction, Completed and ALL. The last four display keys are shared with the
            // allocation children below.
            var myProductionWorkOrderPermission = workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.Default, L("Permission:APP:MyProductionWorkOrder"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.Adopt, L("Permission:APP:MyProductionWorkOrder.Adopt"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.Unassigned, L("Permission:APP:Unassigned"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.Unprocessed, L("Permission:APP:Unprocessed"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.InProduction, L("Permission:APP:InProduction"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.Completed, L("Permission:APP:Completed"));
            myProductionWorkOrderPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.MyProductionWorkOrder.ALL, L("Permission:APP:ALL"));
            //工单分配
            var productionOrderAllocationPermission = workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.Default, L("Permission:APP:ProductionOrderAllocation"));
            // The allocation children reuse the display keys Unprocessed, InProduction, Completed
            // and ALL. Their names remain unique through the "APP.ProductionOrderAllocation."
            // prefix, e.g. "APP.ProductionOrderAllocation.Completed" versus
            // "APP.MyProductionWorkOrder.Completed".
            productionOrderAllocationPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.Allocation, L("Permission:APP:ProductionOrderAllocation.Allocation"));
            productionOrderAllocationPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.Unprocessed, L("Permission:APP:Unprocessed"));
            productionOrderAllocationPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.InProduction, L("Permission:APP:InProduction"));
            productionOrderAllocationPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.Completed, L("Permission:APP:Completed"));
            productionOrderAllocationPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.ProductionOrderAllocation.ALL, L("Permission:APP:ALL"));
            //工单签入签出管理
            var signInManagementPermission = workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.SignInManagement.Default, L("Permission:APP:SignInManagement"));
            // Only the ManageAllGroupsCheckOut action is nested under sign-in management. Sign-in
            // management itself is an ordinary child of the work order area.
            signInManagementPermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.SignInManagement.ManageAllGroupsCheckOut, L("Permission:APP:ManageAllGroupsCheckOut"));
            //生产补扫
            workOrderManagePermission.AddChild(APPPermissions.ProductionScheduling.WorkOrder.WorkOrderSupplementaryScannings.Default, L("Permission:APP:WorkOrderSupplementaryScannings"));

            #region 生产包装
            // This literal matches Packageing.PackageingManage character for character, including
            // its spelling. Any edit must be made in both places.
            var packageageignManagePermission = apsPermission.AddChild("APP.ProductionScheduling.PackageingManage", L("Permission:APP:PackageingManage"));
            //包装记录
            packageageignManagePermission.AddChild(APPPermissions.ProductionScheduling.Packageing.PackagingFilings.Default, L("Permission:APP:PackagingFilings"));
            #endregion

            #region 仓储管理
            // The warehouse area's literal matches Warehouse.WarehouseManage. It has a single
            // child, inventory inquiry.
            var warehouseManagePermission = apsPermission.AddChild("APP.ProductionScheduling.WarehouseManage", L("Permission:APP:WarehouseManage"));
            //库存查询
            warehouseManagePermission.AddChild(APPPermissions.ProductionScheduling.Warehouse.InventoryInquiry.Default, L("Permission:APP:InventoryInquiry"));
            #endregion

            #endregion

            #region 售后服务

            // Unlike the other roots, this one takes its name from the constant
            // APPPermissions.SalesOrders.Default rather than from a literal. A change to that
            // constant is therefore picked up here automatically.
            var salesOrders = apgroup.GetPermissionOrAdd(APPPermissions.SalesOrders.Default, L("Permission:APP:SalesOrders"));
            //订单流程
            var orderProcessPermission = salesOrders.AddChild(APPPermissions.SalesOrders.OrderProcess, L("Permission:APP:OrderProcess"));
            // The keys "Save" and "IsCloseFile" have no "Permission:APP:" prefix. They are looked
            // up in the same resource under exactly these keys. Both actions nest under
            // OrderProcess, while OrderTracking is added straight to SalesOrders.
            orderProcessPermission.AddChild(APPPermissions.SalesOrders.Save, L("Save"));//回写条件
            orderProcessPermission.AddChild(APPPermissions.SalesOrders.IsCloseFile, L("IsCloseFile"));
            //订单跟踪
            salesOrders.AddChild(APPPermissions.SalesOrders.OrderTracking, L("Permission:APP:OrderTracking"));
            #region 售后服务
            // This literal matches AfterSalesOrder.AfterSalesOrderManage. It is a fourth root in
            // the group, beside sales orders rather than under it. The chained
            // appointment-assignment call works because AddChild returns the new child, so Assign
            // lands under AppointmentAssigns instead of under this root.
            var afterSaleorders = apgroup.GetPermissionOrAdd("APP.AfterSalesOrderManage", L("Permission:APP:AfterSalesOrderManage"));

            //预约审核（已审核订单）
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.InstallationAccepted.Default, L("Permission:APP:InstallationAccepted"));
            //安装订单管理
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.InstallationOrders.Default, L("Permission:APP:InstallationOrders"));
            //发货订单管理
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.ShippingOrders.Default, L("Permission:APP:ShippingOrders"));
            //发货订单打包扫描
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.ShippingOrderScans.Default, L("Permission:APP:ShippingOrderScans"));

            //预约分配
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.AppointmentAssigns.Default, L("Permission:APP:AppointmentAssign"))
                .AddChild(APPPermissions.AfterSalesOrder.AppointmentAssigns.Assign, L("Permission:APP:Assign"));

            //安装验收单管理
            afterSaleorders.AddChild(APPPermissions.AfterSalesOrder.FinallyInstallAccepteds.Default, L("Permission:APP:FinallyInstallAccepted"));
            #endregion

            #endregion

            #region 报表统计权限
            // The report permission is a top-level entry with no children. Its literal name
            // matches Reports.ReportManage.
            var ReportManage= apgroup.GetPermissionOrAdd("APP.ReportManage", L("Permission:APP:ReportManage"));
            #endregion
        }

        /// <summary>
        /// Wraps the key in a LocalizableString bound to ProductionSchedulingResource. The text is
        /// looked up later, when the display name is read. Nothing here checks that the key exists
        /// in the resource.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ProductionSchedulingResource>(name);
        }
    }
}
