/*
 * Defines the permission names as compile-time string constants, with one nested class per screen.
 * Each class builds Default from GroupName and derives its action names from Default, so every
 * name has the form Shipment.<Screen>.<Action>; for example, TrayDeliveryPlanAudits.Export is
 * "Shipment.TrayDeliveryPlanAudits.Export". GetAll collects the names by reflection rather than
 * from a hand-written list.
 */
using Volo.Abp.Reflection;

namespace Fentavan.Shipment.Permissions
{
    public class ShipmentPermissions
    {
        /// <summary>
        /// This is the prefix of every permission name; changing it renames all of them, and grants
        /// that ABP stores by permission name would then no longer match.
        /// </summary>
        public const string GroupName = "Shipment";

        /// <summary>
        /// ReflectionHelper.GetPublicConstantsRecursively walks this class and its nested classes,
        /// so a constant added to any nested class is picked up with no further edits; the result
        /// includes GroupName itself, 49 strings in all.
        /// </summary>
        public static string[] GetAll()
        {
            return ReflectionHelper.GetPublicConstantsRecursively(typeof(ShipmentPermissions));
        }

        public class DeliverySettings
        {
            /// <summary>
            /// GetAll returns the DeliverySettings and ShippingOrders names, though
            /// ShipmentPermissionDefinitionProvider adds no definition for them.
            /// </summary>
            public const string Default = GroupName + ".DeliverySettings";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }

        public class DeliveryPlans
        {
            public const string Default = GroupName + ".DeliveryPlans";
            /// <summary>
            /// Action names such as Edit repeat across classes but stay unique, because each begins
            /// with its own class's Default.
            /// </summary>
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string Audit = Default + ".Audit";
            public const string CreateDeliveryDetail = Default + ".CreateDeliveryDetail";
            public const string Deliverer = Default + ".Deliverer";
            public const string Reject = Default + ".Reject";//调度管理驳回
        }
        public class DeliveryAppointments
        {
            public const string Default = GroupName + ".DeliveryAppointments";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Cancel = Default + ".Cancel";//取消预约
            public const string Audit = Default + ".Audit";//审核预约
        }
        public class DeliveryPlanHistorys
        {
            public const string Default = GroupName + ".DeliveryPlanHistorys";
            public const string Reject = Default + ".Reject";
        }
        public class ShippingOrders
        {
            public const string Default = GroupName + ".ShippingOrders";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
        }
        public class DispatchAssigns
        {
            public const string Default = GroupName + ".DispatchAssigns";
            public const string Assign = Default + ".Assign";
        }
        public class DispatchVehicles
        {
            public const string Default = GroupName + ".DispatchVehicles";
            /// <summary>
            /// WaitingDispatch, AwaitingShipment and Dispatched are flat names here, even though
            /// the provider nests actions under the first two.
            /// </summary>
            public const string WaitingDispatch = Default + ".WaitingDispatch";
            public const string AwaitingShipment = Default + ".AwaitingShipment";
            public const string Dispatched = Default + ".Dispatched";//已发货
            public const string ExportReport = Default + ".ExportReport";
            public const string Edit = Default + ".Edit";
            public const string Create = Default + ".Create";
            public const string Delete = Default + ".Delete";
            public const string DispatchSetting = Default + ".DispatchSetting";
            public const string RequiredSetting = Default + ".RequiredSetting";
            public const string Dispatch = Default + ".Dispatch";
            public const string DispatchShipment = Default + ".DispatchShipment";
            public const string WaitingCarPallet = Default + ".WaitingCarPallet";
            public const string PendingModificationWarehouseBoard = Default + ".PendingModificationWarehouseBoard";
            public const string ModifyFreight = Default + ".ModifyFreight";
            
        }
        public class TrayDeliveryPlans
        {
            public const string Default = GroupName + ".TrayDeliveryPlans";
            public const string Create = Default + ".Create";
        }

        public class TrayDeliveryPlanAudits
        {
            /// <summary>
            /// The menu-level name; the five action names below extend it.
            /// </summary>
            public const string Default = GroupName + ".TrayDeliveryPlanAudits";//菜单
            public const string Audit = Default + ".Audit";//审核
            public const string Edit = Default + ".Edit";//修改
            public const string Delete = Default + ".Delete";//删除
            public const string Reject = Default + ".Reject";//驳回
            public const string Export = Default + ".Export";//导出
        }
    }
}
