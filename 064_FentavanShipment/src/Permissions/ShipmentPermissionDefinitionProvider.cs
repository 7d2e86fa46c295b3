/*
 * Builds the shipment permission tree that ABP reads when it collects permission definitions: one
 * group, one parent permission, and under it a node per screen with that screen's action
 * permissions. AddChild returns the new child, so the code keeps that reference to hang the next
 * level on; DispatchVehicles goes three levels deep. Names come from the ShipmentPermissions
 * constants, display names from two localization resources through L and ML, and every permission
 * is marked MultiTenancySides.Both.
 */
using Fentavan.Intergration.Domain.Shared.Extensions;
using Fentavan.Intergration.Domain.Shared.Localization;
using Fentavan.Shipment.Localization;
using Volo.Abp.Authorization.Permissions;
using Volo.Abp.Localization;
using Volo.Abp.MultiTenancy;

namespace Fentavan.Shipment.Permissions
{
    public class ShipmentPermissionDefinitionProvider : PermissionDefinitionProvider
    {
        /// <summary>
        /// ABP rejects duplicate permission names when it builds its permission list, so each
        /// constant is added exactly once here.
        /// </summary>
        public override void Define(IPermissionDefinitionContext context)
        {
            // GetGroupOrAdd reuses a group of this name if one already exists; its name is the
            // literal "ShipmentManage", not ShipmentPermissions.GroupName.
            var shipmentGroup = context.GetGroupOrAdd("ShipmentManage", L("Permission:Shipment"));
            // The parent's name "ShipmentManages" is a literal, so it is not among the values
            // ShipmentPermissions.GetAll returns.
            var shipmentPermission = shipmentGroup.GetPermissionOrAdd("ShipmentManages",L("Permission:Shipment"),MultiTenancySides.Both);

            //发货调度管理
            var deliveryPlan = shipmentPermission.AddChild(ShipmentPermissions.DeliveryPlans.Default, ML("Menu:ShippingSchedule"), MultiTenancySides.Both);
            // Action nodes use the generic Permission:... keys from the shipment resource, while
            // screen nodes use Menu:... keys from the integration resource through ML.
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Create, L("Permission:Create"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Edit, L("Permission:Edit"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Delete, L("Permission:Delete"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Audit, L("Permission:Audit"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.CreateDeliveryDetail, L("Permission:CreateDeliveryDetail"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Deliverer, L("Permission:Deliverer"), MultiTenancySides.Both);
            deliveryPlan.AddChild(ShipmentPermissions.DeliveryPlans.Reject, L("Permission:Reject"), MultiTenancySides.Both);
            //发货调度管理历史
            var deliveryPlanHistorys = shipmentPermission.AddChild(ShipmentPermissions.DeliveryPlanHistorys.Default, ML("Menu:ShippingHistory"), MultiTenancySides.Both);
            deliveryPlanHistorys.AddChild(ShipmentPermissions.DeliveryPlanHistorys.Reject, L("Permission:Reject"), MultiTenancySides.Both);
            //预约送货客户确认
            var deliveryAppointment = shipmentPermission.AddChild(ShipmentPermissions.DeliveryAppointments.Default, ML("Menu:ReservationDelivery"), MultiTenancySides.Both);
            deliveryAppointment.AddChild(ShipmentPermissions.DeliveryAppointments.Create, L("Permission:Create"), MultiTenancySides.Both);
            deliveryAppointment.AddChild(ShipmentPermissions.DeliveryAppointments.Edit, L("Permission:Edit"), MultiTenancySides.Both);
            deliveryAppointment.AddChild(ShipmentPermissions.DeliveryAppointments.Cancel, L("Permission:Cancel"), MultiTenancySides.Both);
            deliveryAppointment.AddChild(ShipmentPermissions.DeliveryAppointments.Audit, L("Permission:Audit"), MultiTenancySides.Both);
            //出货指派管理
            var shippingOrder = shipmentPermission.AddChild(ShipmentPermissions.DispatchAssigns.Default, ML("Menu:AppointmentAssign"), MultiTenancySides.Both);
            shippingOrder.AddChild(ShipmentPermissions.DispatchAssigns.Assign, L("Permission:Assign"), MultiTenancySides.Both);
            //调度发货管理
            var dispatchVehicle = shipmentPermission.AddChild(ShipmentPermissions.DispatchVehicles.Default, ML("Menu:AppointmentDispatch"), MultiTenancySides.Both);
            dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.DispatchSetting, L("Permission:DispatchSetting"), MultiTenancySides.Both);
            dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.RequiredSetting, L("Permission:RequiredSetting"), MultiTenancySides.Both);
            dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.ExportReport, L("Permission:ExportReport"), MultiTenancySides.Both);
            // Kept as a variable because its children follow; their names stay flat, e.g. Dispatch
            // is "Shipment.DispatchVehicles.Dispatch" although it sits two levels below the screen
            // node.
            var waitingDispatch = dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.WaitingDispatch, L("Permission:WaitingDispatch"), MultiTenancySides.Both);
            waitingDispatch.AddChild(ShipmentPermissions.DispatchVehicles.Dispatch, L("Permission:Dispatch"), MultiTenancySides.Both);
            // This key, like ModifyFreight and PendingModificationWarehouseBoard, has no
            // Permission: prefix, so it is looked up under the bare key.
            waitingDispatch.AddChild(ShipmentPermissions.DispatchVehicles.WaitingCarPallet, L("WaitingCarPallet"), MultiTenancySides.Both);
            waitingDispatch.AddChild(ShipmentPermissions.DispatchVehicles.ModifyFreight, L("ModifyFreight"), MultiTenancySides.Both);
            var awaitingShipment = dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.AwaitingShipment, L("Permission:AwaitingShipment"), MultiTenancySides.Both);
            // The screen's Edit, Delete and Create hang under AwaitingShipment, not directly under
            // the DispatchVehicles node.
            awaitingShipment.AddChild(ShipmentPermissions.DispatchVehicles.Edit, L("Permission:Edit"), MultiTenancySides.Both);
            awaitingShipment.AddChild(ShipmentPermissions.DispatchVehicles.Delete, L("Permission:Delete"), MultiTenancySides.Both);
            awaitingShipment.AddChild(ShipmentPermissions.DispatchVehicles.Create, L("Permission:Create"), MultiTenancySides.Both);
            awaitingShipment.AddChild(ShipmentPermissions.DispatchVehicles.DispatchShipment, L("Permission:DispatchShipment"), MultiTenancySides.Both);
            awaitingShipment.AddChild(ShipmentPermissions.DispatchVehicles.PendingModificationWarehouseBoard, L("PendingModificationWarehouseBoard"), MultiTenancySides.Both);
            // Added after the AwaitingShipment subtree, so it follows that subtree among the
            // screen's children, which are kept in the order they are added.
            dispatchVehicle.AddChild(ShipmentPermissions.DispatchVehicles.Dispatched, L("Permission:Dispatched"), MultiTenancySides.Both);
            //托盘料单管理
            var trayDeliveryPlan = shipmentPermission.AddChild(ShipmentPermissions.TrayDeliveryPlans.Default, ML("Menu:TrayDeliveryPlan"), MultiTenancySides.Both);
            trayDeliveryPlan.AddChild(ShipmentPermissions.TrayDeliveryPlans.Create, L("Permission:Create"), MultiTenancySides.Both);

            //发货装车审核管理
            var trayDeliveryPlanAudits = shipmentPermission.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Default, ML("Menu:TrayDeliveryPlanAudit"), MultiTenancySides.Both);
            trayDeliveryPlanAudits.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Audit, L("Permission:Audit"), MultiTenancySides.Both);
            trayDeliveryPlanAudits.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Edit, L("Permission:Edit"), MultiTenancySides.Both);
            trayDeliveryPlanAudits.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Delete, L("Permission:Delete"), MultiTenancySides.Both);
            trayDeliveryPlanAudits.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Reject, L("Permission:Reject"), MultiTenancySides.Both);
            trayDeliveryPlanAudits.AddChild(ShipmentPermissions.TrayDeliveryPlanAudits.Export, L("Permission:Export"), MultiTenancySides.Both);
        }

        /// <summary>
        /// Binds the key to ShipmentResource; the text is resolved later, in the current culture,
        /// when it is shown.
        /// </summary>
        private static LocalizableString L(string name)
        {
            return LocalizableString.Create<ShipmentResource>(name);
        }

        /// <summary>
        /// Same as L but bound to IntergrationResource, which supplies the screen-level menu names.
        /// </summary>
        private static LocalizableString ML(string name)
        {
            return LocalizableString.Create<IntergrationResource>(name);
        }
    }
}
